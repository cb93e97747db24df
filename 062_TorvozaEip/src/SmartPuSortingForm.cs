/*
 * Drives a goods distribution form. The first tab takes the warehouse, dates, goods, channels and
 * rule. The detail tab shows the goods to be assigned, either as one row per goods and channel or,
 * when chkCustomerHorz is checked, as one row per goods and size with one column per channel. The
 * sorting commands walk whichever grid is active, then refresh credit or per-channel amounts.
 * Focus changes filter the credit and order-info grids and load a goods picture on a background
 * worker, tracked by _currentPictureWorker. Output-item settings are read from the report service
 * and saved as a per-user scheme held in _SchemeID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Eip.Controls;
using DevExpress.XtraGrid.Views.Base;
using Torvoza.Report;
using Torvoza.Report.Agent.ReportService;
using Torvoza.Json;
using Torvoza.Report.Common;
using Torvoza.Report.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 配货
    /// </summary>
    public partial class SmartPuSortingForm : Torvoza.Controls.Form
    {
        private const string ModuleName = "智能铺货";
        private const string FileName = "Torvoza.Eip.SmartPuSorting.dll";

        private TextEdit txtManual_ID;
        private Torvoza.Controls.SelectControl sltWarehouse;
        private ComboBoxEdit cboType;
        private MemoEdit txtRemark;
        private Torvoza.Eip.Controls.ButtonEditSelect bmsGoods;
        private DateEdit deSalesTo;
        private DateEdit deSalesFrom;
        private CheckEdit chkCustomerHorz;
        private DateEdit deSorting_Date;
        private SimpleButton btnPrevious;
        private SimpleButton btnNext;
        private Torvoza.Controls.DevGridControl dgDetail;
        private GridView gvDetail;
        private Torvoza.Controls.DevGridControl dgCustomerCredit;
        private GridView gvCustomerCredit;
        private Torvoza.Controls.DevGridControl dgOtherInfo;
        private GridView gvOtherInfo;
        private PictureEdit pictureEdit1;
        private Torvoza.Controls.DevGridControl dgCreditDetail;
        private GridView gvCreditDetail;
        private SimpleButton btnSearchCredit;
        private SimpleButton btnCancel;
        private SimpleButton btnSaveSorting;
        private SimpleButton btnSorting;
        private SimpleButton btnTempSave;
        private SimpleButton btnSerchDetail;
        private SpinEdit seRate;
        private Torvoza.Controls.DevGridControl dgDetailHorz;
        private GridView gvDetailHorz;
        private Torvoza.Controls.DevGridControl dgOtherInfoHorz;
        private GridView gvOtherInfoHorz;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenu1;
        private ComboBoxEdit cboRule;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bcsOtherInfoItem;
        private ButtonEdit bteTemp;
        private Torvoza.Eip.Controls.ButtonEditSelect customerTreeButtonEdit1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage1;
        private GroupControl groupControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private GroupControl groupControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private XtraTabPage xtraTabPage2;
        private PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private SplitContainerControl splitContainerControl1;
        private SplitContainerControl splitContainerControl2;
        private SplitContainerControl splitContainerControl3;
        private SplitContainerControl splitContainerControl4;
        private SplitContainerControl splitContainerControl5;
        private PanelControl panelControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private PanelControl panelControl3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private CheckEdit chkIssuedCustomer;
        private CheckEdit chkstockempty;
        private SimpleButton btnClearQty;
        private ExpandButtons expandButtons1;
        private System.Windows.Forms.Label label13;
        private Torvoza.Controls.ButtonEditOutputItemSelect buttonEditOutputItemSelect1;

        private DataTable _dtGoodsSizeList = null;
        private DataSet _DsSortingRule = null;
        private DataSet _DsSortingRuleDetail = null;
        private DataTable _DtGoodsSizeCancel = null;
        private List<string> ExcludeColumnList = null;
        /// <summary>
        /// Created once with the form and used by initializeOutItem to fetch the output-item list
        /// for strReportDll and strModuleID.
        /// </summary>
        private readonly ReportService reportService = Torvoza.Report.Agent.Service.GetReportService(false);
        /// <summary>
        /// Stays empty until InitializeScheme finds a scheme named strSchemeName.
        /// Btn_OutPutRight_Click uses that emptiness to choose between creating a new scheme and
        /// updating the existing one.
        /// </summary>
        private string _SchemeID = string.Empty;
        /// <summary>
        /// These three strings identify the report module and the scheme name. The output-item
        /// lookup and the scheme lookup and save all rely on them.
        /// </summary>
        string strReportDll = "Torvoza.Fgs.DAL.SmartPuSorting";
        string strModuleID = "Torvoza.Fgs.DAL.SmartPuSortingFind";
        string strSchemeName = "智能铺货输出项目";
        private IContainer components = null;
        /// <summary>
        /// Holds the most recently started picture worker. The completion handler compares its
        /// sender against this field to tell the latest result from older ones.
        /// </summary>
        private BackgroundWorker _currentPictureWorker = null;

        public SmartPuSortingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitData runs before any grid is used, so the defaults and the initial layout are in
        /// place first. The cell-draw, key and double-click handlers are wired here after that
        /// setup.
        /// </summary>
        private void SmartSortingForm_Load(object sender, EventArgs e)
        {
            this.InitData();
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;

            // 如果是出货单的话，就醒目显示
            gvDetail.CustomDrawCell += (se, ev) => {
                // Draws every cell of a row in red when its IsOut value converts to true.
                DataRow dr = gvDetail.GetDataRow(ev.RowHandle);
                if (ConvertService.ConvertToBool(dr["IsOut"]))
                {
                    ev.Appearance.ForeColor = Color.Red;
                }
            };
            this.KeyDown += SmartPuSortingForm_KeyDown;
            this.pictureEdit1.DoubleClick += pictureEdit1_DoubleClick;
        }

        /// <summary>
        /// Opens the picture for whichever detail grid the current layout shows, chosen by the same
        /// checkbox that switches the layouts.
        /// </summary>
        void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            if (this.chkCustomerHorz.Checked)
                BusinessControlComm.ShowPicture(false, this.gvDetailHorz);
            else
                BusinessControlComm.ShowPicture(false, this.gvDetail);
        }

        void SmartPuSortingForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+3 from either the top digit row or the numeric keypad does the same as
            // double-clicking the picture. The handler ignores its arguments, so nulls are passed.
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                this.pictureEdit1_DoubleClick(null, null);
            }
        }

        private void InitData()
        {
            // 铺货日期
            this.deSorting_Date.DateTime = Generic.GetServerDate();
            // The sorting date comes from the server clock, while the sales range defaults to the
            // last seven days on the local clock, ending now.
            this.cboType.Text = "期货";
            this.deSalesFrom.DateTime = System.DateTime.Now.AddDays(-7);
            this.deSalesTo.DateTime = System.DateTime.Now;

            this.customerTreeButtonEdit1.Caption = "渠道选择";
            // Both selectors allow multiple picks, so several channels or goods numbers can be
            // chosen at once.
            this.customerTreeButtonEdit1.FormSelect = new FormSelect() { QueryControl = new QueryCustomer(), IsMultiSelect = true };

            this.bmsGoods.Caption = "货号选择";
            this.bmsGoods.FormSelect = new FormSelect() { QueryControl = new QueryGoods(), IsMultiSelect = true };
            this.bmsGoods.Properties.TextEditStyle = TextEditStyles.Standard;
            this.customerTreeButtonEdit1.ReadOnly = false;

            // 仓库
            this.sltWarehouse.DataSource = BusinessCommon.GetWarehouseList(GlobalObject.UserID, true, null);
            this.sltWarehouse.DisplayMember = "Warehouse_Na";
            this.sltWarehouse.ValueMember = "Warehouse_No";
            this.sltWarehouse.FilterCaption = LanguageManager.GetLanguage("", "", "仓库编号");

            this.sltWarehouse.FieldCaptionList = new string[] { LanguageManager.GetLanguage("", "", "仓库编号"), LanguageManager.GetLanguage("", "", "仓库名称") };
            this.sltWarehouse.FieldList = new string[] { "Warehouse_No", "Warehouse_Na" };

            // 其他显示信息（控制grid显示的列）
            this.bcsOtherInfoItem.NewMultiFrom();
            var newDic = new Dictionary<string, string>();
            newDic.Add("ItemName", LanguageManager.GetLanguage("", "", "编号"));
            newDic.Add("ItemCaption", LanguageManager.GetLanguage("", "", "项目"));
            this.bcsOtherInfoItem.SelectProperties.DataSourceCaptions = newDic;
            this.bcsOtherInfoItem.SelectProperties.DataSource = this.GetOtherInfoItemInit().Tables[0];

            this.bcsOtherInfoItem.SelectProperties.VisibleColumns = new List<string> { this.bcsOtherInfoItem.SelectProperties.SelColName, "ItemCaption" };
            this.bcsOtherInfoItem.SelectProperties.SetSelectData(this.GetOtherInfoItemSelect().Tables[0], "ItemName");

            this.bcsOtherInfoItem.SelectProperties.DisplayFieldName = "ItemCaption";
            // Called after DisplayFieldName is set, so the editor text shows ItemCaption values
            // rather than item numbers.
            this.bcsOtherInfoItem.ResetDisplayText();

            this.initializeOutItem();
            // Best-fit sizing measures at most 100 rows, which bounds the cost on large detail
            // tables.
            this.gvDetail.BestFitMaxRowCount = 100;
            this.gvDetailHorz.BestFitMaxRowCount = 100;
            // Calls the checkbox handler directly with nulls so that the initial layout matches
            // the checkbox's starting state.
            this.chkCustomerHorz_CheckedChanged(null, null);
        }

        #region 输出项目

        /// <summary>
        /// Adds a right-arrow button at index 0, so it comes before the editor's existing buttons;
        /// clicking it saves the current selection. The list of available items arrives as
        /// compressed bytes, which are decompressed to a string and deserialized into a
        /// ResultDataSet whose first table is used. InitializeScheme runs last because it converts
        /// the saved fields against OutputItemData.
        /// </summary>
        private void initializeOutItem()
        {
            EditorButton btn = new EditorButton();
            btn.Kind = ButtonPredefines.Right;
            btn.Click += new System.EventHandler(Btn_OutPutRight_Click);
            this.buttonEditOutputItemSelect1.Properties.Buttons.Insert(0, btn);
            byte[] bytes = reportService.GetOutputItem(strReportDll, strModuleID, GlobalObject.UserID);
            string result = ZipService.Decompress2String(bytes);
            ResultDataSet resultData = Converter.DeserializeObject<ResultDataSet>(result);
            this.buttonEditOutputItemSelect1.OutputItemData = resultData.Result.Tables[0];
            this.InitializeScheme();
        }

        private void InitializeScheme()
        {
            // Only the first scheme with the fixed name is used. If none matches, _SchemeID keeps
            // its current value and the selected items are left as they are.
            DataTable scheme = ReportScheme.SelectSchemeListByModuleIDAndUserNo(this.strModuleID, GlobalObject.UserID);
            DataRow[] dr = scheme.Select("SchemeName='" + this.strSchemeName + "'");
            if (dr.Length > 0)
            {
                this._SchemeID = dr[0]["SchemeID"].ToString();
            }
            if (!string.IsNullOrWhiteSpace(this._SchemeID))
            {
                DataSet schemefield = ReportScheme.SelectSchemeFieldBySchemeID(this._SchemeID);
                // Converts the saved scheme fields into the editor's selected-items shape using
                // the available items. It stores a copy, so later edits to the selection do not
                // touch the converter's result.
                this.buttonEditOutputItemSelect1.OutputItemSelectedData = ReportCommon.ConvertSelectedOutputItem(this.buttonEditOutputItemSelect1.OutputItemData, schemefield.Tables[0]).Copy();
            }
        }

        /// <summary>
        /// Does nothing when no items are selected. The selection is copied into a new DataSet
        /// under the table name ReportSchemeField.
        /// </summary>
        private void Btn_OutPutRight_Click(object sender, EventArgs e)
        {
            if (this.buttonEditOutputItemSelect1.OutputItemSelectedData is null)
            {
                return;
            }
            DataTable data = this.buttonEditOutputItemSelect1.OutputItemSelectedData.Copy();
            data.TableName = "ReportSchemeField";
            DataSet selData = new DataSet();
            selData.Tables.Add(data);
            if (string.IsNullOrWhiteSpace(this._SchemeID))
            {
                // For a first save, a new scheme is created and then InitializeScheme is called
                // again to read back its ID. Later clicks then take the SaveScheme branch and
                // update that scheme instead of creating another.
                ReportScheme.SaveAsScheme(strSchemeName, this.strModuleID, GlobalObject.UserID, true, selData);
                this.InitializeScheme();
            }
            else
            {
                ReportScheme.SaveScheme(this._SchemeID, selData);
            }
        }
        #endregion

        /// <summary>
        /// 配货
        /// </summary>
        private void barItemSorting_ItemClick(object sender, EventArgs e)
        {
            // The wait dialog is closed in finally, so it goes away even if a sorting step throws.
            WaitDialogForm d = null;
            try
            {
                d = new WaitDialogForm();
                d.TopMost = false;
                d.Caption = LanguageManager.GetLanguage("", "", "正在配货......");
                if (!this.chkCustomerHorz.Checked) // 渠道纵向显示状态
                {
                    // In the vertical layout, Sorting is called for every row, and the credit
                    // figures are refreshed once after all rows are done.
                    DataTable dtDetail = (DataTable)dgDetail.DataSource;

                    foreach (DataRow dr in dtDetail.Rows)
                    {
                        this.Sorting(dr);
                    }
                    UpdateCrecitSortingData();
                }
                else  // 渠道横向显式状态
                {
                    // In the horizontal layout, SortingHorz is called for each row and each
                    // channel column. With 3 rows and 2 channel columns that is 6 calls, followed
                    // by UpdateAmountHorz once for each of the 2 columns, after all rows are
                    // processed.
                    DataTable dtDetailHorz = (DataTable)dgDetailHorz.DataSource;

                    foreach (DataRow dr in dtDetailHorz.Rows)
                    {
                        foreach (GridColumn gvColumn in this.gvDetailHorz.Columns)
                        {
                            if (this.IsCustomerColumn(gvColumn))
                                this.SortingHorz(dr, gvColumn.FieldName);
                        }
                    }
                    foreach (GridColumn gvColumn in this.gvDetailHorz.Columns)
                    {
                        if (this.IsCustomerColumn(gvColumn))
                            UpdateAmountHorz(gvColumn.FieldName);
                    }
                }
            }
            finally
            {
                if (d != null)
                {
                    d.Caption = LanguageManager.GetLanguage("", "", "完成");
                    d.Close();
                }
            }
        }

        /// <summary>
        /// 配货（单行配货）
        /// </summary>
        private void barItemSortingByCustomer_ItemClick(object sender, EventArgs e)
        {
            // Limits sorting to one channel. In the vertical layout these are the rows sharing the
            // focused row's Customer_ID; in the horizontal layout it is the focused column, for
            // every row.
            if (!this.chkCustomerHorz.Checked) // 纵向显示
            {
                if (gvDetail.RowCount == 0) return;
                // Single quotes in the ID are doubled, so an ID such as O'B becomes 'O''B' in the
                // Select filter. Matching is exact, with no trimming.
                DataRow[] drs = ((DataTable)dgDetail.DataSource).Select(string.Format("Customer_ID = '{0}'", ConvertService.ConvertToString(gvDetail.GetFocusedRowCellValue("Customer_ID")).Replace("'", "''")));
                foreach (DataRow dr in drs)
                {
                    this.Sorting(dr);
                }
                UpdateCrecitSortingData();
            }
            else  // 横向显式
            {
                if (gvDetailHorz.RowCount == 0) return;
                // Stops silently when the focused column is not a channel column, because no
                // channel can be taken from it.
                if (!IsCustomerColumn(gvDetailHorz.FocusedColumn)) return;
                DataTable dtDetailHorz = (DataTable)dgDetailHorz.DataSource;
                foreach (DataRow dr in dtDetailHorz.Rows)
                {
                    this.SortingHorz(dr, gvDetailHorz.FocusedColumn.FieldName);
                }
                UpdateAmountHorz(gvDetailHorz.FocusedColumn.FieldName);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Next and previous move one tab in either direction, relative to the tab that is
            // currently selected.
            this.xtraTabControl1.SelectedTabPageIndex += 1;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            this.xtraTabControl1.SelectedTabPageIndex -= 1;
        }

        /// <summary>
        /// Sets up the vertical detail grid each time its data source is replaced, and does nothing
        /// when the source is cleared. The Discount, UnitPrice and Amount columns are shown only to
        /// users with the SortingShowBalancePrice right.
        /// </summary>
        private void dgDetail_DataSourceChanged(object sender, EventArgs e)
        {
            if (dgDetail.DataSource == null)
            {
                return;
            }
            LanguageManager.GridViewSetCaption(gvDetail, "", new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "Customer_ID", "Abbrev", "Quantity", "DpPrice", "Discount", "UnitPrice", "Amount" }, new string[] { "货号", "货品名称", "颜色编号", "颜色说明", "内长", "渠道编号", "渠道简称", "数量", "吊牌价", "折扣", "结算价", "结算额" });

            gvDetail.Columns["Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvDetail.Columns["Discount"].DisplayFormat.FormatString = "n2";

            gvDetail.Columns["Brand"].Visible = false;
            gvDetail.Columns["Size_Class"].Visible = false;
            gvDetail.Columns["Category"].Visible = false;
            gvDetail.Columns["Sort"].Visible = false;
            gvDetail.Columns["Region"].Visible = false;
            gvDetail.Columns["isOut"].Visible = false;
            gvDetail.Columns["Level"].Visible = false;

            if (gvDetail.Columns["Discount"] != null) gvDetail.Columns["Discount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvDetail.Columns["UnitPrice"] != null) gvDetail.Columns["UnitPrice"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvDetail.Columns["Amount"] != null) gvDetail.Columns["Amount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");

            // Only size columns can be edited, so users change quantities by size while goods,
            // channel and price fields stay fixed.
            foreach (GridColumn gvColumn in this.gvDetail.Columns)
            {
                if (BusinessCommon.IsSizeColumn(gvColumn.FieldName))
                {
                    gvColumn.OptionsColumn.AllowEdit = true;
                }
                else
                    gvColumn.OptionsColumn.AllowEdit = false;
            }

            DataTable dtDetail = ((DataTable)dgDetail.DataSource);

            // Quantity becomes an expression summing the size columns, up to MaxSizeCount. Amount
            // is Quantity times UnitPrice with nulls counted as 0: sizes 2 and 3 at UnitPrice 10
            // give Quantity 5 and Amount 50, and a null UnitPrice gives 0. Editing a size cell
            // therefore updates both columns and the Amount footer sum. This block assumes Amount
            // exists whenever Quantity does.
            if (dtDetail.Columns["Quantity"] != null)
            {
                dtDetail.Columns["Quantity"].Expression = BusinessCommon.GetSizeTotalExpression(CacheManager.MaxSizeCount);
                dtDetail.Columns["Amount"].Expression = "Isnull(Quantity, 0) * IsNull(UnitPrice, 0)";
                this.gvDetail.Columns["Amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
        }

        private void dgDetailHorz_DataSourceChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// PopulateColumns rebuilds the horizontal grid's columns from its data source, so this
        /// must run after that source is set. Any column settings made before it are replaced.
        /// </summary>
        private void SetDetailHorzGrid()
        {
            (this.gvDetailHorz as DevExpress.XtraGrid.Views.Base.ColumnView).PopulateColumns();
            LanguageManager.GridViewSetCaption(gvDetailHorz, "", new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "Size", "UsableStockQuantity", "SumAssignQuantity", "Quantity", "DpPrice", "Discount", "UnitPrice", "Amount" }, new string[] { "货号", "货品名称", "颜色编号", "颜色说明", "内长", "尺码", "可用库存", "累计分配", "数量", "吊牌价", "折扣", "结算价", "结算额" });

            this.gvDetailHorz.Columns["FieldName"].Visible = false;
            this.gvDetailHorz.Columns["Brand"].Visible = false;
            this.gvDetailHorz.Columns["Size_Class"].Visible = false;
            this.gvDetailHorz.Columns["Category"].Visible = false;

            if (gvDetailHorz.Columns["Discount"] != null) gvDetailHorz.Columns["Discount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvDetailHorz.Columns["UnitPrice"] != null) gvDetailHorz.Columns["UnitPrice"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvDetailHorz.Columns["Amount"] != null) gvDetailHorz.Columns["Amount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            // Channel columns take their captions from the Customer table at this point, before
            // the editability pass.
            this.SetCustomerHorzCaption(gvDetailHorz);

            // Only columns that IsCustomerColumn accepts can be edited. Among those, Discount and
            // UnitPrice stay read-only for users without the SortingEditBalancePrice right.
            foreach (GridColumn gvColumn in this.gvDetailHorz.Columns)
            {
                if (!IsCustomerColumn(gvColumn)) gvColumn.OptionsColumn.AllowEdit = false;
                else
                {
                    if ((gvColumn.FieldName == "Discount" || gvColumn.FieldName == "UnitPrice") && !AccessRightManager.IsHaveRight("SortingEditBalancePrice"))
                    {
                        gvColumn.OptionsColumn.AllowEdit = false;
                    }
                    else gvColumn.OptionsColumn.AllowEdit = true;
                }
            }

            // Builds the SumAssignQuantity expression from the channel columns. For columns C01
            // and C02 it becomes "ISNULL([C01], 0) + ISNULL([C02], 0)". intIndex places " + " only
            // between terms, and the brackets keep unusual field names valid. Each channel column
            // also gets a footer sum.
            string strExpression = "";
            int intIndex = 0;
            foreach (GridColumn gvColumn in this.gvDetailHorz.Columns)
            {
                if (!this.IsCustomerColumn(gvColumn))
                    continue;
                if (intIndex > 0) strExpression += " + ";
                strExpression += "ISNULL([" + gvColumn.FieldName + "], 0)";
                gvColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                intIndex++;
            }
            DataTable dtDetailHorz = (DataTable)dgDetailHorz.DataSource;
            dtDetailHorz.Columns["SumAssignQuantity"].Expression = strExpression;
            this.gvDetailHorz.Columns["SumAssignQuantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }

        /// <summary>
        /// Requires the horizontal detail table to belong to a DataSet that also holds a Customer
        /// table. A column whose trimmed field name matches a Customer_ID is captioned with that
        /// channel's Abbrev, and all other columns keep their captions.
        /// </summary>
        private void SetCustomerHorzCaption(GridView gridView)
        {
            DataTable dt = ((DataTable)this.dgDetailHorz.DataSource);
            foreach (GridColumn gvColumn in gridView.Columns)
            {
                DataRow drCustomer = GenericCommon.GetDataRowByDataTableSelect(
                        dt.DataSet.Tables["Customer"], "Customer_ID = '" + gvColumn.FieldName.Trim() + "'");
                if (drCustomer != null) gvColumn.Caption = ConvertService.ConvertToString(drCustomer["Abbrev"]);
            }
        }

        /// <summary>
        /// Returns early while the grid has no columns, no data source or no focused column, since
        /// the steps below read focused cells and the focused column's name.
        /// </summary>
        private void gvDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.gvDetail.Columns.Count == 0 || this.dgDetail.DataSource == null)
                return;
            if (this.gvDetail.FocusedColumn == null)
                return;

            string goodsNo = ConvertService.ConvertToString(this.gvDetail.GetFocusedRowCellValue("Goods_No")).Trim();
            string customerID = ConvertService.ConvertToString(this.gvDetail.GetFocusedRowCellValue("Customer_ID")).Trim();
            string colorID = ConvertService.ConvertToString(this.gvDetail.GetFocusedRowCellValue("ColorID")).Trim();
            string longValue = ConvertService.ConvertToString(this.gvDetail.GetFocusedRowCellValue("Long")).Trim();

            // Size headers are re-captioned for each focused row, because different rows can use
            // different Size_Class values.
            String[] sizeList = BusinessCommon.GetSizeList(ConvertService.ConvertToString(this.gvDetail.GetFocusedRowCellValue("Size_Class")));
            BusinessCommon.SetGridViewSizeFieldCaption(this.gvDetail, sizeList, CacheManager.MaxSizeCount, false, false);

            // 调整货号/渠道的尺码表是可以输入的
            this.SetSizeColumnEdit(this.gvDetail.FocusedColumn.FieldName);

            #region 客户信用

            // Filters the credit grid to the focused channel, excluding one named item. The
            // customer ID is trimmed and its quotes are doubled before it goes into the filter.
            this.gvCustomerCredit.ActiveFilterString = string.Format("ItemName <> '出货订金代付比例' AND TRIM(Customer_ID) = '{0}'", customerID.Replace("'", "''"));
            UpdateCrecitSortingData();

            #endregion

            #region 客户订货
            if (this.dgOtherInfo.DataSource != null)
            {
                // Filters the order-info grid on goods, color, length and channel, all trimmed, so
                // it shows only the rows behind the focused detail row.
                string strFilter = string.Format("TRIM(Goods_No) = '{0}' AND TRIM(ColorID) = '{1}' AND TRIM(Long) = '{2}' AND TRIM(Customer_ID) = '{3}'", goodsNo.Replace("'", "''"), colorID.Replace("'", "''"), longValue.Replace("'", "''"), customerID.Replace("'", "''"));
                this.gvOtherInfo.ActiveFilterString = strFilter;

                // Copies the size captions S1 to SMaxSizeCount from the detail grid to the
                // order-info grid, so both grids label sizes the same way. With MaxSizeCount 3,
                // the columns S1, S2 and S3 are copied.
                for (int i = CacheManager.MaxSizeCount, j = 1; j <= i; j++)
                {
                    string sizeCaption = "S" + j.ToString();
                    this.gvOtherInfo.Columns[sizeCaption].Caption = this.gvDetail.Columns[sizeCaption].Caption;
                }
            }
            #endregion

            #region 显示商品图片
            // The picture loads asynchronously, so moving focus quickly does not block the UI.
            this.BackgroupShowPicture(goodsNo, colorID);
            BusinessControlComm.ShowPicture(true, gvDetail);
            #endregion
        }

        /// <summary>
        /// A new worker starts on every focus change, and only the latest worker's picture is shown.
        /// </summary>
        private void BackgroupShowPicture(string goodsNo, string colorID)
        {
            // The worker is stored in _currentPictureWorker before it starts, so the field already
            // points at it when its completion handler runs.
            BackgroundWorker shopPictureWorker = new BackgroundWorker();
            this._currentPictureWorker = shopPictureWorker;
            shopPictureWorker.DoWork += backWorkShopPicture_DoWork;
            shopPictureWorker.RunWorkerCompleted += backWorkShopPicture_RunWorkerCompleted;
            shopPictureWorker.RunWorkerAsync(new string[] { goodsNo, colorID });
        }

        private void backWorkShopPicture_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A result from a superseded worker is disposed and never shown.
            if (sender != this._currentPictureWorker)
            {
                Image stale = e.Result as Image;
                if (stale != null) stale.Dispose();
                return;
            }
            // The displayed image is replaced, or cleared when no picture was found. The previous
            // image is disposed only if it differs from the new one.
            Image previous = this.pictureEdit1.Image;
            if (e.Result == null)
            {
                this.pictureEdit1.Image = null;
            }
            else
                this.pictureEdit1.Image = e.Result as Image;
            if (previous != null && previous != this.pictureEdit1.Image) previous.Dispose();
        }

        /// <summary>
        /// Runs off the UI thread and only fetches data, without touching any control. The argument
        /// is the two-element array built by BackgroupShowPicture: goods number, then color ID.
        /// </summary>
        private void backWorkShopPicture_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] args = e.Argument as string[];
            string goodsNo = ConvertService.ConvertToString(args[0]);
            string colorId = ConvertService.ConvertToString(args[1]).Trim();
            GoodsPicture.PictureData picInfo = GoodsPicture.GetGoodsPictureData(goodsNo, colorId, true);
            // The result stays null when no picture data is returned, and the completion handler
            // then clears the picture box.
            e.Result = null;
            if (picInfo != null)
            {
                Image goodsPicture = GenericCommon.BytesToImage(picInfo.Picture);
                e.Result = goodsPicture;
            }
        }

        /// <summary>
        /// Unlike the vertical grid, this handler does not touch credit data. It filters the
        /// horizontal order-info grid on goods, color, length and size, with each value trimmed and
        /// quote-escaped, and then loads the picture in the same way.
        /// </summary>
        private void gvDetailHorz_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this.gvDetailHorz.Columns.Count == 0)
                return;

            string goodsNo = ConvertService.ConvertToString(this.gvDetailHorz.GetFocusedRowCellValue("Goods_No")).Trim();
            string colorID = ConvertService.ConvertToString(this.gvDetailHorz.GetFocusedRowCellValue("ColorID")).Trim();
            string longValue = ConvertService.ConvertToString(this.gvDetailHorz.GetFocusedRowCellValue("Long")).Trim();
            string sizeValue = ConvertService.ConvertToString(this.gvDetailHorz.GetFocusedRowCellValue("Size")).Trim();

            string strFilter = string.Format("TRIM(Goods_No) = '{0}' AND TRIM(ColorID) = '{1}' AND TRIM(Long) = '{2}' AND TRIM(Size) = '{3}'",
                                             goodsNo.Replace("'", "''"), colorID.Replace("'", "''"), longValue.Replace("'", "''"), sizeValue.Replace("'", "''"));
            this.gvOtherInfoHorz.ActiveFilterString = strFilter;

            #region 显示商品图片
            this.BackgroupShowPicture(goodsNo, colorID);
            BusinessControlComm.ShowPicture(true, gvDetailHorz);
            #endregion
        }
    }
}
