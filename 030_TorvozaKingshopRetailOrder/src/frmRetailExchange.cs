/*
 * Edits a retail exchange bill in a form with a header layout and three tabbed grids: goods lines,
 * customer accounts and returned goods. The constructor wires load, data-source and cell-edit
 * events. On load the form sets up its toolbar, enters view status, loads data and builds the
 * status bar. Each grid re-applies its captions, column order, hidden columns and read-only
 * columns whenever its data source is replaced, so the layout follows whatever table is bound.
 * Goods edits go through cell-change and Enter-key handlers that check the goods number, re-run
 * InitGoods and clear SKU-specific fields, and new rows are stamped with the order number shown in
 * txtRetailOrderID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;

using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Controls;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.RetailOrder
{
    public partial class frmRetailExchange : FormBill
    {
        /// <summary>
        /// Table name and key column for the bill, kept as constants so the form's data access uses
        /// one spelling.
        /// </summary>
        const string MAINTABLE = @"KS2_RetailOrder";
        const string BILLID = @"RetailOrderID";
        /// <summary>
        /// Editors for size, color and length; the constructor creates them itself rather than the
        /// designer, and all three share one SelectedIndexChanged handler.
        /// </summary>
        private RepositoryItemComboBox cmbSize;
        private RepositoryItemComboBox cmbColor;
        private RepositoryItemComboBox cmbLong;

        private SplitContainerControl splitContainerControl1;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage Page_GoodsInfo;
        private DevGridControl devGridControl_GoodsInfo;
        private DevGridView gridView_GoodsInfo;
        private DateEdit datePayTime;
        private TextEdit txtAlipayNo;
        private XtraTabPage Page_CustomerInfo;
        private DevGridControl devGridControl_CustomerInfo;
        private DevGridView gridView_CustomerInfo;
        private TextEdit txtInvoiceTitle;
        private TextEdit txtInvoiceContent;
        private LayoutControl layoutControl1;
        private TextEdit txtRetailOrderID;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit textEdit13;
        private TextEdit txtManual_ID;
        private LayoutControlItem layoutControlItem2;
        private DateEdit dateCreatedTime;
        private LayoutControlItem layoutControlItem6;
        private TextEdit txtSellerMemo;
        private TextEdit txtBuyerMessage;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private SelectControl selectSellerNo;
        private LayoutControlItem layoutControlItem3;
        private TextEdit txtOperatorRemark;
        private LayoutControlItem layoutControlItem4;
        private TextEdit txtEOrderID;
        private LayoutControlItem layoutControlItem10;
        private LookUpEdit lookUpPayStatus;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private TextEdit txtBuyerNick;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlGroup layoutControlGroup5;
        private TextEdit txtReceiverZip;
        private TextEdit txtPostFee;
        private TextEdit txtReceiverPhone;
        private TextEdit txtReceiverName;
        private TextEdit txtReceiverMobile;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private TextEdit txtReceiverAddress;
        private ComboBoxEdit cmbReceiverCity;
        private ComboBoxEdit cmbReceiverState;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem29;
        private EmptySpaceItem emptySpaceItem2;
        private TextEdit txtOrderFrom;
        private LayoutControlItem layoutControlItem5;
        private ComboBoxEdit cmbReceiverDistrict;
        private LayoutControlItem layoutControlItem215;
        private LookUpEdit lookUpInvoiceType;
        private LayoutControlItem layoutControlItem7;
        private LookUpEdit lookUpNoteType;
        private LayoutControlItem layoutControlItem11;
        private PanelControl panelControl1;
        private BarcodeScan barcodeInput;
        private TextEdit txtStockName;
        private ButtonEdit selectStockId;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem18;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem3;
        private XtraTabPage Page_ReturnInfo;
        private DevGridControl devGridControl_ReturnInfo;
        private DevGridView GridView_ReturnInfo;

        /// <summary>
        /// Holds the bill's loaded data; it stays null until something assigns it.
        /// </summary>
        DataSet _DsMain = null;                                 //数据集

        public String RetailOrderID = "";

        ToolbarManager _BarManager = null;

        /// <summary>
        /// Stock location for the bill; it starts empty, with a type of zero.
        /// </summary>
        private string StockID = "";
        private int StockType = 0;

        private System.ComponentModel.IContainer components = null;

        public frmRetailExchange()
        {
            // Handlers are attached only after InitializeComponent, because the grids and views
            // they hook must already exist.
            InitializeComponent();
            this.Load += new System.EventHandler(this.frmRetailExchange_Load);
            this.devGridControl_GoodsInfo.DataSourceChanged += new System.EventHandler(this.devGridControl_GoodsInfo_DataSourceChanged);
            this.devGridControl_CustomerInfo.DataSourceChanged += new System.EventHandler(this.devGridControl_CustomerInfo_DataSourceChanged);
            this.gridView_GoodsInfo.CellValueChanged += gridView货品信息_CellValueChanged;
            this.devGridControl_ReturnInfo.DataSourceChanged += new System.EventHandler(this.devGridControl_ReturnInfo_DataSourceChanged);
            // The three combo editors are built after the grid handlers are wired, and each routes
            // its selection changes to the same SelectedIndexChanged method.
            cmbSize = new RepositoryItemComboBox();
            cmbColor = new RepositoryItemComboBox();
            cmbLong = new RepositoryItemComboBox();
            cmbSize.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
            cmbLong.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
            cmbColor.SelectedIndexChanged += new System.EventHandler(this.SelectedIndexChanged);
        }

        #region 窗体初始化

        /// <summary>
        /// Order matters: the toolbar and view status are set before InitData binds data, and the
        /// status bar is built last.
        /// </summary>
        private void frmRetailExchange_Load(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the default cursor even if setup throws, so the wait
                // cursor cannot stay stuck on the form.
                this.Cursor = Cursors.WaitCursor;

                ToolbarSetting();
                SetControlStatus(EditStatus.StatusView);

                InitData();

                InitStatusBar();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reacts to an edited goods cell: a quantity or price change re-runs InitGoods, and a new
        /// goods number is checked against the Goods table and resets the SKU fields.
        /// </summary>
        private void gridView货品信息_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Negative handles are not data rows, for example the new-item row, so they are
            // skipped.
            if (e.RowHandle < 0)
                return;
            // Closing the editor and updating the row commits the typed value to the DataRow
            // before it is read.
            this.gridView_GoodsInfo.CloseEditor();
            this.gridView_GoodsInfo.UpdateCurrentRow();
            // The row comes from the focused handle, not from e.RowHandle.
            DataRow drTemp = this.gridView_GoodsInfo.GetDataRow(this.gridView_GoodsInfo.FocusedRowHandle);
            string strGoodsID = Convert.ToString(drTemp["Goods_No"]);
            string ColorID = Convert.ToString(drTemp["ColorId"]);
            // Keeps only the text before the first '|' as the color id; for "01|Red" Split gives
            // ["01","Red"], so "01" is stored. An empty id splits to [""] and stays empty.
            string[] str = ColorID.Split('|');
            drTemp["ColorId"] = str[0].ToString().Trim();
            // A quantity or discount-price edit only re-runs InitGoods with the current goods
            // number; the row's SKU fields are left alone.
            if (e.Column.FieldName == "Quantity" || e.Column.FieldName == "DiscountPrice")
            {
                InitGoods(strGoodsID, drTemp);
            }
            else if (e.Column.FieldName == "Goods_No")
            {
                // For a known goods number, InitGoods and InitGridComeBoxEdit run first, then the
                // barcode, color, length, size and price fields are cleared. This way values tied
                // to the previous goods number do not stay on the row.
                if (KS2_Commons.ExistTableColumnValue("Goods", "Goods_No", strGoodsID) == true)
                {
                    InitGoods(strGoodsID, drTemp);
                    InitGridComeBoxEdit(strGoodsID);
                    drTemp["BarCode"] = "";
                    drTemp["ColorId"] = "";
                    drTemp["Color"] = "";
                    drTemp["Long"] = "";
                    drTemp["Size"] = "";
                    drTemp["DiscountPrice"] = DBNull.Value;
                    drTemp["Discount"] = DBNull.Value;
                    drTemp["TotalFee"] = DBNull.Value;
                }
                else
                {
                    // An unknown goods number only shows a message; the row keeps the typed value
                    // and its other fields are not cleared.
                    BusinessCommon.ShowMessage("货号不存在!", "");
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs on each rebind of the customer grid: Abbrev is moved to position 2, the order key
        /// is hidden, and Abbrev is made read-only so it changes only through the Enter-key picker.
        /// </summary>
        private void devGridControl_CustomerInfo_DataSourceChanged(object sender, EventArgs e)
        {
            Common.GenericCommon.GridViewSetCaption(gridView_CustomerInfo, "",
                new string[] { "RetailOrderID", "Customer_ID", "Abbrev", "Scale" },
                new string[] { "RetailOrderID", "应收户口", "简称", "比例" });

            //设置格子栏数
            gridView_CustomerInfo.Columns["Abbrev"].VisibleIndex = 2;
            gridView_CustomerInfo.Columns["RetailOrderID"].Visible = false;
            gridView_CustomerInfo.Columns["Abbrev"].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Runs on each rebind of the goods grid and re-applies captions and layout.
        /// </summary>
        private void devGridControl_GoodsInfo_DataSourceChanged(object sender, EventArgs e)
        {
            //货品信息
            Common.GenericCommon.GridViewSetCaption(gridView_GoodsInfo, "",
                new string[] { "OldBarCode", "RetailOrderID", "WebGoodsName", "BarCode", "Goods_No", "ColorID", "Color", "Long", "Size", "UnitPrice", "DiscountPrice", "Discount", "Quantity", "TotalFee", "Goods_Name" },
                new string[] { "退货条码", "RetailOrderID", "线上商品名称", "条形码", "货号", "颜色编号", "颜色说明", "内长", "尺码", "吊牌价", "售价", "折扣", "数量", "金额", "线下名称" });

            //设置格子栏数
            gridView_GoodsInfo.Columns["WebGoodsName"].VisibleIndex = 0;
            gridView_GoodsInfo.Columns["Goods_Name"].VisibleIndex = 5;
            gridView_GoodsInfo.Columns["Color"].VisibleIndex = 7;
            // AutoID, SkuPropertiesName, RefundID and RefundStatus get no caption and are only
            // hidden. These lookups assume the bound table contains those columns.
            gridView_GoodsInfo.Columns["AutoID"].Visible = false;
            gridView_GoodsInfo.Columns["SkuPropertiesName"].Visible = false;
            gridView_GoodsInfo.Columns["RefundID"].Visible = false;
            gridView_GoodsInfo.Columns["RefundStatus"].Visible = false;
            gridView_GoodsInfo.Columns["RetailOrderID"].Visible = false;

            //只读项目
            gridView_GoodsInfo.Columns["BarCode"].OptionsColumn.AllowEdit = false;
            gridView_GoodsInfo.Columns["Color"].OptionsColumn.AllowEdit = false;
            gridView_GoodsInfo.Columns["UnitPrice"].OptionsColumn.AllowEdit = false;
            gridView_GoodsInfo.Columns["Discount"].OptionsColumn.AllowEdit = false;
            gridView_GoodsInfo.Columns["TotalFee"].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Same captions and layout as the goods grid, minus the return-barcode column, with the
        /// whole view made read-only.
        /// </summary>
        private void devGridControl_ReturnInfo_DataSourceChanged(object sender, EventArgs e)
        {
            //货品信息
            Common.GenericCommon.GridViewSetCaption(GridView_ReturnInfo, "",
                new string[] { "RetailOrderID", "WebGoodsName", "BarCode", "Goods_No", "ColorID", "Color", "Long", "Size", "UnitPrice", "DiscountPrice", "Discount", "Quantity", "TotalFee", "Goods_Name" },
                new string[] { "RetailOrderID", "线上商品名称", "条形码", "货号", "颜色编号", "颜色说明", "内长", "尺码", "吊牌价", "售价", "折扣", "数量", "金额", "线下名称" });

            // The returned-goods grid is for display only, so editing is turned off for every
            // column.
            GridView_ReturnInfo.OptionsBehavior.Editable = false;

            //设置格子栏数
            GridView_ReturnInfo.Columns["WebGoodsName"].VisibleIndex = 0;
            GridView_ReturnInfo.Columns["Goods_Name"].VisibleIndex = 5;
            GridView_ReturnInfo.Columns["Color"].VisibleIndex = 7;
            GridView_ReturnInfo.Columns["AutoID"].Visible = false;
            GridView_ReturnInfo.Columns["SkuPropertiesName"].Visible = false;
            GridView_ReturnInfo.Columns["RefundID"].Visible = false;
            GridView_ReturnInfo.Columns["RefundStatus"].Visible = false;
            GridView_ReturnInfo.Columns["RetailOrderID"].Visible = false;
        }

        /// <summary>
        /// Any change of focused row reloads the display through ShowData with an empty argument.
        /// </summary>
        private void devGridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowData("");
        }

        /// <summary>
        /// Pressing Enter in the Customer_ID column opens a picker built from the current user's
        /// customer list. A confirmed choice copies Customer_ID and Abbrev into the focused row.
        /// </summary>
        private void gridView分销渠道_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (gridView_CustomerInfo.FocusedColumn.FieldName == "Customer_ID")
                {
                    SelectForm frm = new SelectForm();
                    frm.FilterFieldID = "Customer_ID";
                    frm.FilterTagID = "店铺编号";
                    frm.FilterValueID = "";

                    // The list comes from BusinessCommon.GetCustomerList for GlobalObject.UserID,
                    // so the choices depend on the logged-in user.
                    DataTable dt = BusinessCommon.GetCustomerList(GlobalObject.UserID, true, null);
                    frm.FilterTable = dt;

                    frm.FieldCaptionList = new string[] { "店铺编号", "店铺简称", "店铺名称" };
                    frm.FieldList = new string[] { "Customer_ID", "Abbrev", "Customer_Na" };

                    // Only an OK result writes back; on cancel the row is left unchanged.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        DataRow drReturn = frm.DataRowReturn;
                        DataRow dr = gridView_CustomerInfo.GetDataRow(gridView_CustomerInfo.FocusedRowHandle);
                        dr["Customer_ID"] = drReturn["Customer_ID"];
                        dr["Abbrev"] = drReturn["Abbrev"];
                    }
                    // The picker is disposed whether or not a customer was chosen.
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the Goods_No column looks up the typed goods number through
        /// EnterToGetGoodsIDNew, but only when the value is non-empty.
        /// </summary>
        private void gridView_GoodsInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The key is marked handled for any column, so the grid's own Enter handling does
                // not also run.
                e.Handled = true;
                if (gridView_GoodsInfo.FocusedColumn.FieldName == "Goods_No")
                {
                    // Closing the editor first commits the typed text, so GetFocusedRowCellValue
                    // reads the new value, not the old one.
                    gridView_GoodsInfo.CloseEditor();
                    if (ConvertService.ConvertToString(gridView_GoodsInfo.GetFocusedRowCellValue("Goods_No")) != "")
                    {
                        EnterToGetGoodsIDNew();
                    }
                }
            }
        }

        /// <summary>
        /// When a data row gains focus and has a goods number, InitGridComeBoxEdit runs for that
        /// number. Rows with a negative handle or an empty Goods_No are ignored.
        /// </summary>
        private void gridView_GoodsInfo_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle > -1)
            {
                DataRow drTemp = this.gridView_GoodsInfo.GetDataRow(e.FocusedRowHandle);
                string strGoodsID = Convert.ToString(drTemp["Goods_No"]).Trim();
                if (strGoodsID != "")
                {
                    InitGridComeBoxEdit(strGoodsID);
                }
            }
        }

        /// <summary>
        /// Form-level key presses go to the barcode scanner control's SwitchInput.
        /// </summary>
        private void frmRetailExchange_KeyDown(object sender, KeyEventArgs e)
        {
            this.barcodeInput.SwitchInput(e);
        }

        /// <summary>
        /// New goods rows get a fresh GUID string as AutoID and the current order number, so each
        /// line is unique and linked to the bill.
        /// </summary>
        private void gridView_GoodsInfo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            DataRow dr = gridView_GoodsInfo.GetDataRow(e.RowHandle);

            dr["AutoID"] = Guid.NewGuid().ToString();
            dr["RetailOrderID"] = this.txtRetailOrderID.Text;
        }

        /// <summary>
        /// New customer rows only receive the order number; Customer_ID and Abbrev are filled later
        /// through the Enter-key picker.
        /// </summary>
        private void gridView_CustomerInfo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            DataRow dr = gridView_CustomerInfo.GetDataRow(e.RowHandle);

            dr["RetailOrderID"] = this.txtRetailOrderID.Text;
        }
    }
}
