/*
 * Drives a bill list screen that shows report query results in a paged grid, with filtering done
 * on the server. Bill must be assigned before ReportControl, because the ReportControl setter
 * reads Bill's IDs and wires the page bar, mouse, grid and filter events. Query sends compressed
 * conditions to ReportService and loads the parsed tables into the control; each later page
 * request then fetches rows by page index and hands them to the bill form's DataSource. A column
 * filter is stored on the server under the per-instance _FilterID, and IsFilter decides whether
 * paging and value lists read from that key or from Bill.ID. DropTempData removes exported
 * workbooks and both server-side result sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Regent.LocalBusiness;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Report.Agent;
using Torvoza.Report.Core;
using Torvoza.Report.Common;
using Torvoza.Report.Agent.ReportService;
using Torvoza.Json;
using System.IO;

namespace Torvoza.Eip
{
    /// <summary>
    /// 单据列表功能控制
    /// </summary>
    public class BillListController
    {
        /// <summary>
        /// Name of the optional boolean checkbox column. Filter popups, filter refreshes and export
        /// all skip this column.
        /// </summary>
        private const string FIELDNAME_SELECT = "Select";

        /// <summary>
        /// ReportService
        /// </summary>
        public ReportService ReportService { get; set; }

        private ReportControl _ReportControl;
        /// <summary>
        /// 报表控件
        /// </summary>
        public ReportControl ReportControl
        {
            get { return _ReportControl; }
            set
            {
                // The backing field is set first because every later step in the setter reads the
                // control back through the property.
                _ReportControl = value;
                // Removing the handler before adding it keeps a single GetData subscription when
                // the same control is assigned again.
                ReportControl.PageBar.GetData -= PageBar_GetData;
                ReportControl.PageBar.GetData += PageBar_GetData;

                ReportControl.PageBar.IsHaveAllRecord = true;
                // Initialize runs after IsHaveAllRecord is set, so the page size list is built
                // with the all-records choice included.
                ReportControl.PageBar.Initialize();

                if (CacheManager.GetOption("DefaultReportQueryType") == "1")
                {
                    // Runs after Initialize, so the page size list it counts is already filled.
                    SetPageBarSelectLastIndex();
                }
                if (CacheManager.GetOption("ReportColumnFilterMode") == "1")
                {
                    _ReportControl.FilterPopupMode = FilterPopupMode.CheckedList;
                }

                // Bill must already be assigned here; otherwise these reads throw a
                // NullReferenceException.
                ReportControl.ReportID = Bill.ID;
                ReportControl.ReportDll = Bill.FindReportDll;
                ReportControl.ReportModuleID = Bill.FindReportModuleID;

                ReportControl.MouseUp += reportControl1_MouseUp;
                ReportControl.DoubleClick += reportControl1_DoubleClick;

                ReportControl.GridViewChanged += ReportControl_GridViewChanged;

                ReportControl.ShowColumnChooser = false;

                // The screening handlers are hooked only when the option is false. The constructor
                // stores the same option in IsKS2_UpdateWithStandAlonePatchPackage, which
                // PageBar_GetData uses to pick the paging call.
                if (!ConvertService.ConvertToBool(CacheManager.GetOption("KS2_UpdateWithStandAlonePatchPackage")))
                {
                    LoadingScreeningRelatedEvents();
                }
            }
        }

        private void SetPageBarSelectLastIndex()
        {
            // Sets the selected index to the number of entries in PageSizeList. For example, with
            // four listed sizes the index becomes 4.
            ReportControl.PageBar.PageCountListSelectedIndex = ReportControl.PageBar.PageSizeList.Count();
        }

        /// <summary>
        /// Each event is unsubscribed before it is subscribed, so running this again never attaches
        /// a handler twice.
        /// </summary>
        private void LoadingScreeningRelatedEvents()
        {
            _ReportControl.ShowFilterPopupListBox -= ReportControl1_ShowFilterPopupListBox;
            _ReportControl.ShowFilterPopupListBox += ReportControl1_ShowFilterPopupListBox;

            _ReportControl.ShowFilterPopupCheckedListBox -= ReportControl1_ShowFilterPopupCheckedListBox;
            _ReportControl.ShowFilterPopupCheckedListBox += ReportControl1_ShowFilterPopupCheckedListBox;

            _ReportControl.ActiveFilter_Changed -= ReportControl1_ActiveFilter_Changed;
            _ReportControl.ActiveFilter_Changed += ReportControl1_ActiveFilter_Changed;

            _ReportControl.FilterControlBeforeShowValueEditor -= ReportControl1_FilterControlBeforeShowValueEditor;
            _ReportControl.FilterControlBeforeShowValueEditor += ReportControl1_FilterControlBeforeShowValueEditor;

            _ReportControl.PageBar.PageCountListSelectedIndexChanged -= PageBar_PageCountListSelectedIndexChanged;
            _ReportControl.PageBar.PageCountListSelectedIndexChanged += PageBar_PageCountListSelectedIndexChanged;
        }

        /// <summary>
        /// Records that CustomDrawCell has been attached once, so ReportControl_GridViewChanged
        /// knows to detach it before attaching it again.
        /// </summary>
        private bool addCustomDrawCellEvent = false;

        /// <summary>
        /// Per-instance key for the server-side filtered result set. RefushFilter writes it, and
        /// Query and DropTempData drop it.
        /// </summary>
        private string _FilterID = Guid.NewGuid().ToString();

        /// <summary>
        /// 是否处于筛选状态
        /// </summary>
        public bool IsFilter { get; set; }

        /// <summary>
        /// Read once in the constructor. When true, paging uses GetReportDataByPageIndex; when
        /// false, it uses the V2 call.
        /// </summary>
        private bool IsKS2_UpdateWithStandAlonePatchPackage { get; set; }

        /// <summary>
        /// 是否需要添加选择字段
        /// </summary>
        public bool IsAddSelectField { get; set; }

        private FormBillNormalEx _FormBill;

        /// <summary>
        /// 单据
        /// </summary>
        public FormBillNormalEx Bill
        {
            get { return _FormBill; }
            set { _FormBill = value; }
        }

        /// <summary>
        /// The report service is fetched eagerly, so Query and the paging calls can use it without
        /// a null check.
        /// </summary>
        public BillListController()
        {
            IsAddSelectField = false;
            ReportService = Service.GetReportService(false);

            // Skips reading cached options while a designer hosts the instance.
            if(!DesignMode)
                IsKS2_UpdateWithStandAlonePatchPackage = ConvertService.ConvertToBool(CacheManager.GetOption("KS2_UpdateWithStandAlonePatchPackage"));
        }

        /// <summary>
        /// Gets a value indicating whether this custom control is currently in design mode.
        /// </summary>
        /// <value>true if this instance is in design mode; otherwise, false.</value>
        private bool DesignMode
        {
            get
            {
                bool isDesignMode = false;

                // See if LicenseManager tells us the control is in DesignMode.
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    isDesignMode = true;
                }

                // The designer may also be hosted by the Visual Studio process itself.
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    isDesignMode = true;
                }

                return isDesignMode;
            }
        }

        /// <summary>
        /// 查询报表
        /// </summary>
        public void Query(DataSet queryCondition)
        {
            try
            {
                // Clears any earlier filtered set before a new query. Errors are swallowed so a
                // missing set cannot block the query.
                ReportService.DropReportData(_FilterID);
            }
            catch (Exception)
            {
            }
            // The condition set is compressed before sending, and the reply is decompressed back
            // into a DataSet.
            DataSet ds = ZipService.DecompressBigData(ReportService.Query(Bill.ID, Bill.FindReportDll, Bill.FindReportModuleID, GlobalObject.UserID, ZipService.CompressBigData(queryCondition)));

            int recordCount;
            DataTable dtPageDataSource;
            DataTable dtAllDataSource;
            DataTable dtModelDefination;
            // Splits the reply into the total row count, the first page, the full data and the
            // column model definition.
            ReportCommon.ParseQueryData(ds, out recordCount, out dtPageDataSource, out dtAllDataSource
                , out dtModelDefination);

            ReportControl.InitializeData(dtPageDataSource, dtAllDataSource, dtModelDefination);
            // A fresh query is unfiltered, so paging goes back to reading by ReportID.
            IsFilter = false;
            ReportControl.PageBar.SetPageData(recordCount);
            // The unfiltered count is kept so RestorePageCount can put the page bar back after a
            // filter is cleared.
            ReportControl.RecordCount = recordCount;
        }

        /// <summary>
        /// 获取输出项目
        /// </summary>
        public DataSet GetOutputItem()
        {
            // The service returns a compressed JSON string, which is deserialized into
            // ResultDataSet; its Result is returned.
            byte[] colszValue = ReportService.GetOutputItem(Bill.FindReportDll, Bill.FindReportModuleID, GlobalObject.UserID);
            var jsonString = ZipService.Decompress2String(colszValue);
            var resultDataSet = Converter.DeserializeObject<ResultDataSet>(jsonString);

            return resultDataSet.Result;
        }

        /// <summary>
        /// 删除临时文件
        /// </summary>
        public void DropTempData()
        {
            try
            {
                // Removes exported workbooks under the application's Data\Report folder whose
                // names start with the form's caption. For example, a caption of Orders gives the
                // pattern Orders*.xlsx.
                string path = string.Format(@"{0}Data\Report", AppDomain.CurrentDomain.BaseDirectory);
                // Bill must be a Windows Forms Form here; the cast reads its Text as the file name
                // prefix.
                string fileSearchPattern = string.Format(@"{0}*.xlsx", ((System.Windows.Forms.Form)Bill).Text);
                List<string> files = Directory.EnumerateFiles(path, fileSearchPattern).ToList();
                foreach (string fileName in files)
                {
                    File.Delete(fileName);
                }
            }
            catch
            {
            }
            // Kept as a separate try, so a file error never stops the server cleanup. If dropping
            // Bill.ID fails, though, the _FilterID set is not dropped.
            try
            {
                ReportService.DropReportData(Bill.ID);
                ReportService.DropReportData(_FilterID);
            }
            catch
            {
            }
        }

        private void PageBar_GetData(object sender, EventArgs e)
        {
            // True selects the original paging call; false selects the V2 call, which also passes
            // ReportID.
            if (IsKS2_UpdateWithStandAlonePatchPackage)
            {
                GetReportDataByPageIndex();
            }
            else
            {
                GetReportDataByPageIndexV2();
            }
        }

        private void GetReportDataByPageIndex()
        {
            // While a filter is active, pages come from the filtered set under _FilterID;
            // otherwise they come from the report's own ID. Only the first table of the
            // decompressed reply becomes the form's data.
            byte[] colszValue = ReportService.GetReportDataByPageIndex(IsFilter ? _FilterID : ReportControl.ReportID
                                                                , ReportControl.ReportDll
                                                                , ReportControl.ReportModuleID
                                                                , ReportControl.PageBar.PageIndex
                                                                , ReportControl.PageBar.PageSize);
            ((FormBill)Bill).DataSource = ZipService.DecompressBigData(colszValue).Tables[0];
        }

        private void GetReportDataByPageIndexV2()
        {
            // Same key choice as the other paging call, with ReportID added as a last argument.
            byte[] colszValue = ReportService.GetReportDataByPageIndexV2(IsFilter ? _FilterID : ReportControl.ReportID
                                                            , ReportControl.ReportDll
                                                            , ReportControl.ReportModuleID
                                                            , ReportControl.PageBar.PageIndex
                                                            , ReportControl.PageBar.PageSize, ReportControl.ReportID);
            ((FormBill)Bill).DataSource = ZipService.DecompressBigData(colszValue).Tables[0];
        }

        /// <summary>
        /// Takes the page table just set on the bill form, optionally adds the checkbox column,
        /// then binds it to the control.
        /// </summary>
        private void FormBill_DataSourceChanged(object sender)
        {
            var PageDataSource = (DataTable)((FormBill)Bill).DataSource;

            // The Contains check keeps the column from being added twice when the same table comes
            // back.
            if (IsAddSelectField && !PageDataSource.Columns.Contains(FIELDNAME_SELECT))
            {
                // SetOrdinal(0) makes Select the first column, and every existing row starts
                // unchecked.
                PageDataSource.Columns.Add(FIELDNAME_SELECT, typeof (bool)).SetOrdinal(0);
                GenericCommon.SetDataTableFieldValue(FIELDNAME_SELECT, false, PageDataSource);
            }

            ReportControl.DataSource = PageDataSource;
            ReportControl.BestFitColumns();
            // Must run after binding, because it walks the grid columns that binding creates.
            GridViewAppendSelectField();
        }

        private void GridViewAppendSelectField()
        {
            if(!IsAddSelectField)
                return;

            // The view becomes editable, but the loop below leaves only the Select column open to
            // edits. The name match ignores case.
            ReportControl.GridView.OptionsBehavior.Editable = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in ReportControl.GridView.Columns)
            {
                if (gridColumn.FieldName.Equals(FIELDNAME_SELECT, StringComparison.OrdinalIgnoreCase))
                {
                    gridColumn.OptionsColumn.AllowEdit = true;
                    gridColumn.VisibleIndex = 0;
                    gridColumn.Caption = "选择";
                    gridColumn.BestFit();
                }
                else
                {
                    gridColumn.OptionsColumn.AllowEdit = false;
                }
            }
        }

        /// <summary>
        /// 使用指定的值来填充窗体上的数据列表
        /// </summary>
        public DataTable BillListAddNewRow(object dtBillList, string billID, string billIDField, string[] fieldList, object[] fieldValueList)
        {
            // With no table given, the call re-runs the report for one bill ID and returns null.
            // With a table, it appends one row and also returns null.
            DataTable dt = null;

            if (dtBillList == null)
            {
                DataSet ds = new DataSet();
                DataTable dtParameter = new DataTable();
                ds.Tables.Add(dtParameter);

                dtParameter.Columns.Add("ID", typeof(string));
                dtParameter.Columns.Add("Caption", typeof(string));
                dtParameter.Columns.Add("Data", typeof(string));
                dtParameter.Columns.Add("ConditionType", typeof(int));
                // The single condition row holds the lowercased key field as ID, an empty caption,
                // the bill ID as data and condition type 1, inside a table named __data__.
                dtParameter.Rows.Add(billIDField.ToLower(), "", billID, 1);
                dtParameter.TableName = "__data__";

                DataTable dtOutputItem = null;
                // Looks up a GetOutputItemSelect property on the bill form by reflection and, if
                // it is present and not null, adds its table to the condition set.
                if (_FormBill.GetType().GetProperty("GetOutputItemSelect") != null)
                    dtOutputItem = (DataTable)_FormBill.GetType().GetProperty("GetOutputItemSelect").GetValue(_FormBill, null);
                if (dtOutputItem != null)
                    ds.Tables.Add(dtOutputItem);

                Query(ds);

                return dt;
            }
            else
            {
                if (fieldList == null || fieldValueList == null)
                    return null;

                dt = (DataTable)dtBillList;
                DataRow dr = dt.NewRow();

                // Keeps its last value across iterations. For example, fields {A,B,C} with values
                // {1,2} give A=1, B=2 and C=2.
                object valueNewRow = "";
                string fileNameNewRow = "";

                for (int j = 0; j < fieldList.Length; j++)
                {
                    // Field names are trimmed. Values are matched by position, so with fields
                    // {A,X,B} and values {1,2,3}, where column X does not exist, A gets 1 and B
                    // gets 3.
                    fileNameNewRow = fieldList[j].Trim();

                    if (dt.Columns.Contains(fileNameNewRow))    //不存在的列忽略
                    {
                        if (j < fieldValueList.Length)
                            valueNewRow = fieldValueList[j];

                        dr[fileNameNewRow] = valueNewRow;
                    }
                }
                dt.Rows.Add(dr);

                return null;
            }
        }

        /// <summary>
        /// 查询报表的主表所有数据
        /// </summary>
        public DataTable GetReportAllData(DataSet queryCondition)
        {
            // Runs the same query as Query, under Bill.ID, but leaves the control and the filter
            // state untouched.
            DataSet ds = ZipService.DecompressBigData(ReportService.Query(Bill.ID, Bill.FindReportDll, Bill.FindReportModuleID, GlobalObject.UserID, ZipService.CompressBigData(queryCondition)));
            int recordCount;
            DataTable dtPageDataSource;
            DataTable dtAllDataSource;
            DataTable dtModelDefination;
            ReportCommon.ParseQueryData(ds, out recordCount, out dtPageDataSource, out dtAllDataSource
                , out dtModelDefination);

            // Asking for page 1 with a page size equal to the record count returns every row in
            // one page. For example, 250 rows gives page 1 of size 250.
            byte[] colszValue = ReportService.GetReportDataByPageIndex(Bill.ID
                                                                , Bill.FindReportDll
                                                                , Bill.FindReportModuleID
                                                                , 1
                                                                , recordCount);
            return ZipService.DecompressBigData(colszValue).Tables[0];
        }

        private void reportControl1_MouseUp(object sender, MouseEventArgs e)
        {
            // The sender is cast to a DevExpress GridView, so this handler works only when the
            // event comes from the grid view.
            DevExpress.XtraGrid.Views.Grid.GridView gridView1 = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            GridHitInfo hitInfo = gridView1.CalcHitInfo(e.Location);

            // A right-click on a data row or on the empty area below the rows opens the bill's
            // popup menu at the cursor.
            if ((hitInfo.InDataRow || hitInfo.HitTest == GridHitTest.EmptyRow) && e.Button == MouseButtons.Right)
            {
                Bill.popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        private void reportControl1_DoubleClick(object sender, EventArgs e)
        {
            // int.MinValue is the grid's invalid row handle. Only a double-click with a real
            // focused row switches the bill to its second tab.
            if (ReportControl.GridView.FocusedRowHandle != int.MinValue)
                Bill.xtraTabControl1.SelectedTabPageIndex = 1;
        }

        //设置GridView样式
        private void ReportControl_GridViewChanged(object sender, EventArgs e)
        {
            ReportControl.GridView.OptionsView.ShowGroupPanel = false;  
            ReportControl.GridView.OptionsView.ColumnAutoWidth = false; 
            ReportControl.GridView.OptionsBehavior.Editable = false;       
            ReportControl.GridView.OptionsSelection.MultiSelect = false;
            ReportControl.GridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            ReportControl.GridView.OptionsSelection.EnableAppearanceFocusedRow = true;                  
            ReportControl.GridView.OptionsSelection.InvertSelection = false;
            ReportControl.GridView.OptionsCustomization.AllowSort = true;
            ReportControl.GridView.FocusRectStyle = DrawFocusRectStyle.CellFocus;

            // The flag shows a handler may be attached. Removing it first keeps at most one
            // CustomDrawCell subscription on the current view.
            if (addCustomDrawCellEvent)
                ReportControl.GridView.CustomDrawCell -= GridView_CustomDrawCell;
            addCustomDrawCellEvent = true;
            ReportControl.GridView.CustomDrawCell += GridView_CustomDrawCell;
        }

        /// <summary>
        /// 单据列表背景色设置显示
        /// </summary>
        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Colors each cell from the row's posted and printed flags, using colors read from
            // cached options. The grid's DataSource is cast to a DataView.
            if (ReportControl.GridView.DataSource == null) return;

            bool isPosted = false;
            bool isPrint = false;

            //获得单据是否已审核
            if (((DataView)ReportControl.GridView.DataSource).Table.Columns.Contains("Posted"))
                isPosted = ConvertService.ConvertToBool(ReportControl.GridView.GetRowCellValue(e.RowHandle, "Posted"));
            else if (((DataView)ReportControl.GridView.DataSource).Table.Columns.Contains("单据状态#审核"))
                isPosted = ConvertService.ConvertToBool(ReportControl.GridView.GetRowCellValue(e.RowHandle, "单据状态#审核"));
            else if (((DataView)ReportControl.GridView.DataSource).Table.Columns.Contains("审核"))
                isPosted = ConvertService.ConvertToBool(ReportControl.GridView.GetRowCellValue(e.RowHandle, "审核"));
            else
                return;

            //获得单据是否已打印
            if (((DataView)ReportControl.GridView.DataSource).Table.Columns.Contains("PrintStatus"))
                isPrint = ConvertService.ConvertToBool(ReportControl.GridView.GetRowCellValue(e.RowHandle, "PrintStatus"));
            else if (((DataView)ReportControl.GridView.DataSource).Table.Columns.Contains("单据状态#打印"))
                isPrint = ConvertService.ConvertToBool(ReportControl.GridView.GetRowCellValue(e.RowHandle, "单据状态#打印"));
            else if (((DataView)ReportControl.GridView.DataSource).Table.Columns.Contains("打印"))
                isPrint = ConvertService.ConvertToBool(ReportControl.GridView.GetRowCellValue(e.RowHandle, "打印"));


            Color foreColor;
            Color backColor;

            if (isPosted)
            {
                // Option values are parsed as ARGB integers.
                foreColor = Color.FromArgb(ConvertService.ConvertToInt(CacheManager.GetOption("BillPostedFontColor")));
                backColor = Color.FromArgb(ConvertService.ConvertToInt(CacheManager.GetOption("BillPostedBackGroundColor")));
            }
            else
            {
                foreColor = Color.FromArgb(ConvertService.ConvertToInt(CacheManager.GetOption("BillNotPostedFontColor")));
                backColor = Color.FromArgb(ConvertService.ConvertToInt(CacheManager.GetOption("BillNotPostedBackGroundColor")));
            }

            //单据打印时，用打印的颜色
            if (isPrint)
            {
                string printForeColor = CacheManager.GetOption("BillPrintFontColor");
                string printBackColor = CacheManager.GetOption("BillPrintBackGroundColor");

                // A print color applies only when its option is neither empty nor "0". Otherwise
                // the posted or unposted color set above is kept.
                if (printForeColor != "" && printForeColor != "0")
                {
                    foreColor = Color.FromArgb(ConvertService.ConvertToInt(printForeColor));
                }

                if (printBackColor != "" && printBackColor != "0")
                {
                    backColor = Color.FromArgb(ConvertService.ConvertToInt(printBackColor));
                }
            }

            e.Appearance.ForeColor = foreColor;
            e.Appearance.BackColor = backColor;

            // Hyperlink cells get their link color set to the chosen text color, so links match
            // the row's text.
            if (e.Column.ColumnEdit != null && e.Column.ColumnEdit.GetType().Equals(typeof(RepositoryItemHyperLinkEdit)))
            {
                ((RepositoryItemHyperLinkEdit)e.Column.ColumnEdit).LinkColor = foreColor;//字段连接颜色
            }
        }

        private void MenuSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sets the Select field on every grid row to true. The clear handler below sets it to
            // false.
            GenericCommon.GridViewSetSelectFieldValue(ReportControl.GridView, true, FIELDNAME_SELECT);
        }

        private void MenuClearSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GenericCommon.GridViewSetSelectFieldValue(ReportControl.GridView, false, FIELDNAME_SELECT);
        }

        private void MenuExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The checkbox column is left out of the export; the name is given in lower case.
            // Export runs on the UI thread, as it reads the grid and opens a dialog.
            ReportControl.ExportExcludeField = new List<string> { FIELDNAME_SELECT.ToLower() };
            ReportControl.Export();
        }

        private void ReportControl1_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {
            //筛选字段多选功能
            if (ReportControl.PageBar.PageSizeString == "全部")
            {
                return;
            }

            if (e.Column.ColumnType == typeof(byte[]))
            {
                return;
            }

            if (e.Column.FieldName == FIELDNAME_SELECT)
            {
                return;
            }

            string strSql = ReportControl.GetFilterSql(0);

            // Any current filter that mentions the checkbox column also leaves the list unchanged,
            // matching RefushFilter, which ignores such filters.
            if (strSql?.Contains(FIELDNAME_SELECT) ?? false)
            {
                return;
            }

            // Values come from the filtered set while a filter is active. When this column already
            // has its own filter, they come from the full set under Bill.ID, so values hidden by
            // that filter can still be chosen.
            string id = IsFilter ? _FilterID : Bill.ID;

            if (e.Column.FilterInfo != null && !string.IsNullOrWhiteSpace(e.Column.FilterInfo.FilterString))
            {
                id = Bill.ID;
            }

            DataSet ds = Torvoza.Report.Agent.Report.GetColumnFilterDistinct(ReportControl.ReportDll, id, e.Column.FieldName);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Every distinct server value becomes a FilterItem whose text and value are both
                // the value's string form.
                List<FilterItem> lstFilterItem = ds.Tables[0].AsEnumerable().
                    Select(dr => new FilterItem(dr[e.Column.FieldName].ToString(), dr[e.Column.FieldName].ToString())).
                    ToList();

                bool isFilterEmptyData = true;

                // The walk runs backwards because an entry may be removed and reinserted at the
                // same index.
                for (int i = e.ComboBox.Items.Count - 1; i >= 0; i--)
                {
                    FilterItem item = e.ComboBox.Items[i] as FilterItem;
                    if (item != null)
                    {
                        // For each existing FilterItem, drops every blank candidate and every
                        // candidate whose text and value string match that item, so no entry
                        // appears twice.
                        lstFilterItem.RemoveAll(candidate => string.IsNullOrWhiteSpace(candidate.Text) ||
                                                     ((item.Text == candidate.Text) && ConvertService.ConvertToString(item.Value) == ConvertService.ConvertToString(candidate.Value)));

                        if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(item.Value)))
                        {
                            // An existing blank entry whose value is a FilterItem with value 2 or
                            // 3 means the blank entry is already present, so none is added later.
                            var fi = item.Value as FilterItem;
                            if (fi != null)
                            {
                                int value = ConvertService.ConvertToInt(fi.Value);
                                if (value == 2 || value == 3)
                                {
                                    isFilterEmptyData = false;
                                }
                            }
                            else if (string.IsNullOrWhiteSpace(item.Text))
                            {
                                isFilterEmptyData = false;
                                // A blank entry of any other form is replaced in place by the
                                // nested blank FilterItem, and isFilterEmptyData is cleared.
                                e.ComboBox.Items.RemoveAt(i);
                                var filterItem1 = new FilterItem("", 2);
                                var filterItem2 = new FilterItem("", filterItem1);
                                e.ComboBox.Items.Insert(i, filterItem2);
                            }
                        }
                    }
                }

                // If no blank entry exists yet and the server data contains blank values, the
                // nested blank entry is added at the top of the new items.
                if (isFilterEmptyData && ds.Tables[0].AsEnumerable().Any(row => string.IsNullOrWhiteSpace(row[e.Column.FieldName].ToString())))
                {
                    var filterItem1 = new FilterItem("", 2);
                    var filterItem2 = new FilterItem("", filterItem1);
                    lstFilterItem.Insert(0, filterItem2);
                }

                e.ComboBox.Items.AddRange(lstFilterItem);
            }
        }

        /// <summary>
        /// Checked-list version of the popup handler. It has the same early returns and the same
        /// choice of key, but it does no blank-entry handling.
        /// </summary>
        private void ReportControl1_ShowFilterPopupCheckedListBox(object sender, FilterPopupCheckedListBoxEventArgs e)
        {
            //筛选字段多选功能
            if (ReportControl.PageBar.PageSizeString == "全部")
            {
                return;
            }

            if (e.Column.ColumnType == typeof(byte[]))
            {
                return;
            }

            if (e.Column.FieldName == FIELDNAME_SELECT)
            {
                return;
            }

            string strSql = ReportControl.GetFilterSql(0);

            if (strSql?.Contains(FIELDNAME_SELECT) ?? false)
            {
                return;
            }

            string id = IsFilter ? _FilterID : Bill.ID;

            if (e.Column.FilterInfo != null && !string.IsNullOrWhiteSpace(e.Column.FilterInfo.FilterString))
            {
                id = Bill.ID;
            }

            DataSet ds = Torvoza.Report.Agent.Report.GetColumnFilterDistinct(ReportControl.ReportDll, id, e.Column.FieldName);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                List<FilterItem> lstFilterItem = ds.Tables[0].AsEnumerable().
                    Select(dr => new FilterItem(dr[e.Column.FieldName].ToString(), dr[e.Column.FieldName].ToString())).
                    ToList();

                for (int i = e.CheckedComboBox.Items.Count - 1; i >= 0; i--)
                {
                    // Existing entries hold their FilterItem in Value, unlike the plain list,
                    // where the entry itself is the FilterItem.
                    FilterItem item = e.CheckedComboBox.Items[i].Value as FilterItem;
                    if (item != null)
                    {
                        lstFilterItem.RemoveAll(candidate => string.IsNullOrWhiteSpace(candidate.Text) ||
                            ((item.Text == candidate.Text) && ConvertService.ConvertToString(item.Value) == ConvertService.ConvertToString(candidate.Value)));
                    }
                }

                e.CheckedComboBox.Items.AddRange(lstFilterItem.ToArray());
            }
        }

        private void ReportControl1_ActiveFilter_Changed(object sender, FilterStringEvent e)
        {
            // An empty filter only restores the unfiltered count. A non-empty one is rebuilt on
            // the server unless all rows are shown.
            if (string.IsNullOrWhiteSpace(e.StrMSSqlFilterString))
            {
                RestorePageCount();
            }
            else
            {
                if (ReportControl.PageBar.PageSizeString == "全部")
                {
                    return;
                }
                RefushFilter(e.StrMSSqlFilterString);
            }
        }

        /// <summary>
        /// 对于等于，不等于筛选单独处理
        /// </summary>
        private void ReportControl1_FilterControlBeforeShowValueEditor(object sender, ShowValueEditorEventArgs e)
        {
            // For a condition on a column other than Select, fills a combo box value editor with
            // the server's distinct non-blank values for that column.
            if (ReportControl.PageBar.PageSizeString == "全部")
            {
                return;
            }

            if (e.CurrentNode.FirstOperand.PropertyName == FIELDNAME_SELECT)
            {
                return;
            }

            string strSql = ReportControl.GetFilterSql(0);

            if (strSql?.Contains(FIELDNAME_SELECT) ?? false)
            {
                return;
            }

            if (e.Editor != null && e.Editor.GetType() == typeof(ComboBoxEdit)
                && !string.IsNullOrWhiteSpace(e.CurrentNode.FirstOperand.PropertyName))
            {
                // Unlike the popup handlers, the key here is not switched to Bill.ID when the
                // column already has a filter.
                DataSet ds = Torvoza.Report.Agent.Report.GetColumnFilterDistinct(ReportControl.ReportDll, IsFilter ? _FilterID : Bill.ID,
                    e.CurrentNode.FirstOperand.PropertyName);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    ComboBoxEdit cb_Compare = (ComboBoxEdit)e.Editor;

                    List<string> lstData = ds.Tables[0].AsEnumerable().Where(row => !string.IsNullOrWhiteSpace(row[e.CurrentNode.FirstOperand.PropertyName].ToString())).
                        Select(dr => dr[e.CurrentNode.FirstOperand.PropertyName].ToString()).
                        ToList();

                    // The items are cleared first, so only server values are offered.
                    cb_Compare.Properties.Items.Clear();
                    cb_Compare.Properties.Items.AddRange(lstData);
                }
            }
        }

        private void PageBar_PageCountListSelectedIndexChanged(object sender, EventArgs e)
        {
            // No grid view yet means no data has been bound, so there is nothing to refilter.
            if(ReportControl.GridView == null) {
                return;
            }

            // Choosing all rows drops the server-side filter count and goes back to the unfiltered
            // record count.
            if (ReportControl.PageBar.PageSizeString == "全部")
            {
                RestorePageCount();
                return;
            }

            string strSql = ReportControl.GetFilterSql(0);
            // Any other page size rebuilds the current filter on the server and resets the page
            // bar to the new count.
            if (!string.IsNullOrWhiteSpace(strSql))
            {
                RefushFilter(strSql);
            }
        }

        private void RestorePageCount()
        {
            // Does nothing when no filter is active. Otherwise it restores the record count stored
            // by Query.
            if (IsFilter)
            {
                IsFilter = false;
                ReportControl.PageBar.SetPageData(ReportControl.RecordCount);
            }
        }

        /// <summary>
        /// Builds the filtered set on the server from Bill.ID's data under _FilterID, then pages
        /// through it.
        /// </summary>
        private void RefushFilter(string strSql)
        {
            //筛选字段多选功能时忽略处理(不重新生成报表)
            if (strSql.Contains(FIELDNAME_SELECT))
            {
                return;
            }

            int recordCount = 0;
            try
            {
                // Returns the number of rows that match the filter.
                recordCount = Torvoza.Report.Agent.Report.GetFilterData(ReportControl.ReportDll, Bill.ID, _FilterID, strSql);
            }
            catch (Exception ex)
            {
                // Errors whose message names SqlClient.SqlException are dropped, and IsFilter and
                // the page bar stay as they were. Any other error is thrown again.
                if (ex.Message.Contains("SqlClient.SqlException"))
                {
                    return;
                }
                throw ex;
            }

            // Set only after the filter succeeds, so paging switches to _FilterID only when that
            // set exists.
            IsFilter = true;
            ReportControl.PageBar.SetPageData(recordCount);
        }

        private int FocusedRowHandle()
        {
            // These navigation helpers do nothing when the control or grid view is null. The two
            // query helpers return 0 in that case.
            return ReportControl?.GridView?.FocusedRowHandle ?? 0;
        }

        private int RowCount()
        {
            return ReportControl?.GridView?.RowCount ?? 0;
        }

        private void MoveFirst()
        {
            ReportControl?.GridView?.MoveFirst();
        }

        private void MoveLast()
        {
            ReportControl?.GridView?.MoveLast();
        }

        private void MoveNext()
        {
            ReportControl?.GridView?.MoveNext();
        }

        private void MovePrev()
        {
            ReportControl?.GridView?.MovePrev();
        }
    }
}
