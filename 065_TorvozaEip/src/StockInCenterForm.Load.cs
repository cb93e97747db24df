using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Report.Agent;
using Torvoza.Report.Common;
using Torvoza.Json;

namespace Torvoza.Eip
{
    // The form's state, constructor and Load, and the completion of the box being packed: the pieces that the
    // other parts of the form read and that no piece held.
    public partial class StockInCenterForm
    {
        /// <summary>当前通知单的类型 (11 采购单, 12 厂家到货通知, 13 仓库调出, 14 退货通知, 15 店铺退货); null before one is chosen</summary>
        private string BillType;
        private string WarehouseNo = "";
        private string SupplierNo = "";
        private string CustomerID = "";
        /// <summary>通知单列表中当前通知单的一行 (状态, 收货单 …)</summary>
        private DataSet _DsMain;
        /// <summary>保存新箱时所用的箱数据集</summary>
        private DataSet _DsBox;
        private string _SchemeID = "";
        private ToolbarManager _BarManager;
        /// <summary>最后一次扫描的货品, 在尺码明细中标红</summary>
        private string _GoodsNo = "";
        private string _ColorID = "";
        private string _Long = "";
        private string _SizeFieldName = "";
        private int _Quantity;

        private readonly string ModuleID = "Torvoza.Fgs.DAL.ReceiveStockWorkFind";
        private readonly string ModuleName = "入库工作台";
        private readonly string FileName = "StockInCenterForm";

        public StockInCenterForm()
        {
            InitializeComponent();
        }

        private void StockInCenterForm_Load(object sender, EventArgs e)
        {
            // 输出方案: the output scheme's button, whose drop-down holds the schemes of the notice list.
            _BarManager = new ToolbarManager(barScheme, imageList1, null);
            BarButtonItem scheme = _BarManager.InsertToolBarItem(barScheme, "输出方案", null, null, ToolbarItems.Preview);
            scheme.ButtonStyle = BarButtonStyle.DropDown;
            PopupMenu schemeMenu = new PopupMenu(barManager1);
            schemeMenu.ItemLinks.Add(new BarSubItem { Caption = "方案" });
            scheme.DropDownControl = schemeMenu;
            scheme.ItemClick += new ItemClickEventHandler(ToolbarShowPopup_Click);

            byte[] outputItem = Torvoza.Report.Agent.Service.GetReportService(false).GetOutputItem("Torvoza.Fgs.DAL.ReceiveStockWork", ModuleID, GlobalObject.UserID);
            frmOutputItemSelect1.OutputItemData = Converter.DeserializeObject<ResultDataSet>(ZipService.Decompress2String(outputItem)).Result.Tables[0];
            _SchemeID = SchemeManager.GetModuleDefaultSchemeID(ModuleID, GlobalObject.UserID, false);
            DataSet dsScheme = string.IsNullOrEmpty(_SchemeID) ? null : ReportScheme.SelectSchemeFieldBySchemeID(_SchemeID);
            DataTable dtItem = dsScheme == null || dsScheme.Tables[0].Rows.Count == 0 ? frmOutputItemSelect1.OutputItemData : dsScheme.Tables[0];
            frmOutputItemSelect1.OutputItemSelectedData = ReportCommon.ConvertSelectedOutputItem(frmOutputItemSelect1.OutputItemData, dtItem).Copy();
            BusinessCommon.BillListLoadPopupMenuScheme(ModuleID, GlobalObject.UserID, _SchemeID, _BarManager, ToolbarItems.Preview, barPopupMenuSchemeDtl_Click, barPopupMenuSchemeShowOutputItem_Click, barPopupMenuSchemeDtlSetting_Click, barPopupMenuSchemeDtlSave_Click, barPopupMenuSchemeDtlSaveAS_Click);

            pageBar1.Initialize();
            deDate.DateTime = DateTime.Today;
        }

        private void InvokeSetGridDatasource(GridControl grid, DataTable dataSource)
        {
            if (grid.InvokeRequired) grid.Invoke(new Action(() => grid.DataSource = dataSource));
            else grid.DataSource = dataSource;
        }

        /// <summary>
        /// 完成箱: the rows packed so far (BoxNo '') are saved as a new box, whose number the server gives.
        /// </summary>
        private void bbiCompleteBox_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckInput()) return;
            if (CheckBoxComplete(false))
            {
                BusinessCommon.ShowMessage("没有未完成的箱", "");
                return;
            }
            if (!CheckBoxAndLabelDiff("")) return;
            DataTable sizeTable = (DataTable)dgSizeDetail.DataSource;
            string boxNo = SaveBox(sizeTable);
            GenericCommon.SetDataTableFieldValue("BoxNo", boxNo, sizeTable.Select("BoxNo = ''"));
            GenericCommon.SetDataTableFieldValue("BoxNo", boxNo, ((DataTable)dgMain.DataSource).Select("BoxNo = ''"));
            txtManual_ID.Text = "";
            txtBoxGoodsCount.Text = "0";
            gvMain_FocusedRowChanged(null, null);
        }
    }
}
