/*
 * Lets a shop find the retail orders it dispatches and accept them for handling. On load, the form
 * fills its pickers, puts the current shop into the customer filter and runs a query. The query
 * turns the filter boxes into a filter DataSet and passes it to KS2_RefuseOrder.Find. The result
 * is kept in _DsMain and bound to gridControl1, whose DataSourceChanged handler sets captions and
 * hidden columns again after each rebind. Accepting works either on the ticked rows or on the
 * focused row. Each order is checked for status, shop and cancellation before ProcessOrder runs,
 * and ShowData is called with the order ID just before the cancel check and ProcessOrder, because
 * both of them read _DsDetail.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Common;
using Torvoza.Controls;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Controls;

namespace Torvoza.Eip
{
    public partial class DeliveryForRetailOrderForm : Torvoza.Controls.Form
    {
        #region 构造函数和内部属性、方法

        /// <summary>
        /// Holds the last result of KS2_RefuseOrder.Find, with an extra TimeSpans column. Its first
        /// table is what gridControl1 shows. When Find returns null, the previous result is kept
        /// and bound again.
        /// </summary>
        private DataSet _DsMain;
        /// <summary>
        /// Per-order detail set, read by CheckOXOCancelOrder and passed in its first table to
        /// KS2_RefuseOrder.ProcessOrder.
        /// </summary>
        private DataSet _DsDetail;
        private HandleBillType _HandleBillType;
        /// <summary>
        /// Set only by the isQuery constructor; false for the other two constructors.
        /// </summary>
        private bool _Query = false;
        /// <summary>
        /// An order ID handed in by the opener. When it is not empty, Load copies it into the
        /// retail order filter box, so the first query targets that order.
        /// </summary>
        string _HandleBillID = "";
        //是否有拒单权限
        private bool IsHaveRefuse = true; 

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnProcess;
        private DevExpress.XtraBars.BarButtonItem btnModify;
        private DevExpress.XtraBars.BarButtonItem btnDelivery;
        private DevExpress.XtraBars.BarButtonItem btnRefuse;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnReturn;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Label label1;
        private Torvoza.Controls.ButtonEditMultiSelect selectGoods;
        private DevExpress.XtraEditors.TextEdit txtReceiverMobile;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtReceiverName;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtRetailOrderID;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtCustomerID;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtManualID;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtCheckID;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.CheckEdit chkExamine;
        private DevExpress.XtraEditors.CheckEdit chkNoProcess;
        private DevExpress.XtraEditors.CheckEdit chkProcess;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtDCheckID;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.DateEdit dateOrderTime;
        private DevExpress.XtraEditors.TextEdit txtDManualID;
        private System.Windows.Forms.Label label11;
        private Torvoza.Controls.SelectControl sltCustomer;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit txtDRetailOrderID;
        private System.Windows.Forms.Label label13;
        private Torvoza.Controls.SelectControl sltLogistics;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txtExpressNo;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit txtVIP;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit txtHeavy;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.TextEdit txtFactPostFee;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.TextEdit txtDReceiverMobile;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.TextEdit txtDReceiverPhone;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.TextEdit txtDReceiverName;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.TextEdit txtDPostFee;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.TextEdit txtDReceiverZip;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.TextEdit txtDReceiverDistrict;
        private DevExpress.XtraEditors.TextEdit txtDReceiverCity;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.TextEdit txtDReceiverState;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.TextEdit txtDVerificationCode;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private Torvoza.Controls.SelectControl sltBuisnessManID;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private BarcodeScan barcodeInput;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gcGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGoods;
        private DevExpress.XtraBars.BarSubItem barPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarSubItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnPrintPreview;
        private DevExpress.XtraBars.BarButtonItem btnPrintDesign;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem btnFirst;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnPrev;
        private DevExpress.XtraBars.BarButtonItem btnNext;
        private DevExpress.XtraBars.BarButtonItem btnLast;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.CheckEdit cheDelivery;
        private DevExpress.XtraEditors.CheckEdit cheProcess;
        private DevExpress.XtraEditors.TextEdit txtEOrderID;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraEditors.MemoEdit txtMDReceiverAddress;
        private System.Windows.Forms.Label label32;
        private Torvoza.Controls.SelectControl sltOperator;
        private DevExpress.XtraEditors.CheckEdit cheExamine;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem btnByOrderID;
        private DevExpress.XtraBars.BarButtonItem btnByOrderIDPrint;
        private DevExpress.XtraBars.BarButtonItem btnByOrderIDPreview;
        private DevExpress.XtraBars.BarSubItem btnByGoodsNo;
        private DevExpress.XtraBars.BarButtonItem btnByGoodsNoPrint;
        private DevExpress.XtraBars.BarButtonItem btnByGoodsNoPreview;
        private DevExpress.XtraBars.BarButtonItem btnSelectAll;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarButtonItem btnEmpty;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem btnPrickByOrder;
        private DevExpress.XtraBars.BarButtonItem btnPrickByGoods;
        private DevExpress.XtraBars.BarSubItem barPrintDelivery;
        private DevExpress.XtraBars.BarButtonItem barDelivery_Print;
        private DevExpress.XtraBars.BarButtonItem barDelivery_View;
        private DevExpress.XtraBars.BarButtonItem barDelivery_Design;
        private DevExpress.XtraBars.BarButtonItem barDelivery_DesignOXO;
        private DevExpress.XtraBars.BarButtonItem bar_NotiyPinJun;
        private DevExpress.XtraEditors.CheckEdit chk_OXOCancel;
        private DevExpress.XtraEditors.TextEdit txt_PackageNo;
        private System.Windows.Forms.Label label33;
        private DevExpress.XtraBars.BarButtonItem btnEPrint;
        private DevExpress.XtraBars.BarButtonItem btnEPreview;
        private DevExpress.XtraBars.BarButtonItem btnEPrintAgain;
        private DevExpress.XtraEditors.LookUpEdit lueEExpressType;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.CheckEdit chkPrint;
        private System.ComponentModel.IContainer components = null;


        public DeliveryForRetailOrderForm()
        {
            InitializeComponent();
            // Hooking DataSourceChanged here means captions, hidden columns and summaries are
            // applied again every time a query or ShowData rebinds a grid, not only once.
            gridControl1.DataSourceChanged += new EventHandler(gridControl1_DataSourceChanged);
            gcGoods.DataSourceChanged += new EventHandler(gcGoods_DataSourceChanged);
        }
        public DeliveryForRetailOrderForm(string billID, HandleBillType handleBillType)
        {
            InitializeComponent();
            gridControl1.DataSourceChanged += new EventHandler(gridControl1_DataSourceChanged);
            gcGoods.DataSourceChanged += new EventHandler(gcGoods_DataSourceChanged);
            // Only stores the ID. The order is looked up later in Load, through the filter box and
            // the first query.
            _HandleBillID = billID;
            _HandleBillType = handleBillType;
        }
        /// <summary>
        /// 供查询窗口调用
        /// </summary>
        /// <param name="isQuery"></param>
        public DeliveryForRetailOrderForm(bool isQuery)
        {
            InitializeComponent();
            _Query = isQuery;
            gridControl1.DataSourceChanged += new EventHandler(gridControl1_DataSourceChanged);
            gcGoods.DataSourceChanged += new EventHandler(gcGoods_DataSourceChanged);
        }

        /// <summary>
        /// Runs on every rebind of the goods grid. It maps field names to captions, makes the grid
        /// read-only and hides internal columns. Each Columns["..."] lookup here assumes that field
        /// is present in the bound table, because a missing name gives null and the property set
        /// would throw.
        /// </summary>
        private void gcGoods_DataSourceChanged(object sender, EventArgs e)
        {
            GenericCommon.GridViewSetCaption(gvGoods, "",
                new[]
                    {
                        "Goods_No", "Goods_name", "ColorID", "Color", "Long", "Size", "Quantity", "ExamineGoodsQty",
                        "DpPrice", "UnitPrice","DiscountPrice", "Discount", "Amount"
                    },
                new[]
                    {
                        "货号", "货品名称", "颜色编号", "颜色", "内长", "尺码", "数量", "验货数量", "吊牌价", "售价", "折让价",
                        "折扣", "金额"
                    });
            gvGoods.OptionsBehavior.Editable = false;
            gvGoods.Columns["Status"].Visible = false;
            gvGoods.Columns["FieldName"].Visible = false;
            gvGoods.Columns["Integral"].Visible = false;
            gvGoods.Columns["Explain"].Visible = false;
            gvGoods.Columns["BusiManID"].Visible = false;
            gvGoods.Columns["Status"].Visible = false;
            // Pins ExamineGoodsQty to visible position 7 whatever its place in the bound table.
            gvGoods.Columns["ExamineGoodsQty"].VisibleIndex = 7;
            
            // The right is checked again on each rebind. Without "ShopKSDeliveryShowPrice",
            // DiscountPrice, Amount and Discount are hidden, while DpPrice and UnitPrice stay
            // visible.
            bool isHaveRight = AccessRightManager.IsHaveRight("ShopKSDeliveryShowPrice");
            gvGoods.Columns["DiscountPrice"].Visible = isHaveRight;
            gvGoods.Columns["Amount"].Visible = isHaveRight;
            gvGoods.Columns["Discount"].Visible = isHaveRight;
            gvGoods.BestFitColumns();
        }

        /// <summary>
        /// Runs on every rebind of the order list. It adds the Selected tick column, sets captions,
        /// hides internal columns, fixes column order and adds footer summaries.
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Selected is the tick box used to mark orders for the batch accept path in
            // btnProcess_ItemClick.
            GenericCommon.GridViewAppendSelectField(gridView1, "Selected");
            GenericCommon.GridViewSetCaption(gridView1, "",
                new[]
                    {
                        "KSCustomer_ID", "RetailOrderID", "RetailOrderDate", "Customer_id", "Abbrev", "Operator",
                        "UserName", "PlatformName", "ExpressNo", "LogisticsID", "LogisticsName", "CheckID", "Heavy",
                        "FactPostFee", "GoodsQuantity", "SortingDate", "TimeSpans", "ProcessStatus", "OperatorRemark",
                        "CheckTime", "IsExamine", "NotifyPinJun", "IsPrintExpress", "OrderDownCustomer"
                    },
                new[]
                    {
                        "KSCustomer_ID", "零售订单号", "订单日期", "店铺编号", "店铺简称", "操作人", "操作人名称", "平台类型",
                        "快递单号", "物流公司编号", "物流公司名称", "核销单", "重量", "物流费用", "货品数量", "配货时间",
                        "待处理时间", "订单状态", "备注", "发货时间", "是否验货", "通知品骏", "已打印", "下单店铺"
                    });
            // These columns must exist in every query result. PlatformID is the only one guarded
            // by a null check, so it may be absent.
            gridView1.Columns["KSCustomer_ID"].Visible = false;
            gridView1.Columns["SortingDate"].Visible = false;
            gridView1.Columns["DateTimeNow"].Visible = false;
            gridView1.Columns["ProcessDate"].Visible = false;
            gridView1.Columns["EExpressType"].Visible = false;
            gridView1.OptionsBehavior.Editable = false;
            // TimeSpans is the empty column added in btnQuery_Click, so it is not in the source
            // order from the server. It is placed at 15 and CheckTime at 16 to keep them together.
            // The "g" format shows CheckTime as short date plus short time.
            gridView1.Columns["TimeSpans"].VisibleIndex = 15;
            gridView1.Columns["CheckTime"].VisibleIndex = 16;
            gridView1.Columns["CheckTime"].DisplayFormat.FormatString = "g";
            gridView1.Columns["Selected"].Visible = true;
            gridView1.Columns["Selected"].Caption = "选择";
            if (gridView1.Columns["PlatformID"] != null)
            {
                gridView1.Columns["PlatformID"].Visible = false;
            }
            // Editing is switched on for the view, and the loop below then allows it only on
            // Selected. The user can tick rows but cannot change any order data in the list.
            gridView1.OptionsBehavior.Editable = true;
            foreach (GridColumn column in gridView1.Columns)
            {
                column.OptionsColumn.AllowEdit = (column.FieldName == "Selected");
            }
            gridView1.BestFitColumns();
            // The footer shows the total of GoodsQuantity over the listed rows.
            gridView1.Columns["GoodsQuantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The record count goes on the second column. The guard avoids indexing Columns[1]
            // when fewer than two columns exist.
            if (gridView1.Columns.Count > 1)
            {
                gridView1.Columns[1].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Count, "记录数: {0}");
            }
        }

        /// <summary>
        /// Fills the filter and picker controls and then runs the first query. The order matters:
        /// txtCustomerID and any handed-in order ID must be set before btnQuery_Click reads them
        /// through GetFilter.
        /// </summary>
        private void OrderDeliveryByCustomer_Load(object sender, EventArgs e)
        {
            // The customer filter defaults to the logged-in shop, so the first query lists this
            // shop's orders.
            txtCustomerID.Text = GlobalObject.ShopID;
            BusinessControlComm.InitGoodsMultiSelectControl(selectGoods, false, null, false);
            IsHaveRefuse = AccessRightManager.IsHaveRight("KS2_RetailOrderSend_Refuse");
            //物流公司
            DataTable tableDef = Generic.GetTableData("KS2_Logistics");
            sltLogistics.DataSource = tableDef;
            sltLogistics.ValueMember = "LogisticsID";
            sltLogistics.DisplayMember = "LogisticsName";
            sltLogistics.FieldCaptionList = new string[] { "物流公司编号", "物流公司名称" };
            sltLogistics.FieldList = new string[] { "LogisticsID", "LogisticsName" };
            GenericCommon.SetButtonEditReadOnly(sltCustomer, true);
            // The sales staff picker is limited to staff whose CustomerID equals the current shop.
            DataTable dt = Generic.GetTableData("BuisnessMan", "BuisnessManID,Name",
                                                       String.Format(" And CustomerID='{0}' ", GlobalObject.ShopID))
                                       .Tables[0];
            sltBuisnessManID.DataSource = dt;
            sltBuisnessManID.DisplayMember = "Name";
            sltBuisnessManID.ValueMember = "BuisnessManID";
            sltBuisnessManID.FilterCaption = "营业员编号";
            sltBuisnessManID.FieldCaptionList = new[] { LanguageManager.GetLanguage("", "", "营业员编号"), LanguageManager.GetLanguage("", "", "营业员名称") };
            sltBuisnessManID.FieldList = new[] { "BuisnessManID", "Name" };

            DataTable exType = Generic.GetTableData("KS2_ExpressEBillType");
            lueEExpressType.Properties.DataSource = exType;
            lueEExpressType.Properties.DisplayMember = "EExpressType";
            lueEExpressType.Properties.ValueMember = "ID";
            // PopulateColumns builds columns from the data source, and EExpressType is then added
            // explicitly. The popup has no header, and the editor starts at value 0.
            lueEExpressType.Properties.PopulateColumns();
            lueEExpressType.Properties.Columns.Add(new LookUpColumnInfo("EExpressType"));
            // The popup may not be narrower than the editor minus 16 pixels.
            lueEExpressType.Properties.PopupFormMinSize = new Size(lueEExpressType.Size.Width - 16, 0);
            lueEExpressType.Properties.ShowHeader = false;
            lueEExpressType.Properties.NullText = "";
            lueEExpressType.EditValue = 0;


            // The operator picker can only show a value. Its button is disabled as well, so no
            // selection dialog opens.
            sltOperator.Properties.ReadOnly = true;
            sltOperator.Properties.Buttons[0].Enabled = false;

            if (_HandleBillID != "")
            {
                txtRetailOrderID.Text = _HandleBillID;
            }
            // Called directly with null arguments. The handler does not use sender or e, and this
            // loads the list before the form is shown.
            btnQuery_Click(null, null);
            // With an empty result or no focused row, the form goes to Browse status.
            if (gridView1.RowCount == 0 || gridView1.FocusedRowHandle < 0) SetControlStatus(EditStatus.Browse);
            // The four navigation buttons are switched off only when nothing was found. Otherwise
            // they keep their designer state.
            if (gridView1.RowCount == 0)
            {
                btnFirst.Enabled = false;
                btnPrev.Enabled = false;
                btnNext.Enabled = false;
                btnLast.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the filter, optionally adds the chosen goods, calls Find for the current user,
        /// binds the result and then runs the focused-row handler. Binding raises
        /// gridControl1_DataSourceChanged, so the column setup in that handler follows each query.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            DataSet ds = GetFilter();
            // A goods table is added only when the goods picker shows text and returns a table.
            // Find then sees an extra table named "Goods" besides the filter table.
            if (!string.IsNullOrEmpty(selectGoods.Text))
            {
                DataTable value = selectGoods.SelectProperties.GetSelectedDataTable(false);
                if (value != null)
                {
                    value.TableName = "Goods";
                    // A copy is added because a DataTable can belong to only one DataSet. Adding
                    // the picker's own table would throw if it already sits in another set.
                    ds.Tables.Add(value.Copy());
                }
            }
            DataSet dsFind = KS2_RefuseOrder.Find(ds, GlobalObject.UserID);
            if (dsFind != null)
            {
                // Added as an empty string column, since Columns.Add(name) defaults to string. The
                // grid shows it at position 15.
                dsFind.Tables[0].Columns.Add("TimeSpans");
                _DsMain = dsFind;
            }
            // timer1 is switched on at every query.
            timer1.Enabled = true;
            gridControl1.DataSource = _DsMain.Tables[0];            
            // The focused-row handler is run by hand once after the rebind, with null arguments.
            gridView1_FocusedRowChanged(null, null);
        }
      
        /// <summary>
        /// Returns the filter DataSet with its first table filled from the filter controls. Text
        /// fields are always passed with mode 0, and dates and flags are added only when set.
        /// </summary>
        public DataSet GetFilter()
        {
            DataSet DsFiter = BusinessCommon.GetFilterDataSet();
            DataTable dtFilter = DsFiter.Tables[0];
            BusinessCommon.AddFilter("CheckID", txtCheckID.Text, 0, dtFilter);
            BusinessCommon.AddFilter("Manual_ID", txtManualID.Text, 0, dtFilter);
            BusinessCommon.AddFilter("Customer_Id", txtCustomerID.Text, 0, dtFilter);
            BusinessCommon.AddFilter("RetailOrderID", txtRetailOrderID.Text, 0, dtFilter);
            BusinessCommon.AddFilter("ReceiverName", txtReceiverName.Text, 0, dtFilter);
            BusinessCommon.AddFilter("ReceiverMobile", txtReceiverMobile.Text, 0, dtFilter);
            // Date bounds are added only when the editor shows text, so a cleared date box adds no
            // begin or end limit.
            if (dateBegin.Text != "") BusinessCommon.AddFilter("RetailOrderDateBegin", dateBegin.DateTime, dtFilter);
            if (dateEnd.Text != "") BusinessCommon.AddFilter("RetailOrderDateEnd", dateEnd.DateTime, dtFilter);
            int iDelivery = 0;
            if (chkExamine.Checked)
            {
                iDelivery = 1;
                BusinessCommon.AddFilter("IsDelivery", iDelivery, 0, dtFilter);
            }
            // IsExamine is sent as 1 only when chkExamine is ticked. An unticked box leaves the
            // condition out rather than sending 0.
            int iExamine = 0;
            if (chkExamine.Checked)
            {
                iExamine = 1;
                BusinessCommon.AddFilter("IsExamine", iExamine, 0, dtFilter);
            }
            // The same rule holds for IsNoProcess and IsProcess below: a flag is added only when
            // its box is ticked, so ticking neither means no condition on processing state.
            int iNoProcess = 0;
            if (chkNoProcess.Checked)
            {
                iNoProcess = 1;
                BusinessCommon.AddFilter("IsNoProcess", iNoProcess, 0, dtFilter);
            }
            int iProcess = 0;
            if (chkProcess.Checked)
            {
                iProcess = 1;
                BusinessCommon.AddFilter("IsProcess", iProcess, 0, dtFilter);
            }
            return DsFiter;
        }
        #endregion
        #region 接单
        /// <summary>
        /// Accepts orders in one of two ways. If any rows are ticked, each one is checked and
        /// accepted, and failures are gathered for one dialog. If nothing is ticked, only the
        /// focused row is handled, and every failure stops at a message box.
        /// </summary>
        private void btnProcess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing the editor and posting the row pushes a tick the user just made into the
            // DataRow, so GetSelectRow sees it.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DataRow[] dataRows = GetSelectRow();
            // Collects one row per order that failed a check, with its ID, date and reason, for
            // the dialog shown after the loop.
            DataTable dtError = new DataTable();
            dtError.Columns.Add("RetailOrderID", typeof(string));
            dtError.Columns.Add("RetailOrderDate", typeof(DateTime));
            dtError.Columns.Add("ErrorMessage", typeof(string));

            if (dataRows.Length > 0)
            {
                foreach (DataRow row in dataRows)
                {
                    string _RetailOrderID = ConvertService.ConvertToString(row["RetailOrderID"]);
                    // An order is accepted only while both ProcessStatus and CheckID are empty.
                    // For example, a row with any CheckID value goes to dtError and the loop moves
                    // on.
                    if (!string.IsNullOrEmpty(ConvertService.ConvertToString(row["ProcessStatus"])) || !string.IsNullOrEmpty(ConvertService.ConvertToString(row["CheckID"])))
                    {
                        dtError.Rows.Add(new object[] { _RetailOrderID, ConvertService.ConvertToDateTime(ConvertService.ConvertToString(row["RetailOrderDate"])), "仅支持操作订单状态为店铺配货中的未接单" });
                        continue;
                    }
                    //判断是否是同一配货仓库
                    string shopDoing = ConvertService.ConvertToString(Generic.GetScaleData("KS2_RetailOrder", "RetailOrderID", _RetailOrderID, "Customer_ID")).Trim();
                    if (!string.Equals(shopDoing, GlobalObject.ShopID, StringComparison.CurrentCultureIgnoreCase))
                    {
                        dtError.Rows.Add(new object[] { _RetailOrderID, ConvertService.ConvertToDateTime(ConvertService.ConvertToString(row["RetailOrderDate"])), "零售订单的配货单位不是当前登录店铺" });
                        continue;
                    }
                    // Loads the order before the cancel check and ProcessOrder, which both read
                    // _DsDetail. Without this they would act on whichever order was shown last.
                    ShowData(_RetailOrderID);
                    if (CheckOXOCancelOrder())
                    {
                        dtError.Rows.Add(new object[] { _RetailOrderID, ConvertService.ConvertToDateTime(ConvertService.ConvertToString(row["RetailOrderDate"])), "已取消，不能接单" });
                        continue;
                    }
                    // In the batch path the returned count is not consulted. An order ends up in
                    // dtError only through the three checks above.
                    int rowsAffect = KS2_RefuseOrder.ProcessOrder(_DsDetail.Tables[0], GlobalObject.UserID);
                }
                // Runs once after the loop, whatever each order's outcome. It sets Process status
                // and moves from the list tab to the detail tab.
                SetControlStatus(EditStatus.Process);
                if (xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                }
                // If any order failed, the failures are listed in a modal grid dialog that is
                // disposed after closing. Only when dtError is empty does the plain success
                // message appear.
                if (GenericCommon.IsHasRow(dtError))
                {
                    var fm = new GridViewerForm(dtError);
                    fm.Text = "以下单据操作失败";
                    fm.FieldListStrings = "RetailOrderID,RetailOrderDate,ErrorMessage";
                    fm.FieldCaptionListStrings = "零售订单号,订单日期,错误原因";
                    fm.Size = new Size(450, 320);
                    fm.ShowDialog();
                    fm.Dispose();
                }
                else BusinessCommon.ShowMessage("接单成功", "");
            }
            else if (gridView1.FocusedRowHandle > -1)
            {
                // Single-order path, used when no row is ticked. The check against -1 means
                // nothing happens when no data row has focus.
                DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                if (!string.IsNullOrEmpty(ConvertService.ConvertToString(row["ProcessStatus"])) || !string.IsNullOrEmpty(ConvertService.ConvertToString(row["CheckID"])))
                {
                    BusinessCommon.ShowMessage("仅操作订单状态为店铺配货中的未接单！", "");
                    return;
                }
                string retailOrderID = ConvertService.ConvertToString(row["RetailOrderID"]);
                // The focused order is loaded first, so the cancel check and ProcessOrder below
                // work on it and not on the order that _DsDetail last held.
                ShowData(retailOrderID);
                if (CheckOXOCancelOrder())
                {
                    BusinessCommon.ShowMessage(retailOrderID + " 已取消，不能接单！", "");
                    return;
                }
                // Here the result matters: status, tab switch and success message follow only when
                // ProcessOrder reports more than zero rows. At zero the method ends with no
                // message.
                int i = KS2_RefuseOrder.ProcessOrder(_DsDetail.Tables[0], GlobalObject.UserID);
                if (i > 0)
                {
                    // When the user is still on the list tab, the form switches to the detail tab
                    // and reloads the order so the detail view shows it after acceptance.
                    if (xtraTabControl1.SelectedTabPageIndex == 0)
                    {
                        xtraTabControl1.SelectedTabPage = xtraTabPage2;
                        ShowData(retailOrderID);
                    }

          
                    SetControlStatus(EditStatus.Process);
                    BusinessCommon.ShowMessage("接单成功！", "");
                }
            }
        }

        /// <summary>
        /// 检查订单是否已取消
        /// </summary>
        /// <returns></returns>
        private bool CheckOXOCancelOrder()
        {
            // The whole detail set is sent to the server check. Any row in the first returned
            // table counts as cancelled, and a null or empty result counts as not cancelled.
            DataSet ds = KS2_RefuseOrder.CheckOxoCanel(_DsDetail);
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }


        #endregion
    }
}
