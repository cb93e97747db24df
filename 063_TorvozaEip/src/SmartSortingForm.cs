/*
 * Builds a form for allocating stock to order lines. On load it sets default filters, pickers and
 * popup menus, and loads the user's saved output-item scheme from the report service. Allocation
 * runs in one of two layouts, chosen by chkCustomerHorz: a vertical detail grid with size columns
 * S1..Sn, or a horizontal grid with one column per customer. Whole-order allocation first returns
 * quantities already assigned to usable stock and then allocates again. Customer allocation only
 * allocates the focused customer and returns nothing first. Both paths finish with SaveTempStock,
 * and order search is gated by CheckWarehouse.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Json;
using Torvoza.Eip.Controls;
using Torvoza.Report.Agent;
using Torvoza.Report.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Torvoza.Eip.UpdateOccupyStock;

namespace Torvoza.Eip
{
    public partial class SmartSortingForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// Only builds the controls, so _OrderType stays empty and InitData falls back to the
        /// default order type text.
        /// </summary>
        public SmartSortingForm()
        {
            #region Designer Code

            InitializeComponent();

            #endregion

            #region Init Code

            #endregion
        }

        /// <summary>
        /// Builds the controls and keeps the given form in _MdiParent; the order type stays at its
        /// default.
        /// </summary>
        public SmartSortingForm(System.Windows.Forms.Form mdiParent)
        {
            InitializeComponent();
            _MdiParent = mdiParent;
        }

        /// <summary>
        /// A non-empty orderType later replaces the default text of cboOrderType in InitData; the
        /// order ID dataset is only stored here.
        /// </summary>
        public SmartSortingForm(string orderType, DataSet dsOrderID)
        {
            InitializeComponent();
            _OrderType = orderType;
            _DsOrderID = dsOrderID;
        }

        /// <summary>
        /// Starts as Guid.Empty until something assigns an ID.
        /// </summary>
        private Guid _CurrentID = Guid.Empty;
        private string _OrderType = string.Empty;
        private DataSet _DsOrderID = null;
        private DataTable _dtOriginalOtherInfo = null; //记录打开订单时的配货项目
        /// <summary>
        /// Created once with the form; initializeOutItem uses it to fetch the output item list.
        /// </summary>
        private readonly Torvoza.Report.Agent.ReportService.ReportService reportService = Torvoza.Report.Agent.Service.GetReportService(false);
        /// <summary>
        /// One tooltip instance shared by all three allocation popup items and by
        /// barManager1.Items[0] to Items[2].
        /// </summary>
        DevExpress.Utils.SuperToolTip graduationBatchSuperToolTip;
        private System.Windows.Forms.Form _MdiParent;
        private bool _IsChageOrderID = false;
        //模块名称
        private const string ModuleName = "智能配货";
        //dll名称
        private const string FileName = "Torvoza.Eip.SmartSorting.dll";

        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.TextEdit txtManual_ID;
        private Torvoza.Controls.SelectControl sltWarehouse;
        private DevExpress.XtraEditors.ComboBoxEdit cboOrderType;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.DateEdit deOrderTo;
        private DevExpress.XtraEditors.DateEdit deOrderFrom;
        private DevExpress.XtraEditors.CheckEdit chkCustomerHorz;
        private DevExpress.XtraEditors.SimpleButton btnSearchOrder;
        private Torvoza.Controls.DevGridControl dgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraEditors.DateEdit deSorting_Date;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private Torvoza.Controls.DevGridControl dgDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private Torvoza.Controls.DevGridControl dgCustomerCredit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomerCredit;
        private Torvoza.Controls.DevGridControl dgOtherInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOtherInfo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private Torvoza.Controls.DevGridControl dgCreditDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCreditDetail;
        private DevExpress.XtraEditors.SimpleButton btnSearchCredit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSaveSorting;
        private DevExpress.XtraEditors.SimpleButton btnSorting;
        private DevExpress.XtraEditors.SimpleButton btnTempSave;
        private DevExpress.XtraEditors.SimpleButton btnSerchDetail;
        private DevExpress.XtraEditors.SpinEdit seRate;
        private Torvoza.Controls.DevGridControl dgDetailHorz;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetailHorz;
        private Torvoza.Controls.DevGridControl dgOtherInfoHorz;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOtherInfoHorz;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bcsOtherInfoItem;
        private DevExpress.XtraEditors.ButtonEdit bteTemp;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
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
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFull;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNull;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.DateEdit deCheckDateBegin;
        private DevExpress.XtraEditors.DateEdit deCheckDateEnd;
        private DevExpress.XtraEditors.CheckEdit chkFilterZero;
        private DevExpress.XtraEditors.CheckEdit chkSortingByOrderScale;
        private DevExpress.XtraEditors.SimpleButton btnSumSortingQty;
        private DevExpress.XtraEditors.CheckEdit chkQiMa;
        private Torvoza.Eip.Controls.ButtonEditSelect bteCustomer;
        private Torvoza.Eip.Controls.ButtonEditSelect bteGoods;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private ExpandButtons expandButtons1;
        private System.Windows.Forms.Label label13;
        private Torvoza.Controls.ButtonEditOutputItemSelect buttonEditOutputItemSelect1;
        private DevExpress.XtraEditors.SimpleButton btnOccStock;
        private System.ComponentModel.IContainer components = null;

        #region 窗体开启

        /// <summary>
        /// Steps run in this order: handlers are attached, InitData fills defaults, the tooltip is
        /// set, the first tab is selected, and the size count is cached. InitOrderList runs last,
        /// after every control is set up.
        /// </summary>
        private void SmartSortingForm_Load(object sender, EventArgs e)
        {
            this.Disposed += new EventHandler(SmartSortingForm_Disposed);
            this.gvMain.MouseUp += new MouseEventHandler(gvMain_MouseUp);
            InitData();
            InitToolTipController();
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            #region 订单配货
            // Captured once at load; the whole-order allocation reads CacheManager.MaxSizeCount
            // again instead of this field.
            _MaxSizeCount = CacheManager.MaxSizeCount;
            // Paints the whole row red when its IsOut value converts to true; all columns of that
            // row are affected.
            gvDetail.CustomDrawCell += delegate(object se, RowCellCustomDrawEventArgs ev)
            {
                DataRow dr = gvDetail.GetDataRow(ev.RowHandle);
                if (ConvertService.ConvertToBool(dr["IsOut"]) == true)
                    ev.Appearance.ForeColor = Color.FromArgb(255, 0, 0);
            };
            this.KeyDown += SmartSortingForm_KeyDown;
            pictureEdit1.DoubleClick += pictureEdit1_DoubleClick;

            #endregion
            InitOrderList();
        }

        /// <summary>
        /// Shows pictures from the detail grid of the active layout, so the horizontal grid is used
        /// whenever chkCustomerHorz is checked.
        /// </summary>
        void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            if(chkCustomerHorz.Checked)
                BusinessControlComm.ShowPicture(false, gvDetailHorz);
            else
                BusinessControlComm.ShowPicture(false, gvDetail);
        }

        /// <summary>
        /// Ctrl+3 on either the main keys or the numpad opens the picture, and F2 runs the
        /// occupy-stock handler. Both handlers receive null sender and args, so they must not
        /// depend on them.
        /// </summary>
        void SmartSortingForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                pictureEdit1_DoubleClick(null, null);
            }
            else if (e.KeyCode == Keys.F2)
            {
                btnOccStock_Click(null, null);
            }

        }

        /// <summary>
        /// Shows popupMenu1 at the cursor on a right click anywhere except the column header panel;
        /// nothing happens in design mode.
        /// </summary>
        void gvMain_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = (sender as GridView).CalcHitInfo(e.Location);
            if (!hitInfo.InColumnPanel)
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (!this.DesignMode)
                    {
                        popupMenu1.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        #region 订单配货

        private int _MaxSizeCount = 0;
        private List<string> ExcludeColumnList = null;
        private DataTable _DtGoodsSizeCancel = null;
        private DataTable _dtGoodsSizeList = null;
        /// <summary>
        /// Created together with the form, so one instance serves the whole life of the window.
        /// </summary>
        private UpdateOccupyStockCenter SortingUpdateOccupyStock = new UpdateOccupyStockCenter();
        private DataSet _DsOtherInfo = null;
        #endregion
        #endregion
        /// <summary>
        /// These three values identify the output-item report: the DLL and module ID go to the
        /// report service, and strSchemeName finds the user's saved scheme by name.
        /// </summary>
        private string strReportDll = "Torvoza.Fgs.DAL.SmartSorting";
        private string strModuleID = "Torvoza.Fgs.DAL.SmartSortingFind";
        private string strSchemeName = "智能配货输出项目";
        /// <summary>
        /// The sorting date comes from the server, but the order range (one month back to now) and
        /// check range (seven days back to now) use the local clock. The three popup items and
        /// expandButtons1 route to the same allocation handlers.
        /// </summary>
        private void InitData()
        {
            this.deSorting_Date.DateTime = Generic.GetServerDate();
            if (string.IsNullOrWhiteSpace(_OrderType))
                cboOrderType.Text = "期货";
            else
                cboOrderType.Text = _OrderType;
            this.deOrderFrom.DateTime = DateTime.Now.AddMonths(-1);
            this.deOrderTo.DateTime = DateTime.Now;
            this.deCheckDateBegin.DateTime = DateTime.Now.AddDays(-7);
            this.deCheckDateEnd.DateTime = DateTime.Now;
            //订单查询控件
            bteCustomer.Caption = "渠道选择";
            // Both pickers allow several selections; GetOrderCondition merges their data into the
            // search filter.
            bteCustomer.FormSelect = new FormSelect() { QueryControl = new Torvoza.Eip.Controls.QueryCustomer(), IsMultiSelect = true };
            bteGoods.Caption = "货号选择";
            bteGoods.FormSelect = new FormSelect() { QueryControl = new Torvoza.Eip.Controls.QueryGoods(), IsMultiSelect = true };

            // Only warehouses returned for the current user can be picked; Warehouse_No is the
            // value and Warehouse_Na the display text.
            sltWarehouse.DataSource = BusinessCommon.GetWarehouseList(GlobalObject.UserID, true, null);
            sltWarehouse.DisplayMember = "Warehouse_Na";
            sltWarehouse.ValueMember = "Warehouse_No";
            sltWarehouse.FilterCaption = LanguageManager.GetLanguage(string.Empty, string.Empty, "仓库编号");
            sltWarehouse.FieldCaptionList = new string[] { LanguageManager.GetLanguage(string.Empty, string.Empty, "仓库编号"), LanguageManager.GetLanguage(string.Empty, string.Empty, "仓库名称") };
            sltWarehouse.FieldList = new string[] { "Warehouse_No", "Warehouse_Na" };
            expandButtons1.SortingClick += barItemSorting_ItemClick;
            expandButtons1.CustomerClick += barItemSortingByCustomer_ItemClick;
            expandButtons1.AllOneSizeClick += barItemSortingByAllOneSize_ItemClick;

            graduationBatchSuperToolTip = new DevExpress.Utils.SuperToolTip();

            popupMenu = new DevExpress.XtraBars.PopupMenu();
            BarButtonItem tempBarButtonItem = new BarButtonItem();
            tempBarButtonItem.Caption = "自动配货";
            tempBarButtonItem.SuperTip = graduationBatchSuperToolTip;
            tempBarButtonItem.ItemClick += barItemSorting_ItemClick;
            popupMenu.AddItem(tempBarButtonItem);
            this.barManager1.Items.Add(tempBarButtonItem);
            // Index 0, and later 1 and 2, refer to the first three entries of barManager1.Items,
            // which get the shared tooltip.
            barManager1.Items[0].SuperTip = graduationBatchSuperToolTip;

            tempBarButtonItem = new BarButtonItem();
            tempBarButtonItem.Caption = "按渠道配货";
            tempBarButtonItem.SuperTip = graduationBatchSuperToolTip;
            tempBarButtonItem.ItemClick += barItemSortingByCustomer_ItemClick;
            popupMenu.AddItem(tempBarButtonItem);
            this.barManager1.Items.Add(tempBarButtonItem);
            barManager1.Items[1].SuperTip = graduationBatchSuperToolTip;

            tempBarButtonItem = new BarButtonItem();
            tempBarButtonItem.Caption = "齐码配货";
            tempBarButtonItem.SuperTip = graduationBatchSuperToolTip;
            tempBarButtonItem.ItemClick += barItemSortingByAllOneSize_ItemClick;
            popupMenu.AddItem(tempBarButtonItem);
            this.barManager1.Items.Add(tempBarButtonItem);
            barManager1.Items[2].SuperTip = graduationBatchSuperToolTip;

            
            //配货项目查询选择控件初始化
            bcsOtherInfoItem.NewMultiFrom();
            Dictionary<string, string> d_OtherInfoName = new Dictionary<string, string>();
            d_OtherInfoName["ItemName"] = LanguageManager.GetLanguage(string.Empty, string.Empty, "编号");
            d_OtherInfoName["ItemCaption"] = LanguageManager.GetLanguage(string.Empty, string.Empty, "项目");
            bcsOtherInfoItem.SelectProperties.DataSourceCaptions = d_OtherInfoName;
            // GetOtherInfoItemInit supplies all items and GetOtherInfoItemSelect the preselected
            // ones, matched on ItemName. ResetDisplayText runs after both are set so the edit
            // shows the current selection.
            bcsOtherInfoItem.SelectProperties.DataSource = GetOtherInfoItemInit().Tables[0];
            bcsOtherInfoItem.SelectProperties.VisibleColumns = new List<string>() { bcsOtherInfoItem.SelectProperties.SelColName, "ItemCaption" };
            bcsOtherInfoItem.SelectProperties.SetSelectData(GetOtherInfoItemSelect().Tables[0], "ItemName");
            bcsOtherInfoItem.SelectProperties.DisplayFieldName = "ItemCaption";
            bcsOtherInfoItem.ResetDisplayText();

            // The output items must load before the layout handler runs. Calling
            // chkCustomerHorz_CheckedChanged with nulls applies the layout for the checkbox's
            // initial state.
            initializeOutItem();
            chkCustomerHorz_CheckedChanged(null, null);

            // Only a stored value of exactly "1" checks the box; any other value, including an
            // empty one, leaves it unchecked.
            chkQiMa.Checked = BusinessCommon.GetUserIni(GlobalObject.UserID, "SmartSortingQiMa") == "1";
        }



        /// <summary>
        /// Adds a left-side button at index 0 that saves the scheme. The item list arrives as
        /// compressed bytes, is decompressed to JSON and read as a ResultDataSet. Its first table
        /// must be in place before InitializeScheme, because the selected items are mapped against
        /// it.
        /// </summary>
        private void initializeOutItem()
        {
            EditorButton OutPuteRightButton = new EditorButton();
            OutPuteRightButton.Kind = ButtonPredefines.Left;
            OutPuteRightButton.Click += Btn_OutPutRight_Click;//创建单据右边editor按钮的点击事件
            this.buttonEditOutputItemSelect1.Properties.Buttons.Insert(0, OutPuteRightButton);
            //报表方案

            byte[] rsByte = reportService.GetOutputItem(strReportDll, strModuleID, GlobalObject.UserID);
            string rs = ZipService.Decompress2String(rsByte);
            ResultDataSet result = Torvoza.Json.Converter.DeserializeObject<ResultDataSet>(rs);

            buttonEditOutputItemSelect1.OutputItemData = result.Result.Tables[0];
            InitializeScheme();

        }
        /// <summary>
        /// Empty until a scheme named strSchemeName is found; it decides between save-as and
        /// overwrite in Btn_OutPutRight_Click.
        /// </summary>
        private string _SchemeID = string.Empty;
        /// <summary>
        /// The first row whose name matches strSchemeName supplies the scheme ID. When no row
        /// matches, _SchemeID keeps its earlier value, and while it is empty the default fields
        /// from GetDefaultSchemeOutPut are selected. The selection is passed as a copy so the
        /// control owns its table.
        /// </summary>
        private void InitializeScheme()
        {
            DataTable dt = ReportScheme.SelectSchemeListByModuleIDAndUserNo(strModuleID, GlobalObject.UserID);
            DataRow[] dr = dt.Select("SchemeName='" + strSchemeName + "'");
            if (dr.Length > 0)
            {
                _SchemeID = dr[0]["SchemeID"].ToString();
            }
            if (!string.IsNullOrWhiteSpace(_SchemeID))
            {
                DataSet dataSet = ReportScheme.SelectSchemeFieldBySchemeID(_SchemeID);
                buttonEditOutputItemSelect1.OutputItemSelectedData = ReportCommon.ConvertSelectedOutputItem(buttonEditOutputItemSelect1.OutputItemData, dataSet.Tables[0]).Copy();
            }
            else
            {
                DataTable dt2 = GetDefaultSchemeOutPut();
                buttonEditOutputItemSelect1.OutputItemSelectedData = ReportCommon.ConvertSelectedOutputItem(buttonEditOutputItemSelect1.OutputItemData, dt2).Copy();
            }

        }

        /// <summary>
        /// Returns three field names with OrderIndex 1 to 3, giving their display order when no
        /// saved scheme exists.
        /// </summary>
        private DataTable GetDefaultSchemeOutPut()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("FieldName", typeof(string));
            dt.Columns.Add("OrderIndex", typeof(int));
            dt.Rows.Add(new object[] { "类别", 1 });
            dt.Rows.Add(new object[] { "年份", 2 });
            dt.Rows.Add(new object[] { "季节", 3 });

            return dt;
        }

        /// <summary>
        /// 保存方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_OutPutRight_Click(object sender, EventArgs e)
        {
            // With nothing selected there is nothing to save, so the click is ignored.
            if (buttonEditOutputItemSelect1.OutputItemSelectedData == null)
            {
                return;
            }
            DataTable dtSchemeField = buttonEditOutputItemSelect1.OutputItemSelectedData.Copy();
            // The copy is named ReportSchemeField before being wrapped in a DataSet for the scheme
            // calls.
            dtSchemeField.TableName = "ReportSchemeField";
            DataSet re = new DataSet();
            re.Tables.Add(dtSchemeField);
            if (string.IsNullOrWhiteSpace(_SchemeID))
            {
                // After a save-as, InitializeScheme reloads the list so _SchemeID picks up the new
                // scheme. The next click then overwrites it instead of creating another.
                ReportScheme.SaveAsScheme(strSchemeName, strModuleID, GlobalObject.UserID, true, re);
                InitializeScheme();
            }
            else
            {
                ReportScheme.SaveScheme(_SchemeID, re);
            }
        }

        /// <summary>
        /// 初始化QQ样式的toolBar提示
        /// </summary>
        private void InitToolTipController()
        {
            //设置ToolTip格式:工具栏
            DevExpress.Utils.ToolTipController ToolTipForCheckDate = new DevExpress.Utils.ToolTipController();
            // Keeps the tooltip open for 10000 ms (10 seconds); it is attached only to
            // chkSortingByOrderScale.
            ToolTipForCheckDate.AutoPopDelay = 10000;
            ToolTipForCheckDate.Rounded = true;
            ToolTipForCheckDate.ShowBeak = true;
            ToolTipForCheckDate.ToolTipLocation = DevExpress.Utils.ToolTipLocation.TopRight;
            chkSortingByOrderScale.ToolTipController = ToolTipForCheckDate;
            chkSortingByOrderScale.ToolTip = "渠道订单按其在总渠道订单的占比配货";
        }

        #region 整单配货

        /// <summary>
        /// In the vertical layout, dt and dtCust are the same table, the detail grid source. If any
        /// quantity is already assigned, each positive size cell is first added back to the
        /// matching stock rows and every size cell is reset to 0. After that, Sorting runs on every
        /// row. The horizontal layout does the same with customer columns.
        /// </summary>
        private void barItemSorting_ItemClick(object sender, EventArgs e)
        {
            if (!chkCustomerHorz.Checked)
            {
                DataTable dt = (DataTable)dgDetail.DataSource;
                DataTable dtOtherInfo = (DataTable)dgOtherInfo.DataSource;
                DataTable dtCust = (DataTable)dgDetail.DataSource;
                int sizeCount = CacheManager.MaxSizeCount;
                // The return step is skipped when the summed Quantity is 0 or less, and the rows
                // go straight to Sorting.
                if (ConvertService.ConvertToInt(dtCust.Compute("SUM(Quantity)", "")) > 0)
                {
                    foreach (DataRow dr in dtCust.Rows)
                    {
                        // This filter matches goods, color and length exactly as stored, unlike
                        // the trimmed, case-insensitive match used for the OrderOweDetail row.
                        string expression = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND ItemKey = 'UsableStock'", dr["goods_No"], dr["colorID"], dr["Long"]);
                        DataRow[] drs = dtOtherInfo.Select(expression);

                        // The OrderOweDetail row is matched by goods, color, length, customer and
                        // order, trimmed and case-insensitive. When nothing matches, drRow is null
                        // and only the usable stock rows get the released quantity back.
                        var rs = dtOtherInfo.AsEnumerable().Where(r => ConvertService.ConvertToString(r["Goods_No"]).Trim().Equals(dr["goods_No"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)
                            && ConvertService.ConvertToString(r["ColorID"]).Trim().Equals(dr["colorID"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)
                            && ConvertService.ConvertToString(r["Long"]).Trim().Equals(dr["Long"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)
                            && ConvertService.ConvertToString(r["Customer_ID"]).Trim().Equals(dr["Customer_ID"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)
                            && ConvertService.ConvertToString(r["OrderID"]).Trim().Equals(dr["OrderID"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)
                            && ConvertService.ConvertToString(r["ItemKey"]).Trim().Equals("OrderOweDetail", StringComparison.OrdinalIgnoreCase)).ToArray();
                        DataRow drRow = rs.FirstOrDefault();
                        // Example: a row with S2 = 3 and a usable stock row with S2 = 5 leaves the
                        // stock row at 8, and the row's S2 is set to 0 before Sorting allocates it
                        // again.
                        for (int i = 1; i <= sizeCount; i++)
                        {
                            string colName = "S" + i.ToString();
                            if (ConvertService.ConvertToInt(dr[colName]) > 0)
                            {
                                foreach (DataRow d in drs)
                                {
                                    d[colName] = ConvertService.ConvertToInt(d[colName]) + ConvertService.ConvertToInt(dr[colName]);
                                }
                                if (drRow != null && ConvertService.ConvertToInt(dr[colName]) > 0)
                                    drRow[colName] = ConvertService.ConvertToInt(drRow[colName]) + ConvertService.ConvertToInt(dr[colName]);
                            }
                            //清空明细
                            dr[colName] = 0;
                        }
                    }
                }
                foreach (DataRow dr in dt.Rows)
                {
                    Sorting(dr, dtOtherInfo, dtCust);
                }
                // Only the vertical layout refreshes credit data here; the horizontal branch has
                // no matching call.
                UpdateCrecitSortingData();
            }
            else
            {
                DataTable dt = (DataTable)dgDetailHorz.DataSource;
                if (ConvertService.ConvertToInt(dt.Compute("SUM(SumAssignQuantity)", "")) > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        foreach (GridColumn dc in gvDetailHorz.Columns)
                        {
                            if (IsCustomerColumn(dc))
                            {
                                if (ConvertService.ConvertToInt(dr[dc.FieldName]) > 0)
                                {
                                    // Example: a customer cell of 4 with UsableStockQuantity 10
                                    // turns the stock into 14 and the cell into 0 before
                                    // SortingHorz runs.
                                    dr["UsableStockQuantity"] = ConvertService.ConvertToInt(dr["UsableStockQuantity"]) + ConvertService.ConvertToInt(dr[dc.FieldName]);
                                }
                                dr[dc.FieldName] = 0;
                            }
                        }
                    }
                }
                // Every customer column of every row is allocated again, column by column in grid
                // column order.
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (GridColumn dc in gvDetailHorz.Columns)
                    {
                        if (IsCustomerColumn(dc))
                            SortingHorz(dr, dc.FieldName);
                    }
                }
            }
            // Runs after either layout, so the temporary stock reflects the newly allocated
            // quantities.
            SaveTempStock();

        }
        #endregion

        #region 渠道配货

        /// <summary>
        /// Allocates only the focused customer and does not return that customer's earlier
        /// quantities first. If the grid is empty, or the focused horizontal column is not a
        /// customer column, it returns early and SaveTempStock is skipped.
        /// </summary>
        private void barItemSortingByCustomer_ItemClick(object sender, EventArgs e)
        {
            if (!chkCustomerHorz.Checked)
            {
                if (gvDetail.RowCount == 0)
                    return;
                DataTable dt = (DataTable)dgDetail.DataSource;
                DataTable dtOtherInfo = (DataTable)dgOtherInfo.DataSource;
                // Rows are chosen by the Customer_ID of the focused row, so every line of that
                // customer is allocated, not just the focused line.
                DataRow[] rows = dt.Select(string.Format("Customer_ID = '{0}'", gvDetail.GetFocusedRowCellValue("Customer_ID")));
                foreach (DataRow dr in rows)
                {
                    Sorting(dr, dtOtherInfo, dt);
                }
                UpdateCrecitSortingData();
            }
            else
            {
                if (gvDetailHorz.RowCount == 0)
                    return;
                if (!IsCustomerColumn(gvDetailHorz.FocusedColumn))
                    return;
                DataTable dt = (DataTable)dgDetailHorz.DataSource;
                foreach (DataRow dr in dt.Rows)
                {
                    SortingHorz(dr, gvDetailHorz.FocusedColumn.FieldName);
                }
                // Only the allocated customer column gets its amount refreshed.
                UpdateAmountHorz(gvDetailHorz.FocusedColumn.FieldName);
            }
            SaveTempStock();

        }
        #endregion

        #region 前端数据操作逻辑

        /// <summary>
        /// 获取条件数据集
        /// </summary>
        /// <returns></returns>
        private DataSet GetCondition()
        {
            // The first filter table is renamed Condition and receives the raw EditValue of the
            // check date range, which may be null if a date is cleared.
            DataSet ds = BusinessCommon.GetFilterDataSet();
            DataTable dtQueryCondition = ds.Tables[0];
            dtQueryCondition.TableName = "Condition";
            BusinessCommon.AddFilter("BeginDate", deCheckDateBegin.EditValue, dtQueryCondition);
            BusinessCommon.AddFilter("EndDate", deCheckDateEnd.EditValue, dtQueryCondition);
            return ds;
        }

        /// <summary>
        /// The filter always carries the current user, IsEditRight = 1, the order date range and
        /// the order type text. Customer and goods selections are merged in only when the picker
        /// shows text and GetData returns data.
        /// </summary>
        private DataSet GetOrderCondition()
        {
            DataSet ds = BusinessCommon.GetFilterDataSet();
            DataTable dtQueryCondition = ds.Tables[0];
            BusinessCommon.AddFilter("__userno", GlobalObject.UserID, dtQueryCondition);
            BusinessCommon.AddFilter("IsEditRight", 1, dtQueryCondition);
            BusinessCommon.AddFilter("order_datebegin", deOrderFrom.DateTime, dtQueryCondition);
            BusinessCommon.AddFilter("order_dateend", deOrderTo.DateTime, dtQueryCondition);
            BusinessCommon.AddFilter("Type", cboOrderType.Text, dtQueryCondition);
            if (bteCustomer.Text != string.Empty && bteCustomer.GetData() != null)
            {
                ds.Merge(bteCustomer.GetData());
            }

            if (bteGoods.Text != string.Empty && bteGoods.GetData() != null)
            {
                ds.Merge(bteGoods.GetData());
            }
            return ds;
        }

        /// <summary>
        /// Nothing is searched unless CheckWarehouse passes; the first result table replaces the
        /// main grid source and the columns are resized to fit.
        /// </summary>
        private void btnSearchOrder_Click(object sender, EventArgs e)
        {
            if (!CheckWarehouse())
                return;
            DataSet retDataSet = Torvoza.Fgs.Agent.SmartSorting.FindOrders(GetOrderCondition());
            this.dgMain.DataSource = retDataSet.Tables[0];
            GenericCommon.GridViewBestFitColumns(this.gvMain);
        }
        #endregion
    }
}
