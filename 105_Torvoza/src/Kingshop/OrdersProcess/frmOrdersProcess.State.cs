using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Kingshop.OrdersProcess.Interface;

namespace Torvoza.Kingshop.OrdersProcess
{
    // The form's own state, as its code reads and sets it.
    partial class frmOrdersProcess
    {
        private const string ModuleName = "订单处理";
        private const string FileName = "Torvoza.Kingshop.OrdersProcess.dll";
        /// <summary>模块 (its goods output scheme is GoodsOutputKS_OrdersProcess)</summary>
        private const string ModuleID = "KS_OrdersProcess";
        private const string LanguageModuleID = ModuleID;
        /// <summary>货品明细输出方案的模块</summary>
        private string _ModuleGoodsID;
        private string _SchemeGoodsID = "";
        private bool _IsVersion30;

        private PluginManager.PluginManager plugin;
        private IOrdersProcessFind iFind;
        private IOrdersProcessAutoPostJitx iPostJitx;
        private readonly Torvoza.Eip.LinkControlManager linkManager = new Torvoza.Eip.LinkControlManager();

        #region 选项
        private bool isHavexport;
        private bool IsSetHelpRemember;
        private bool IsSetRPI;
        private bool IsShowExchange;
        private bool IsCancelFreeGoods;
        private bool IsGiftCheckUseStock;
        private bool isKS_AutoLockOrderBySorting;
        private bool isEnableNewJitProcedure;
        private bool isAllowCreateDeliveryForNotSorting;
        private int defaultBeginDate;
        #endregion

        #region 大促
        private DateTime? GrandSaleBeginTime;
        private DateTime? GrandSaleEndTime;
        #endregion

        #region 查询结果
        private DataSet _DsMainCopy;
        private DataSet dsResult;
        /// <summary>只查一张订单时的条件, used by the next query only</summary>
        private DataTable OneData;
        private DataTable DtchecSpecial;
        private Dictionary<string, string> KeyWordTypeData = new Dictionary<string, string>();
        private string customerId = "";
        private Guid _TempStockID = Guid.Empty;
        private readonly Dictionary<string, Color> _dicViewColor = new Dictionary<string, Color>();
        private GridView lastGridView;
        private int CurrentRowHandle = -1;
        private int inipanelFoldHeight;
        #endregion

        #region 解密
        private readonly object _dicLock = new object();
        private readonly Dictionary<string, string> _dicTaskRetailOrderID = new Dictionary<string, string>();
        private readonly object _dicLockDeCrypt = new object();
        /// <summary>每行订单已解密字段的位 (ECryptValueType)</summary>
        private readonly Dictionary<DataRow, int> _dicDeCryptRetailOrderID = new Dictionary<DataRow, int>();
        private BackgroundWorker refreshworker;
        private BackgroundWorker refreshworkerOrderRepeat;
        private BackgroundWorker refreshworkerJDDecrypt;
        private BackgroundWorker refreshworkerPddDecrypt;
        private BackgroundWorker refreshworkerPddDecryptBySlb;
        private BackgroundWorker refreshworkerVIPMPDecrypt;
        private BackgroundWorker refreshworkerTaoBaoDecrypt;
        private BackgroundWorker refreshworkerXDDecrypt;
        private BackgroundWorker refreshworkerYZDecrypt;
        private BackgroundWorker refreshworkerKSDecrypt;
        private BackgroundWorker refreshworkerYunMallDecrypt;
        #endregion

        private System.Windows.Forms.Timer SendLimitOrderTimer;
        private readonly object SendLimitOrderTimerLock = new object();

        #region 表格编辑控件
        private readonly RepositoryItemComboBox cmbSize = new RepositoryItemComboBox();
        private readonly RepositoryItemComboBox cmbColor = new RepositoryItemComboBox();
        private readonly RepositoryItemComboBox cmbLong = new RepositoryItemComboBox();
        private readonly RepositoryItemHyperLinkEdit riLogistLinkEdit = new RepositoryItemHyperLinkEdit();
        private readonly RepositoryItemButtonEdit itemBtnLogisticsName = new RepositoryItemButtonEdit();
        private readonly RepositoryItemButtonEdit itemBtnOperatorRemark = new RepositoryItemButtonEdit();
        private readonly RepositoryItemButtonEdit itemBtnSellerRemark = new RepositoryItemButtonEdit();
        private readonly RepositoryItemButtonEdit itemBtnToStockName = new RepositoryItemButtonEdit();
        #endregion

        public frmOrdersProcess()
        {
            InitializeComponent();
            // The list's handlers that the designer's pieces do not hook.
            devGridControl_All.DataSourceChanged += GridView_All_DataSourceChanged;
            gridView_All.FocusedRowChanged += RetailOrderViewFocusedRowChanged;
            radioGroup_OrderState.SelectedIndexChanged += RadioGroup_OrderState_SelectedIndexChanged;
            pageBar1.GetData += pageBar1_GetData;
            treeList_DataAnalysis.FocusedNodeChanged += treeList_DataAnalysis_FocusedNodeChanged;
        }
    }
}
