/*
 * A retail order bill form built on FormBill, with a header of order, buyer, receiver, payment and
 * invoice fields above a tab control of detail grids. The constructor hooks each tab grid's
 * DataSourceChanged event to a handler that sets column captions, order and visibility whenever a
 * table is bound. It also hooks the goods grid's cell events: CellValueChanging rejects quantities
 * below one before they are committed, and CellValueChanged reacts to quantity, price, goods
 * number or barcode edits by refilling the edited row. On Load the form reads an access right,
 * attaches the refresh worker's handlers, builds the toolbar, picks its edit status and loads
 * data, in that order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using System.ComponentModel;
using Torvoza.Kingshop.RetailOrder;
using System.Collections.Concurrent;
using Torvoza.Kingshop.RetailOrder.Interface;

namespace Torvoza.Kingshop.RetailOrder
{
    /// <summary>
    /// 零售订单
    /// </summary>
    public partial class frmRetailOrder : FormBill
    {
        #region 字段
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookupLogistics;//物流公司编辑控件
        /// <summary>
        /// 订单主表
        /// </summary>
        private const string MAINTABLE = "KS2_RetailOrder";
        /// <summary>
        /// 订单编号主键
        /// </summary>
        private const string BILLID = "RetailOrderID";
        /// <summary>
        /// Constant module name and assembly file name, kept together with the table and key
        /// constants above.
        /// </summary>
        private const string ModuleName = "零售订单";
        private const string FileName = "Torvoza.Kingshop.RetailOrder.dll";
        #region 大促字段
        /// <summary>
        /// 大促开始时间
        /// </summary>
        private DateTime? GrandSaleBeginTime;
        /// <summary>
        /// 大促结束时间
        /// </summary>
        private DateTime? GrandSaleEndTime;
        #endregion
        /// <summary>
        /// Read once in frmRetailOrder_Load: true opens the form in AddNew status, false in View
        /// status, so a caller must set it before the form is shown.
        /// </summary>
        public bool IsCopyOrder = false;

        /// <summary>
        /// Filled on every Load from the KS_SortingByRetailOrder access right and holds false until
        /// then.
        /// </summary>
        private bool ks_SortingByRetailOrder_Enable;
        #endregion

        #region 控件
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage Page_GoodsInfo;
        private Torvoza.Controls.DevGridControl devGridControl_GoodsInfo;
        private Torvoza.Controls.DevGridView gridView_GoodsInfo;
        private DevExpress.XtraTab.XtraTabPage Page_BuyerInfo;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private System.Windows.Forms.Label labelControl36;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private System.Windows.Forms.Label labelControl37;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private System.Windows.Forms.Label labelControl35;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private System.Windows.Forms.Label labelControl33;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private System.Windows.Forms.Label labelControl34;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private System.Windows.Forms.Label labelControl32;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private System.Windows.Forms.Label labelControl31;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private System.Windows.Forms.Label labelControl30;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private System.Windows.Forms.Label labelControl28;
        private System.Windows.Forms.Label labelControl29;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private System.Windows.Forms.Label labelControl27;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private System.Windows.Forms.Label labelControl26;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.Label labelControl25;
        private DevExpress.XtraEditors.TextEdit txtVip;
        private System.Windows.Forms.Label labelControl24;
        private DevExpress.XtraTab.XtraTabPage Page_CustomerInfo;
        private Torvoza.Controls.DevGridControl devGridControl_CustomerInfo;
        private Torvoza.Controls.DevGridView gridView_CustomerInfo;
        private DevExpress.XtraTab.XtraTabPage Page_QuantityInfo;
        private Torvoza.Controls.DevGridControl devGridControl_QuantityInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_QuantityInfo;
        private DevExpress.XtraTab.XtraTabPage Page_Remark;
        private Torvoza.Controls.DevGridControl devGridControl_Remark;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Remark;
        private DevExpress.XtraTab.XtraTabPage Page_Log;
        private Torvoza.Controls.DevGridControl devGridControl_Log;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Log;
        private DevExpress.XtraTab.XtraTabPage Page_HistoryInfo;
        private DevExpress.XtraTab.XtraTabPage Page_BillInfo;
        private Torvoza.Controls.DevGridControl devGridControl_BillInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BillInfo;
        private DevExpress.XtraTab.XtraTabPage Page_ReturnInfo;
        private Torvoza.Controls.DevGridControl devGridControl_ReturnInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_ReturnInfo;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private Torvoza.Controls.DevGridControl devGridControl_HistoryInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_HistoryInfo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Torvoza.Eip.BarcodeScan barcodeInput;
        private DevExpress.XtraTab.XtraTabPage Page_PromotionInfo;
        private Torvoza.Controls.DevGridControl devGridControl_PromotionInfo;
        private Torvoza.Controls.DevGridView gridView_PromotionInfo;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtRetailOrderID;
        private DevExpress.XtraEditors.TextEdit txtManual_ID;
        private DevExpress.XtraEditors.TextEdit txtEOrderID;
        private DevExpress.XtraEditors.DateEdit dateCreatedTime;
        private System.Windows.Forms.Label labelControl5;
        private System.Windows.Forms.Label labelControl6;
        private System.Windows.Forms.Label labelControl7;
        private DevExpress.XtraEditors.TextEdit txtOrderFrom;
        private DevExpress.XtraEditors.TextEdit txtPostFee;
        private DevExpress.XtraEditors.TextEdit txtBuyerNick;
        private Torvoza.Controls.SelectControl selectSellerNo;
        private DevExpress.XtraEditors.LookUpEdit lueLogistics;
        private DevExpress.XtraEditors.TextEdit txtStockName;
        private DevExpress.XtraEditors.ButtonEdit selectStockId;
        private System.Windows.Forms.Label labelControl9;
        private System.Windows.Forms.Label labelControl10;
        private System.Windows.Forms.Label labelControl11;
        private DevExpress.XtraEditors.TextEdit txtSellerMemo;
        private DevExpress.XtraEditors.TextEdit txtBuyerMessage;
        private DevExpress.XtraEditors.TextEdit txtOperatorRemark;
        private System.Windows.Forms.Label labelControl12;
        private System.Windows.Forms.Label labelControl13;
        private System.Windows.Forms.Label labelControl14;
        private DevExpress.XtraEditors.LookUpEdit lookUpNoteType;
        private DevExpress.XtraEditors.LookUpEdit lookUpPayStatus;
        private DevExpress.XtraEditors.DateEdit datePayTime;
        private DevExpress.XtraEditors.TextEdit txtAlipayNo;
        private System.Windows.Forms.Label labelControl15;
        private System.Windows.Forms.Label labelControl16;
        private System.Windows.Forms.Label labelControl17;
        private System.Windows.Forms.Label labelControl18;
        private DevExpress.XtraEditors.LookUpEdit lookUpInvoiceType;
        private DevExpress.XtraEditors.TextEdit txtInvoiceTitle;
        private DevExpress.XtraEditors.TextEdit txtInvoiceContent;
        private System.Windows.Forms.Label labelControl19;
        private System.Windows.Forms.Label labelControl20;
        private System.Windows.Forms.Label labelControl21;
        private System.Windows.Forms.Label labelControl22;
        private System.Windows.Forms.Label labelControl23;
        private System.Windows.Forms.Label labelControl38;
        private System.Windows.Forms.Label labelControl39;
        private DevExpress.XtraEditors.TextEdit txtReceiverZip;
        private DevExpress.XtraEditors.TextEdit txtReceiverPhone;
        private DevExpress.XtraEditors.TextEdit txtReceiverName;
        private DevExpress.XtraEditors.TextEdit txtReceiverMobile;
        private System.Windows.Forms.Label labelControl40;
        private System.Windows.Forms.Label labelControl41;
        private System.Windows.Forms.Label labelControl42;
        private System.Windows.Forms.Label labelControl43;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiverDistrict;
        private DevExpress.XtraEditors.TextEdit txtReceiverAddress;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiverCity;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiverState;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSellerFlag;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txt_VipPoID;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.LookUpEdit lueEExpressType;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.ComboBoxEdit cboPriority;
        /// <summary>
        /// Declared as a TextEdit despite its label-like name; the Label10Visible property below
        /// only toggles its visibility.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit label10;
        private DevExpress.XtraEditors.TextEdit txtOwnPickSiteName;
        private DevExpress.XtraEditors.TextEdit txtOwnPickCustomer_ID;
        private DevExpress.XtraEditors.TextEdit txtOwnPickTime;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.CheckEdit che_IsGiftGoods;
        private DevExpress.XtraEditors.CheckEdit ckIsMultiStoreOrder;
        private DevExpress.XtraEditors.SimpleButton btnParse;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.LookUpEdit paymentMode;
        private DevExpress.XtraEditors.CheckEdit ckIsOnlyDeliveryPostFee;
        private DevExpress.XtraEditors.DropDownButton btnDecrypt;
        private System.Windows.Forms.Label lblReceiverStreet;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiverStreet;
        private DevExpress.XtraEditors.SimpleButton btnCopyReceiverInfo;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnSecretExtend;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.CheckEdit ckIsManualOrder;
        #endregion

        #region 属性赋值
        /// <summary>
        /// 赠品前注 true:有
        /// </summary>
        private bool Label10Visible
        {
            // Setter only; callers can show or hide the gift note but cannot read its state
            // through this property.
            set { label10.Visible = value; }
        }
        #endregion

        /// <summary>
        /// DataSet同步锁
        /// </summary>
        private object lockDsMain = new object();

        public DataSet _DsMain = null;

        private bool isrunThread = false;

        //Toolbar管理器
        public ToolbarManager _BarManager = null;

        #region 规格
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbLong;
        #endregion

        /// <summary>
        /// 修改单据
        /// </summary>
        public bool isModify = false;
        /// <summary>
        /// <para>界面状态，用于区分是单据界面调用还是订单处理－－零售订单</para>
        /// <para>0－－单据界面，1－－订单处理界面</para>
        /// </summary>
        public int Fromtype = 0;

        /// <summary>
        /// 订单编号
        /// </summary>
        public string RetailOrderID = "";

        /// <summary>
        /// 当前的仓库
        /// </summary>
        private string StockID = "";
        /// <summary>
        /// 当前的仓库类型
        /// </summary>
        private int StockType = 0;

        /// <summary>
        /// 是否显示单据按钮
        /// </summary>
        public bool isShowButton = false;

        /// <summary>
        /// 是否日全采Excel导入零售单
        /// </summary>
        public bool IsJitXOrder = false;

        /// <summary>
        /// 是否OP导入零售单
        /// </summary>
        public bool IsopOrder = false;

        /// <summary>
        /// 是否系统生成零售单
        /// </summary>
        public bool IsAppSelfOrder = false;

        /// <summary>
        /// 帮助串是否已经填充
        /// </summary>
        private bool IsSetHelpRemember = false;


        /// <summary>
        /// 货品信息是否已经重新赋值
        /// </summary>
        private bool IsSetRPI = false;

        /// <summary>
        /// 自动解密开关
        /// </summary>
        private bool IsSetJDSafe = true;

        private string _OnlineArea_ID = "";

        /// <summary>
        /// 手机号原始值
        /// </summary>
        private string oldMobile = "";

        /// <summary>
        /// 是否是无源单据的销售录入（外部导入图片时）
        /// </summary>
        public bool IsNoSource = false;

        /// <summary>
        /// Created with the form, but its DoWork and RunWorkerCompleted handlers are only attached
        /// in frmRetailOrder_Load, so it must not be started before the form has loaded.
        /// </summary>
        private BackgroundWorker refreshworker = new BackgroundWorker();

        private BackgroundWorker refreshworkerPddDecrypt = null;
        #region  构造函数

        private RetailOrderExtendObject _KingshopExtendObject = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wires event handlers only; loading data is left to frmRetailOrder_Load.
        /// </summary>
        public frmRetailOrder()
        {
            // Must run first: every subscription below dereferences controls that
            // InitializeComponent creates, and would throw a NullReferenceException without it.
            InitializeComponent();

            this.Load += new EventHandler(frmRetailOrder_Load);
            // Each detail grid gets its own DataSourceChanged handler, so captions and hidden
            // columns are reapplied every time a new table is bound to that grid.
            this.devGridControl_GoodsInfo.DataSourceChanged += new EventHandler(devGridControl_GoodsInfo_DataSourceChanged);
            this.devGridControl_CustomerInfo.DataSourceChanged += new EventHandler(devGridControl_CustomerInfo_DataSourceChanged);
            this.devGridControl_HistoryInfo.DataSourceChanged += new EventHandler(devGridControl_HistoryInfo_DataSourceChanged);
            this.devGridControl_QuantityInfo.DataSourceChanged += new EventHandler(devGridControl_QuantityInfo_DataSourceChanged);
            this.devGridControl_Remark.DataSourceChanged += new EventHandler(devGridControl_Remark_DataSourceChanged);
            this.devGridControl_ReturnInfo.DataSourceChanged += new EventHandler(devGridControl_ReturnInfo_DataSourceChanged);
            this.devGridControl_BillInfo.DataSourceChanged += new EventHandler(devGridControl_BillInfo_DataSourceChanged);
            this.devGridControl_Log.DataSourceChanged += new EventHandler(devGridControl_Log_DataSourceChanged);
            this.devGridControl_PromotionInfo.DataSourceChanged += new EventHandler(devGridControl_PromotionInfo_DataSourceChanged);

            // The two goods grid events work as a pair: CellValueChanging validates the raw input
            // before it reaches the data row, and CellValueChanged processes the committed value.
            this.gridView_GoodsInfo.CellValueChanged += new CellValueChangedEventHandler(gridView货品信息_CellValueChanged);
            this.gridView_GoodsInfo.CellValueChanging += new CellValueChangedEventHandler(gridView_GoodsInfo_CellValueChanging);

            //规格，三个放到类里不能实例化，怪哉
            cmbSize = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            // Size, color and length spec editors are created here rather than by the designer, so
            // they exist only after this constructor has run.
            cmbColor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            cmbLong = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();

            // All three spec editors share one SelectedIndexChanged handler, so that handler
            // receives a change from any of them.
            cmbSize.SelectedIndexChanged += new EventHandler(SelectedIndexChanged);
            cmbLong.SelectedIndexChanged += new EventHandler(SelectedIndexChanged);
            cmbColor.SelectedIndexChanged += new EventHandler(SelectedIndexChanged);

            // Subscribed last; by this point the designer has already set the control's initial
            // value, so that value does not reach the handler through this subscription.
            txtReceiverMobile.EditValueChanged += txtReceiverMobile_EditValueChanged;
        }

        /// <summary>
        /// Checks quantity edits while they are still pending, so a bad value can be replaced
        /// before CellValueChanged acts on it.
        /// </summary>
        private void gridView_GoodsInfo_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // The column is matched by its displayed caption rather than its field name, so
            // renaming the caption through GridViewSetCaption would disable this check.
            if (e.Column.GetCaption() == "数量")
            {
                // Zero and negatives are rejected; for example 0 or -3 show the message and
                // revert, while 1 passes through untouched.
                if (ConvertService.ConvertToInt(e.Value) <= 0)
                {
                    BusinessCommon.ShowMessage("数量必须大于0", "");
                    // CellValueChanging fires before the edit is committed, so the
                    // KS2_RetailOrderGoods table still holds the previous quantity. Writing it
                    // back cancels the edit. The row handle is mapped to its data row through the
                    // view.
                    gridView_GoodsInfo.SetRowCellValue(e.RowHandle, e.Column, gridView_GoodsInfo.GetDataRow(e.RowHandle)[e.Column.FieldName]);
                    // Stops after the revert; the pending edit is not processed any further here.
                    return;
                }
            }
        }

        #region frmRetailOrder_Load
        /// <summary>
        /// The try/finally guarantees the wait cursor is reset even if toolbar setup or InitData
        /// throws; the exception itself still propagates to the caller.
        /// </summary>
        private void frmRetailOrder_Load(object sender, EventArgs e)
        {
            try
            {
                // Read once per load, so a change to the user's rights takes effect only when the
                // form is opened again.
                ks_SortingByRetailOrder_Enable = AccessRightManager.IsHaveRight("KS_SortingByRetailOrder");

                this.Cursor = Cursors.WaitCursor;
                // Handlers are attached here rather than in the constructor, so any code run later
                // in Load or after it can start the worker with its handlers already in place.
                this.refreshworker.DoWork += Refreshworker_DoWork;
                this.refreshworker.RunWorkerCompleted += refreshworker_RunWorkerCompleted;
                //工具条　
                ToolbarSetting();
                // The edit status is set before SetYzopStatus and InitData run, so both of them
                // work with the status already chosen by IsCopyOrder.
                this.SetControlStatus(IsCopyOrder ? EditStatus.AddNew : EditStatus.View);

                SetYzopStatus();
                this.InitData();

                //隐藏状况栏
                barStatus.Visible = false;
                // Invoice type, title and content are locked after InitData, so values loaded into
                // them can be shown but not edited on this form.
                lookUpInvoiceType.Properties.ReadOnly = true;
                txtInvoiceTitle.Properties.ReadOnly = true;
                txtInvoiceContent.Properties.ReadOnly = true;
                // Negative quantities entered through barcode scanning are refused, matching the
                // rule in gridView_GoodsInfo_CellValueChanging that quantities must be above zero.
                barcodeInput.IsAllowNegative = false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion
        #endregion

        #region 货品信息
        /// <summary>
        /// 货品信息
        /// 1）修改数量  更换折扣
        /// 2) 更换货号
        /// 3）更换条码
        /// 4) 更换颜色 长度 规格   
        /// </summary>
        void gridView货品信息_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Negative handles, such as group rows or the new-item row, have no committed data row
            // to read, so they are ignored.
            if (e.RowHandle < 0)
                return;

            //提交
            this.gridView_GoodsInfo.CloseEditor();
            this.gridView_GoodsInfo.UpdateCurrentRow();

            // The row is taken from the focused handle, not from e.RowHandle, and Goods_No is read
            // before any branch changes it.
            DataRow row = this.gridView_GoodsInfo.GetDataRow(this.gridView_GoodsInfo.FocusedRowHandle);
            string Goods_No = Convert.ToString(row["Goods_No"]);
            // Keeps only the text before the first '|' and trims it: "A1 | B" becomes "A1".
            // Without a '|' the whole value is just trimmed, and a DBNull value becomes an empty
            // string.
            string[] colors = Convert.ToString(row["ColorId"]).Split(new char[] { '|' });
            row["ColorId"] = colors[0].ToString().Trim();

            // A quantity or discount price edit keeps the same goods and refreshes the row through
            // InitGoods with its third argument set to true.
            if (e.Column.FieldName == "Quantity" || e.Column.FieldName == "DiscountPrice")
            {
                InitGoods(Goods_No, row, true);

                // The rebate check runs only when Discount still has a value after InitGoods; an
                // empty discount skips both the channel check and the rebate check.
                if (!string.IsNullOrEmpty(row["Discount"].ToString().Trim()))
                {
                    if (!string.IsNullOrEmpty(selectSellerNo.Value.Trim()))
                    {
                        string str = string.Empty;
                        // On failure the check's message is shown after DiscountPrice and Discount
                        // are cleared, so the user sees the message with the row already reset.
                        if (!this.IsThroughRebateCheckByEditor(row, out str))
                        {
                            row["DiscountPrice"] = DBNull.Value;
                            row["Discount"] = DBNull.Value;
                            BusinessCommon.ShowMessage(str, "");
                        }
                    }
                    else
                    {
                        // Without a seller channel the discount cannot be checked, so both price
                        // fields are cleared and focus moves to the channel selector for the user
                        // to fill it in.
                        row["DiscountPrice"] = DBNull.Value;
                        row["Discount"] = DBNull.Value;
                        BusinessCommon.ShowMessage("电商渠道不能为空", "");
                        selectSellerNo.Focus();
                    }
                }
            }
            else if (e.Column.FieldName == "Goods_No")
            {
                // The typed goods number must exist in the Goods table; otherwise only a message
                // is shown, and the unknown number stays in the row.
                if (KS2_Commons.ExistTableColumnValue("Goods", "Goods_No", Goods_No))
                {
                    InitGoods(Goods_No, row, false);
                    // Called after InitGoods, with false as its last argument, unlike the barcode
                    // branch below.
                    InitGridComeBoxEdit(Goods_No, row, false);

                    // A new goods number invalidates the old prices, so discount price, discount
                    // and total are cleared and must be entered again.
                    row["DiscountPrice"] = DBNull.Value;
                    row["Discount"] = DBNull.Value;
                    row["TotalFee"] = DBNull.Value;
                }
                else
                {
                    BusinessCommon.ShowMessage("货号不存在!", "");
                }
            }
            else if (e.Column.FieldName == "BarCode")
            {
                string Barcode = Convert.ToString(row["BarCode"]);

                // Only the first row of the lookup's first table is used; an empty result goes to
                // the else branch.
                DataSet dt = BarCode.GetBarcodeData(Barcode, null);
                if (dt.Tables[0].Rows.Count > 0)
                {
                    row["ColorID"] = dt.Tables[0].Rows[0]["ColorID"];
                    row["Size"] = dt.Tables[0].Rows[0]["Size"];
                    row["Long"] = dt.Tables[0].Rows[0]["Long"];
                    row["Color"] = dt.Tables[0].Rows[0]["Color"];
                    row["HelpRemember"] = dt.Tables[0].Rows[0]["HelpRemember"];
                    row["Goods_No"] = dt.Tables[0].Rows[0]["Goods_No"];
                    // BarCode is written back from the lookup as well, replacing the typed text
                    // with the stored barcode value.
                    row["BarCode"] = dt.Tables[0].Rows[0]["BarCode"];

                    InitGoods(ConvertService.ConvertToString(dt.Tables[0].Rows[0]["Goods_No"]), row, false);
                    // Uses the looked-up Goods_No, not the one read before the edit, and passes
                    // true as the last argument, whereas the Goods_No branch passes false.
                    InitGridComeBoxEdit(ConvertService.ConvertToString(dt.Tables[0].Rows[0]["Goods_No"]), row, true);
                }
                else
                {
                    // An unknown barcode is cleared rather than kept, unlike an unknown goods
                    // number, while the other fields of the row stay as they were.
                    row["BarCode"] = DBNull.Value;
                    BusinessCommon.ShowMessage("条形码不存在!", "");
                }

            }
        }
        #endregion

        #region 折帐信息

        #region devGridControl_CustomerInfo
        /// <summary>
        /// 折帐信息
        /// </summary>
        void devGridControl_CustomerInfo_DataSourceChanged(object sender, EventArgs e)
        {
            // GridViewSetCaption pairs the field-name array with the caption array by position, so
            // both arrays must keep the same order and length.
            Common.GenericCommon.GridViewSetCaption(this.gridView_CustomerInfo, "", new string[] { BILLID, "Customer_ID", "Abbrev", "Scale" }, new string[] { "零售订单号", "应收户口", "简称", "比例" });
            // Abbrev is moved to visible position 2 and made read-only, so it can be seen but not
            // edited in the grid.
            this.gridView_CustomerInfo.Columns["Abbrev"].VisibleIndex = 2;
            this.gridView_CustomerInfo.Columns["Abbrev"].OptionsColumn.AllowEdit = false;

            // The order key is hidden because every row shown here belongs to the current order.
            this.gridView_CustomerInfo.Columns[BILLID].Visible = false;
        }
        #endregion
        #endregion

        #region 历史明细

        #region devGridControl_HistoryInfo
        /// <summary>
        /// 历史明细信息
        /// </summary>
        void devGridControl_HistoryInfo_DataSourceChanged(object sender, EventArgs e)
        {
            // Only captions are set here; no column is hidden or reordered.
            Common.GenericCommon.GridViewSetCaption(this.gridView_HistoryInfo, "", new string[] { "RetailOrderDate", "Goods_No", "Goods_Name", "Quantity", "UnitPrice", "Discount", "DiscountPrice" }, new string[] { "订单日期", "货号", "货品名称", "数量", "吊牌价", "折扣", "售价" });
        }
        #endregion
        #endregion

        #region 数量信息

        #region devGridControl_QuantityInfo
        /// <summary>
        /// 数量明细信息
        /// </summary>
        void devGridControl_QuantityInfo_DataSourceChanged(object sender, EventArgs e)
        {
            // The two arrays match by position; for example, the fourth field WebGoodsName gets
            // the fourth caption 货品名称.
            Common.GenericCommon.GridViewSetCaption(this.gridView_QuantityInfo, "", new string[] { "AutoID", BILLID, "Goods_No", "WebGoodsName", "ColorID", "Long", "Size", "Barcode", "Quantity", "Remark", "Operator", "UserName", "ModifyTime" }, new string[] { "编号", "零售订单号", "货号", "货品名称", "颜色编号", "内长", "尺码", "条形码", "数量", "说明", "操作员编号", "操作员简称", "操作时间" });
            // The order key and the auto number are hidden after captioning, so both columns still
            // get captions but are not shown.
            this.gridView_QuantityInfo.Columns[BILLID].Visible = false;
            this.gridView_QuantityInfo.Columns["AutoID"].Visible = false;

        }
        #endregion
        #endregion

        #region 备注

        #region devGridControl_Remark
        /// <summary>
        /// 备注明细信息
        /// </summary>
        void devGridControl_Remark_DataSourceChanged(object sender, EventArgs e)
        {
            // Same pattern as the quantity grid: every field is captioned first, then BILLID and
            // AutoID are hidden.
            Common.GenericCommon.GridViewSetCaption(gridView_Remark, "", new string[] { "AutoID", BILLID, "Remark", "Operator", "UserName", "ModifyTime" }, new string[] { "编号", "零售订单号", "说明", "操作员编号", "操作员简称", "操作时间" });
            this.gridView_Remark.Columns[BILLID].Visible = false;
            this.gridView_Remark.Columns["AutoID"].Visible = false;
        }
        #endregion
        #endregion

        #region 退货信息

        #region devGridControl_ReturnInfo
        /// <summary>
        /// 退货明细信息
        /// </summary>
        void devGridControl_ReturnInfo_DataSourceChanged(object sender, EventArgs e)
        {
            // Eighteen fields are captioned, but only sixteen get an explicit order below.
            Common.GenericCommon.GridViewSetCaption(this.gridView_ReturnInfo, "", new string[] { "RenoticeID", "Esti_Date", "Remark", "Goods_No", "Goods_Name", "ColorID", "Long", "Size", "Quantity", "UnitPrice", "Discount", "BalancePrice", "Warehouse_No", "Warehouse_Na", "Receipt_Date", "PuReceiptID", BILLID, "ReceivedQuantity" }, new string[] { "退货通知单号", "退货日期", "备注", "货号", "货品名称", "颜色编号", "内长", "尺码", "通知数量", "吊牌价", "折扣", "结算价", "仓库编号", "仓库名称", "收退货日期", "收退货单号", "零售订单号", "收货数量" });
            // Positions 0 to 15 are assigned one by one in field order. ReceivedQuantity gets no
            // index here, so its position is left to the grid.
            this.gridView_ReturnInfo.Columns["RenoticeID"].VisibleIndex = 0;
            this.gridView_ReturnInfo.Columns["Esti_Date"].VisibleIndex = 1;
            this.gridView_ReturnInfo.Columns["Remark"].VisibleIndex = 2;
            this.gridView_ReturnInfo.Columns["Goods_No"].VisibleIndex = 3;
            this.gridView_ReturnInfo.Columns["Goods_Name"].VisibleIndex = 4;
            this.gridView_ReturnInfo.Columns["ColorID"].VisibleIndex = 5;
            this.gridView_ReturnInfo.Columns["Long"].VisibleIndex = 6;
            this.gridView_ReturnInfo.Columns["Size"].VisibleIndex = 7;
            this.gridView_ReturnInfo.Columns["Quantity"].VisibleIndex = 8;
            this.gridView_ReturnInfo.Columns["UnitPrice"].VisibleIndex = 9;
            this.gridView_ReturnInfo.Columns["Discount"].VisibleIndex = 10;
            this.gridView_ReturnInfo.Columns["BalancePrice"].VisibleIndex = 11;
            this.gridView_ReturnInfo.Columns["Warehouse_No"].VisibleIndex = 12;
            this.gridView_ReturnInfo.Columns["Warehouse_Na"].VisibleIndex = 13;
            this.gridView_ReturnInfo.Columns["Receipt_Date"].VisibleIndex = 14;
            this.gridView_ReturnInfo.Columns["PuReceiptID"].VisibleIndex = 15;
            // Hidden last, after all the index assignments.
            this.gridView_ReturnInfo.Columns[BILLID].Visible = false;
        }
        #endregion

        #endregion

        #region 日志信息

        #region devGridControl_Log
        /// <summary>
        /// 日志信息
        /// </summary>
        void devGridControl_Log_DataSourceChanged(object sender, EventArgs e)
        {
            // The AutoID and order key columns are captioned and then hidden, leaving six visible
            // columns starting with the changed item, old and new values.
            Common.GenericCommon.GridViewSetCaption(gridView_Log, "", new string[] { "ItemName", "OldValue", "NewValue", "Operator", "UserName", "ModifyTime", "AutoID", BILLID }, new string[] { "修改项目", "原数据", "新数据", "操作员编号", "操作员简称", "修改时间", "编号", "零售订单号" });
            this.gridView_Log.Columns["AutoID"].Visible = false;
            this.gridView_Log.Columns[BILLID].Visible = false;
        }
        #endregion
        #endregion

        #region 相关单据
        /// <summary>
        /// 订单单据信息
        /// </summary>
        void devGridControl_BillInfo_DataSourceChanged(object sender, EventArgs e)
        {
            // DisplayIndex and BillTypeID get captions but are hidden below, so only bill type,
            // bill ID, manual ID and date are visible.
            Common.GenericCommon.GridViewSetCaption(gridView_BillInfo, "", new string[] { "DisplayIndex", "BillTypeID", "BillType", "BillID", "Manual_ID", "BillDate" }, new string[] { "显示编号", "日志类型编号", "单据类型", "单号", "手工单号", "单据日期" });
            this.gridView_BillInfo.Columns["DisplayIndex"].Visible = false;
            this.gridView_BillInfo.Columns["BillTypeID"].Visible = false;
        }
        #endregion
    }
}
