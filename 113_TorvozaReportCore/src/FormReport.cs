/*
 * Runs one report module in a window: a filter panel on the left, the paged result grid in the
 * middle and a goods picture panel on the right. On load it reads options, wires the grid, the
 * export worker and the service events, then asks the server for the report status; that reply
 * loads saved schemes and moves the form to Ready. A query sends the compressed conditions to the
 * server, and its reply sets the row count, which makes the page bar pull the first page through
 * PageBar_GetData. Grid column filters are applied on the server into a second table, FilterID,
 * and Report.IsFilter picks which table pages and exports read. ProcessQuery sets the status bar,
 * the elapsed-time timer, button states and the isQuery flag for each stage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Report.Agent.ReportService;
using Torvoza.Report.Common;
using Torvoza.Report.Core.Properties;
using Service = Torvoza.Report.Agent.Service;

namespace Torvoza.Report.Core
{
    public partial class FormReport : FormReportBase
    {
        /// <summary>
        /// Stages of loading, querying and exporting; ProcessQuery maps each one to a status
        /// caption, an icon and button states.
        /// </summary>
        private enum QueryStatus
        {
            /// <summary>
            /// LoadingServerData is the page-transfer step inside PageBar_GetData; BuildingExcel
            /// and Downloading come from ReportExport events raised during an export.
            /// </summary>
            Loading, Error, Ready, Querying, Completed, Cancelled, Exporting, BuildingExcel, Downloading,Exported, LoadingServerData
        }
        /// <summary>
        /// One service proxy serves the status check, the async query, cancelling, page fetches and
        /// the table drops on close.
        /// </summary>
        private readonly Torvoza.Report.Agent.ReportService.ReportService reportService = Service.GetReportService(true);
        /// <summary>
        /// Elapsed seconds of the running query or export; set to 0 when either starts and advanced
        /// by timer1 once per second.
        /// </summary>
        private long times;
        /// <summary>
        /// DoWork hands the actual export back to the UI thread through Invoke, so this worker only
        /// frames the run and reports its error.
        /// </summary>
        private readonly BackgroundWorker exportWorker = new BackgroundWorker();
        /// <summary>
        /// Its BeginBuildExcel and BeginDownloadFile events move the status bar through the export
        /// stages.
        /// </summary>
        public readonly ReportExport reportExport = new ReportExport();
        /// <summary>
        /// ID of the scheme selected in the scheme list, as a string; SaveReportScheme clears it
        /// when the server lookup for that ID comes back blank.
        /// </summary>
        private string currentSchemeID;
        /// <summary>
        /// Schemes of this module and user with SchemeName, SchemeID and IsDefault columns, plus
        /// IsPublic when present; refilled by LoadReportScheme.
        /// </summary>
        private DataTable reportSchemeTable;
        /// <summary>
        /// True when the DefaultReportQueryType option is "1"; it decides which of the two query
        /// buttons pages and which loads all rows.
        /// </summary>
        private bool queryAllData;
        /// <summary>
        /// Whether the picture panel is currently floated over the whole client area; flipped on
        /// each call to AdjustPicturePanel.
        /// </summary>
        private bool isMax = false;
        /// <summary>
        /// Float size and location saved just before the picture panel is enlarged, used to put it
        /// back on the next double click.
        /// </summary>
        private int oldWidth = 0;
        private int oldHeight = 0;
        private int oldX = 0;
        private int oldY = 0;

        /// <summary>
        /// Export rights read in InitializeControl; allowExportPicture is passed on to every
        /// export.
        /// </summary>
        private bool allowExport = false;
        private bool allowExportPicture = false;
        private bool allowVipExportToExcel = false;
        /// <summary>
        /// Cached Generic.IsVersion30 result; when false, a plain save of a public scheme needs an
        /// extra right.
        /// </summary>
        private bool bIsVersion30 = false;
        /// <summary>
        /// Value of the ReportColumnFilterMode option; "1" switches grid filter popups to checked
        /// lists.
        /// </summary>
        private string reportColumnFilterMode;
        /// <summary>
        /// True only while the last stage given to ProcessQuery was Querying; the filter handlers
        /// return early while it is set, so no filter or distinct-value call reaches the server
        /// during a query.
        /// </summary>
        private bool isQuery = false;

        /// <summary>
        /// Goods number last shown in the picture panel, updated on each focused row that has one.
        /// </summary>
        private string oldGoods_No = string.Empty;

        public FormReport()
        {
          
            InitializeComponent();
        }

        private void FormReportBase_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the whole setup and is reset in finally, on failure and
                // on the early return as well.
                Cursor = Cursors.WaitCursor;

                // With no report object every control that starts work is disabled and nothing
                // else is set up.
                if (Report == null)
                {
                    DisabledReport();
                    return;
                }

                // ReadOption runs before InitializeControl because InitializeControl reads
                // queryAllData to caption the drop-down query item, and the filter mode is read
                // just below.
                bIsVersion30 = Generic.IsVersion30();
                ReadOption();
                InitializeControl();

                // Checked-list popups are then filled by
                // ReportControl1_ShowFilterPopupCheckedListBox instead of the plain list handler.
                if (this.reportColumnFilterMode == "1")
                    reportControl1.FilterPopupMode = FilterPopupMode.CheckedList;
                // The grid drives the status-bar progress bar through this item; InitializeControl
                // has already hidden it.
                reportControl1.ProgressBarEditItem = beiProgressBar;
                reportControl1.FocusedRowChanged += new ReportControl.FocusedRowChangedEvent(reportControl1_FocusedRowChanged);

                // Both handlers are attached before the status request goes out, so its reply
                // always finds GetReportStatusCompleted wired.
                reportService.QueryCompleted += reportService_QueryCompleted;
                reportService.GetReportStatusCompleted += reportService_GetReportStatusCompleted;
                // The reply moves the form from Loading to Ready, or to Error with every report
                // control disabled.
                reportService.GetReportStatusAsync(Report.ReportDll, Report.ModuleID);

                exportWorker.WorkerSupportsCancellation = true;
               
                exportWorker.DoWork += new DoWorkEventHandler(exportWorker_DoWork);
                exportWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(exportWorker_RunWorkerCompleted);

                // These events fire from inside Export, which runs on the UI thread, so their
                // ProcessQuery calls can touch controls directly.
                reportExport.BeginBuildExcel += reportExport_BeginBuildExcel;
                reportExport.BeginDownloadFile += reportExport_BeginDownloadFile;

                // A double click on the picture toggles the panel between a full-client float and
                // its earlier float bounds.
                goodsPicture1.PictureDoubleClick += new GoodsPicture.PictureDoubleClickEvent(goodsPicture1_PictureDoubleClick);

                // Puts back the picture panel's dock, position, size and visibility written by
                // SavePicturePanel at the last close.
                RestorePicturePanel();
            }
            catch (Exception ex)
            {
                // Any failure, such as a reflection error in ReadOption, is logged and shown, and
                // the remaining setup steps are skipped, so the form can stay in the Loading
                // stage.
                LoggingService.Error(ex.ToString());
                ExceptionHelper.ShowMessage("打开报表失败.", "错误", ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void goodsPicture1_PictureDoubleClick(object sender, EventArgs e)
        {
            // Sets Stretch and then Zoom on the picture editor, leaving Zoom in effect before the
            // panel is resized.
            PictureEdit pe = ((PictureEdit)sender);
            pe.Properties.SizeMode = PictureSizeMode.Stretch;
            pe.Properties.SizeMode = PictureSizeMode.Zoom;
            
            AdjustPicturePanel();
        }

        /// <summary>
        /// Reply to the status request sent from Load. A call error or a positive result code puts
        /// the message in the status bar, disables the report and shows the message; otherwise
        /// schemes and the cache are loaded before the form turns Ready.
        /// </summary>
        void reportService_GetReportStatusCompleted(object sender, GetReportStatusCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ProcessQuery(QueryStatus.Error, e.Error.Message);
                XtraMessageBox.Show(e.Error.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Result result = e.Result;

            // A Code above zero counts as failure; zero or below goes on to load schemes.
            if (result.Code > 0)
            {
                ProcessQuery(QueryStatus.Error, result.Message);
                XtraMessageBox.Show(result.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (Report.UseScheme)
                {
                    // This fetch runs synchronously on the UI thread; the compressed output items
                    // of this module and user are unpacked and the first table becomes
                    // Report.OutputItemData.
                    byte[] bResult = reportService.GetOutputItem(Report.ReportDll, Report.ModuleID, GlobalObject.UserID);

                    ResultDataSet dsResult = ReportHelper.Decompress2DatSet(bResult);
                    Report.OutputItemData = dsResult.Result.Tables[0];

                    // Choosing a scheme here sets the combo's EditValue, which fires
                    // bedSchemeList_EditValueChanged and loads that scheme's fields.
                    LoadReportScheme();
                }
                // Ready comes only after schemes and the cache are loaded, so the query button
                // stays disabled until then.
                ReportCache.Initialize();
                ProcessQuery(QueryStatus.Ready);
            }
        }

        /// <summary>
        /// Disables the controls that start work while Close stays usable; ProcessQuery calls this
        /// for an Error that carries a message.
        /// </summary>
        private void DisabledReport()
        {
            bedSchemeList.Enabled = false;
            bsiScheme.Enabled = false;
            bbiQuery.Enabled = false;
            bbiCancel.Enabled = false;
            bbiExport.Enabled = false;
            dockCondition.Enabled = false;
        }

        /// <summary>
        /// F3 toggles the picture panel; the form's KeyPreview lets this handler see keys pressed
        /// in child controls.
        /// </summary>
        private void FormReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                if (dockPicture.Visibility == DockVisibility.Visible)
                    dockPicture.Visibility = DockVisibility.Hidden;
                else
                {
                    dockPicture.Visibility = DockVisibility.Visible;

                    reportControl1.Focus();

                    // The row-change handler returns early while the panel is hidden, so it is
                    // called here with null args to load the current row's picture at once.
                    reportControl1_FocusedRowChanged(this, null);
                }
            }
        }

        private void FormReportBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // File cleanup and the server table drops sit in separate swallowing trys, so closing
            // is never blocked. A failure, such as a missing Data\Report folder, skips only the
            // remaining file steps.
            try
            {
                // The panel layout is written in the same try as the file cleanup, so a failure
                // while saving it also skips the cleanup.
                SavePicturePanel();
#region 删除不用的文件

                String savefile = String.Format("{0}Data\\Report", AppDomain.CurrentDomain.BaseDirectory);

                // Only .xlsx files whose names start with the window caption are deleted; a
                // caption Sales gives the pattern Sales*.xlsx.
                String fileFilter = String.Format("{0}*.xlsx", Text);
                List<String> fileNameList =  Directory.EnumerateFiles(savefile, fileFilter).ToList();

                foreach (var fileName in fileNameList)
                {
                    File.Delete(fileName);
                }
            }
            catch
            {
            }
            try
            {
                // Both the query table and the filter table are dropped; a failure on the first
                // skips the second.
                reportService.DropReportData(this.Report.ID);
                reportService.DropReportData(this.Report.FilterID);
#endregion
            }
            catch
            {
            }
        }

        /// <summary>
        /// Refreshes the picture panel for the focused row and does nothing while the panel is not
        /// visible. A row without a goods number clears the picture and resets the title; otherwise
        /// the title shows the number, and the name when present, and the picture loads for that
        /// goods number and color.
        /// </summary>
        void reportControl1_FocusedRowChanged(object sender, EventArgs e)
        {
            if (dockPicture.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Visible)
                return;

            if (string.IsNullOrWhiteSpace(reportControl1.CurrentGoods_No))
            {
                dockPicture.Text = "货品图片";
                goodsPicture1.ClearPicture();
            }
            else
            {
                if (string.IsNullOrWhiteSpace(reportControl1.CurrentGoods_Name))
                    dockPicture.Text = string.Format("货品图片({0})", reportControl1.CurrentGoods_No);
                else
                    dockPicture.Text = string.Format("货品图片({0}/{1})", reportControl1.CurrentGoods_No, reportControl1.CurrentGoods_Name);

                goodsPicture1.ShowGoodsPicture(reportControl1.CurrentGoods_No,reportControl1.CurrentColorID);
                Activate();

                oldGoods_No = reportControl1.CurrentGoods_No;
            }
        }

        /// <summary>
        /// Loads the chosen scheme: its ID is found by name in reportSchemeTable, its saved fields
        /// become OutputItemSelectedData and its saved filter values become Report.SchemeData. A
        /// wait form shows during the switch and is closed in finally.
        /// </summary>
        private void bedSchemeList_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                SplashScreenManager.ShowForm(typeof(FormWait), true, false);
                SplashScreenManager.Default.SetWaitFormCaption("");
                SplashScreenManager.Default.SetWaitFormDescription("正在切换报表方案...");
                // A null EditValue throws here and ends in the catch with an error message.
                string currentSchemeName = bedSchemeList.EditValue.ToString();
                currentSchemeID = reportSchemeTable.AsEnumerable().Where(r => r.Field<string>("SchemeName") == currentSchemeName).Select(r => r.Field<Guid>("SchemeID")).FirstOrDefault().ToString();

                // Table 0 holds the scheme's output fields, table 1 its saved filter values.
                DataSet ds = Torvoza.Report.Agent.ReportScheme.SelectSchemeFieldBySchemeID(currentSchemeID);
                Report.OutputItemSelectedData = ReportCommon.ConvertSelectedOutputItem(Report.OutputItemData,
                                                                                       ds.Tables[0]).Copy();

                //清空多选项编辑面板
                if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                {
                    // Condition controls are cleared only when the scheme carries saved filter
                    // rows, before SchemeData is taken from that same table.
                    Report.ClearControls(Report, true);
                }

                Report.SchemeData = ReportCommon.ConvertSchemeData(ds.Tables[1]);

                if (bedSchemeList.Links?.Count > 0)
                {
                    bedSchemeList.Links[0].Focus();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowMessage("选择报表方案失败.", "错误", ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
                if (SplashScreenManager.Default != null)
                    SplashScreenManager.CloseForm(false, 0, this);
            }
        }

        /// <summary>
        /// With queryAllData false the main button queries page by page; with it true the main
        /// button loads all rows and the drop-down item, captioned for paging, pages instead.
        /// </summary>
        private void bbiQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            Query(!queryAllData);
        }

        /// <summary>
        /// Always the opposite mode of the main button: all rows when queryAllData is false, pages
        /// when it is true.
        /// </summary>
        private void bbiQueryAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            Query(this.queryAllData);
        }

        private void bbiClearCondition_ItemClick(object sender, ItemClickEventArgs e)
        {
            Report.InitializeCondition();
        }

        /// <summary>
        /// Starts an asynchronous query; the answer comes back through
        /// reportService_QueryCompleted.
        /// </summary>
        private void Query(bool isPageMode)
        {
            try
            {
                // Form.Validate commits the value being edited in the condition panel before
                // CheckData reads it.
                Validate();
                // A false CheckData stops the query with the form state unchanged.
                if (!Report.CheckData())
                {
                    return;
                }

                // Page mode is set before the reply arrives and loads the first page.
                reportControl1.PageBar.IsPageMode = isPageMode;

                // Locks the condition panel and query button and starts the timer; isQuery is now
                // true, so the filter handlers stay idle.
                ProcessQuery(QueryStatus.Querying);

                try
                {
                    // The previous filter table is dropped on the server; a failure here is
                    // ignored and the query still runs.
                    reportService.DropReportData(Report.FilterID);
                }
                catch (Exception)
                {
                }

                // The page bar and grid are emptied so the old result does not stay visible while
                // the new one is built.
                reportControl1.PageBar.SetPageData(-1);
                reportControl1.ClearData();
               
                // Conditions go with the report table ID, module and user; later page fetches read
                // the Report.ID table.
                reportService.QueryAsync(Report.ID, Report.ReportDll, Report.ModuleID,
                    GlobalObject.UserID, GetCondition());
            }
            catch (Exception ex)
            {
                // A failure before the call is sent re-enables query, export and conditions, and
                // the exception text is shown.
                ProcessQuery(QueryStatus.Error);
                ExceptionHelper.ShowMessage("查询失败。", "错误", ex.ToString());
            }
        }

        /// <summary>
        /// Builds the query payload from the report's condition DataSet, compressed with
        /// ZipService.CompressBigData.
        /// </summary>
        private byte[] GetCondition()
        {
            DataSet result = Report.GetCondition();
            // The selected output items are added as a copy, because a DataTable can belong to
            // only one DataSet and OutputItemSelectedData must stay usable.
            if (Report.UseScheme) result.Tables.Add(Report.OutputItemSelectedData.Copy());

            return ZipService.CompressBigData(result);
        }

        /// <summary>
        /// Cancels on both sides: CancelAsync(null) stops the pending proxy call, which was started
        /// without a user state, so its completion reports Cancelled and
        /// reportService_QueryCompleted returns at once; CancelQuery asks the server to stop the
        /// query for Report.ID.
        /// </summary>
        private void bbiCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            reportService.CancelAsync(null);
            reportService.CancelQuery(Report.ID);
            ProcessQuery(QueryStatus.Cancelled);
        }

        private void bbiScheme_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // FormScheme edits the schemes of this module; the list is reloaded only when the
                // dialog reports a change.
                using (FormScheme f = new FormScheme())
                {
                    f.ModuleID = Report.ModuleID;
                    f.ShowDialog();

                    if (f.IsModifyScheme)
                    {
                        LoadReportScheme();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowMessage("保存报表方案失败.", "错误", ex.ToString());
            }
        }

        private void bbiSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveReportScheme();
        }

        private void bbiSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveReportScheme(true);
        }

        private void bbiExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Export needs at least one row in the grid.
            if (reportControl1.DataSource == null || reportControl1.DataSource.Rows.Count == 0)
            {
                XtraMessageBox.Show("没有数据，不能导出。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Exporting disables the export button before the worker starts, so the button
                // cannot start a second run while the worker is busy.
                ProcessQuery(QueryStatus.Exporting);

                exportWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the UI thread after the export; an exception from the Invoke in DoWork arrives
        /// here as e.Error.
        /// </summary>
        void exportWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                ProcessQuery(QueryStatus.Exported);
            }
            else
            {
                ProcessQuery(QueryStatus.Error);

                string errInfo = "导出失败。";
                // An Aspose.Cells error, by message or by source, whose message mentions 32K gets
                // a message about cell content over 32K; every other error keeps the generic text.
                if ((e.Error.Message.Contains("Aspose.Cells") || e.Error.Source == "Aspose.Cells") && e.Error.Message.Contains("32K"))
                {
                    errInfo = "Excel单元格不能存储超过 32K 的内容，请检查。";
                }

                ExceptionHelper.ShowMessage(errInfo, "错误", e.Error.ToString());
            }
        }

        void exportWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Started from the worker thread and run on the UI thread, since it reads the form and
            // the grid and sets the status bar.
            // While a server filter is active the export reads the FilterID table, so only the
            // filtered rows are exported. QueryTableID always stays the unfiltered ID.
            Invoke((MethodInvoker)delegate
            {
                reportExport.ID = Report.IsFilter ? Report.FilterID : Report.ID;
                reportExport.ReportDll = Report.ReportDll;
                reportExport.ModuleID = Report.ModuleID;
                reportExport.ModuleName = this.Text;
                reportExport.UserNo = GlobalObject.UserID;
                reportExport.EndData = Report.ExcelEndData;
                reportExport.HeaderData = Report.ExcelHeaderData;
                reportExport.TotalData = reportControl1.TotalData;
                reportExport.SizeClassData = reportControl1.SizeClassData;
                reportExport.SchemeData = reportControl1.SchemeData;
                // Passes the page bar's state, as judged by ReportHelper.IsPageStatus, so the
                // export knows whether the grid holds a single page.
                reportExport.IsPageStatus = ReportHelper.IsPageStatus(reportControl1.PageBar);
                reportExport.AllowExportPicture = this.allowExportPicture;
                reportExport.QueryTableID = Report.ID;
                // Export runs inside Invoke, so the worker thread waits until it ends and any
                // exception is rethrown on the worker.
                reportExport.Export(reportControl1.GridView, true);
            });
        }

        void reportExport_BeginBuildExcel()
        {
            ProcessQuery(QueryStatus.BuildingExcel);
        }

        void reportExport_BeginDownloadFile()
        {
            ProcessQuery(QueryStatus.Downloading);
        }

        private void bbiClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// F3 pressed inside the panel only hides it; the form-level handler is the one that
        /// toggles.
        /// </summary>
        private void dockPicture_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                dockPicture.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }


        /// <summary>
        /// Fills a column's filter drop-down with values from the whole server table, not only the
        /// loaded page, merged with the grid's own entries.
        /// </summary>
        private void ReportControl1_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {
            // With the all-rows page size the popup keeps only the values the grid builds itself.
            if (reportControl1.PageBar.PageSizeString == "全部")
            {

            }
            else
            {
                // Binary columns, such as pictures, get no server values, and nothing is added
                // while a query runs.
                if (e.Column.ColumnType == typeof(Byte[]))
                {
                    return;
                }

                if (isQuery)
                {
                    return;
                }

                // While a server filter is active the values come from the filtered table, but
                // when this column has its own filter the unfiltered table is read, so values
                // removed by that filter stay selectable.
                string strReportID = Report.IsFilter ? Report.FilterID : Report.ID;

                if (e.Column.FilterInfo != null && !string.IsNullOrWhiteSpace(e.Column.FilterInfo.FilterString))
                {
                    strReportID = Report.ID;
                }

                DataSet dsDistinctData = Torvoza.Report.Agent.Report.GetColumnFilterDistinct(Report.ReportDll, strReportID, e.Column.FieldName);
                if (dsDistinctData.Tables.Count > 0 && dsDistinctData.Tables[0].Rows.Count > 0)
                {
                    // Each distinct value becomes a FilterItem whose text and value are the same
                    // string.
                    List<FilterItem> itemList = dsDistinctData.Tables[0].AsEnumerable().Select(dr => new FilterItem(dr[e.Column.FieldName].ToString(), dr[e.Column.FieldName].ToString())).ToList();

                    bool needBlankRow = true;

                    // Walks the existing entries backwards; each FilterItem removes its duplicate
                    // from itemList, and once at least one FilterItem exists, blank values are
                    // removed from itemList too. The swap at index i keeps the count, so the
                    // backward index stays valid.
                    for (int i = e.ComboBox.Items.Count - 1; i >= 0; i--)
                    {
                        object item = e.ComboBox.Items[i];

                        FilterItem filterItem = item as FilterItem;

                        if (filterItem != null)
                        {
                            itemList.RemoveAll(a => string.IsNullOrWhiteSpace(a.Text) ||
                                 (filterItem.Text== a.Text && ConvertService.ConvertToString(filterItem.Value) == ConvertService.ConvertToString(a.Value)));

                            //空白行只允许出现一次
                            if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(filterItem.Value)))
                            {
                                // A blank entry that wraps a FilterItem with value 2 or 3 counts
                                // as the existing blank row. A plain blank entry is swapped in
                                // place for that wrapped form. In both cases needBlankRow stops a second
                                // blank row from being added.
                                FilterItem innerItem = filterItem.Value as FilterItem;
                                if (innerItem != null)
                                {
                                    int lItemValue = ConvertService.ConvertToInt(innerItem.Value);
                                    if (lItemValue == 2 || lItemValue == 3)
                                    {
                                        needBlankRow = false;
                                    }
                                }
                                else
                                {
                                    if (string.IsNullOrWhiteSpace(filterItem.Text))
                                    {
                                        needBlankRow = false;

                                        e.ComboBox.Items.RemoveAt(i);

                                        FilterItem fi1 = new FilterItem("", 2);
                                        FilterItem fi2 = new FilterItem("", fi1);

                                        e.ComboBox.Items.Insert(i, fi2);
                                    }
                                }
                            }
                        }
                    }

                    // A blank entry is put first only when none was found above and the server's
                    // distinct values include a blank or whitespace one.
                    if (needBlankRow && dsDistinctData.Tables[0].AsEnumerable().Any(a => string.IsNullOrWhiteSpace(a[e.Column.FieldName].ToString())))
                    {
                        FilterItem fi1 = new FilterItem("", 2);
                        FilterItem fi2 = new FilterItem("", fi1);

                        itemList.Insert(0, fi2);
                    }

                    // The remaining server values are appended after the grid's own entries.
                    e.ComboBox.Items.AddRange(itemList);
                }
            }
        }


        /// <summary>
        /// Checked-list form of the filter popup with the same table choice and early returns;
        /// existing entries and blank values are removed from the server list, and no blank entry
        /// is added.
        /// </summary>
        private void ReportControl1_ShowFilterPopupCheckedListBox(object sender, FilterPopupCheckedListBoxEventArgs e)
        {
            if (reportControl1.PageBar.PageSizeString == "全部")
            {

            }
            else
            {
                if (e.Column.ColumnType == typeof(Byte[]))
                {
                    return;
                }

                if (isQuery)
                {
                    return;
                }

                string strReportID = Report.IsFilter ? Report.FilterID : Report.ID;

                if (e.Column.FilterInfo != null && !string.IsNullOrWhiteSpace(e.Column.FilterInfo.FilterString))
                {
                    strReportID = Report.ID;
                }

                DataSet dsDistinctData = Torvoza.Report.Agent.Report.GetColumnFilterDistinct(Report.ReportDll, strReportID, e.Column.FieldName);
                if (dsDistinctData.Tables.Count > 0 && dsDistinctData.Tables[0].Rows.Count > 0)
                {
                    List<FilterItem> itemList = dsDistinctData.Tables[0].AsEnumerable().Select(dr => new FilterItem(dr[e.Column.FieldName].ToString(), dr[e.Column.FieldName].ToString())).ToList();

                    for (int i = e.CheckedComboBox.Items.Count - 1; i >= 0; i--)
                    {
                        // Entries of the checked list hold their FilterItem in Value.
                        object item = e.CheckedComboBox.Items[i].Value;

                        FilterItem filterItem = item as FilterItem;

                        if (filterItem != null)
                        {
                            itemList.RemoveAll(a => string.IsNullOrWhiteSpace(a.Text) || (filterItem.Text == a.Text && ConvertService.ConvertToString(filterItem.Value) == ConvertService.ConvertToString(a.Value)));
                        }
                    }

                    e.CheckedComboBox.Items.AddRange(itemList.ToArray());
                }
            }
        }

        /// <summary>
        /// Applies or drops the grid filter on the server. An empty SQL string restores the
        /// unfiltered count; a non-empty one builds the filtered table, except with the all-rows
        /// page size or while a query runs.
        /// </summary>
        private void ReportControl1_ActiveFilter_Changed(object sender, FilterStringEvent e)
        {
            if (string.IsNullOrWhiteSpace(e.StrMSSqlFilterString))
            {
                RestorePageCount();
            }
            else
            {
                if (reportControl1.PageBar.PageSizeString == "全部")
                {
                    //全部情况下过滤后，总记录数不变
                    return;
                }

                if (isQuery)
                {
                    return;
                }
                RefushFilter(e.StrMSSqlFilterString);
            }
        }

        /// <summary>
        /// Fills a combo value editor in the grid's filter builder with the non-blank distinct
        /// values of the operand's column, read from the filtered table while a filter is active.
        /// Other editors, and every editor at the all-rows page size, are left as they are.
        /// </summary>
        private void ReportControl1_FilterControlBeforeShowValueEditor(object sender, DevExpress.XtraEditors.Filtering.ShowValueEditorEventArgs e)
        {
            if (reportControl1.PageBar.PageSizeString == "全部")
            {

            }
            else
            {
                if (e.Editor != null && e.Editor.GetType() == typeof(ComboBoxEdit)
                    && !string.IsNullOrWhiteSpace(e.CurrentNode.FirstOperand.PropertyName))
                {
                    string strReportID = Report.IsFilter ? Report.FilterID : Report.ID;

                    DataSet dsDistinctData = Torvoza.Report.Agent.Report.GetColumnFilterDistinct(Report.ReportDll, strReportID, e.CurrentNode.FirstOperand.PropertyName);
                    if (dsDistinctData.Tables.Count > 0 && dsDistinctData.Tables[0].Rows.Count > 0)
                    {
                        ComboBoxEdit cboEdit = (ComboBoxEdit)e.Editor;

                        List<string> itemList = dsDistinctData.Tables[0].AsEnumerable()
                                                              .Where(a => !string.IsNullOrWhiteSpace(a[e.CurrentNode.FirstOperand.PropertyName].ToString()))
                                                              .Select(dr => dr[e.CurrentNode.FirstOperand.PropertyName].ToString())
                                                              .ToList();

                        // The editor's items are replaced, not merged.
                        cboEdit.Properties.Items.Clear();
                        cboEdit.Properties.Items.AddRange(itemList);
                    }
                }
            }
        }

        /// <summary>
        /// Choosing the all-rows size drops the server filter; choosing another size reapplies the
        /// grid's current filter SQL, when there is one, so the filtered table and count follow the
        /// grid.
        /// </summary>
        private void PageBar_PageCountListSelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing happens while the grid has no view.
            if (reportControl1.GridView == null) return;

            if (reportControl1.PageBar.PageSizeString == "全部")
            {
                RestorePageCount();
            }
            else
            {
                string strSql = reportControl1.GetFilterSql(0);
                if (!string.IsNullOrWhiteSpace(strSql))
                {
                    RefushFilter(strSql);
                }
            }
        }

        private void ReadOption()
        {
            // The option reader is loaded by reflection from the startup folder. It needs
            // Torvoza.Eip.CacheManager with a public parameterless constructor and
            // GetOption(string). Any failure, including a null option value, ends in the Load
            // catch before InitializeControl runs.
            var assembly = Assembly.LoadFrom(Path.Combine(Application.StartupPath, "Torvoza.Eip.BusinessCommon.dll"));

            var type = assembly.GetType("Torvoza.Eip.CacheManager");

            object o = Activator.CreateInstance(type);

            var info = type.GetMethod("GetOption", new Type[] { typeof(string) });
            // Only the exact value "1" turns queryAllData on.
            queryAllData = info.Invoke(o, new object[] { "DefaultReportQueryType" }).ToString() == "1";

            reportColumnFilterMode = info.Invoke(o, new object[] { "ReportColumnFilterMode" }).ToString();
        }

        /// <summary>
        /// Prepares the form for the current report: the Loading stage, scheme item visibility, the
        /// condition panel, page bar and grid filter events, and the export button from user
        /// rights. Runs once from Load, after ReadOption.
        /// </summary>
        protected void InitializeControl()
        {
            ProcessQuery(QueryStatus.Loading);

            // The scheme combo accepts picks from its list, not typed text.
            repositoryItemComboBox1.TextEditStyle = TextEditStyles.DisableTextEditor;

            // Attached before any scheme list is loaded, so the first EditValue set by
            // LoadReportScheme loads that scheme.
            bedSchemeList.EditValueChanged += new System.EventHandler(this.bedSchemeList_EditValueChanged);
            timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // One tick per second drives times, so the status bar shows elapsed seconds.
            timer1.Interval = 1000;
            beiProgressBar.Visibility = BarItemVisibility.Never;

            if (!Report.UseScheme)
            {
                bsiScheme.Visibility = BarItemVisibility.Never;
                bedSchemeList.Visibility = BarItemVisibility.Never;
            }

            // The report gets the grid and its condition control is placed in the left panel
            // before Report.Initialize runs.
            Report.ReportControl = reportControl1;
            dockPanel1_Container.Width = 260;
            dockPanel1_Container.Controls.Add(Report.ConditionControl);
            Report.Initialize();

            // The page bar asks for every page through PageBar_GetData; IsHaveAllRecord is set
            // before Initialize, which builds the page bar from it.
            reportControl1.PageBar.GetData += PageBar_GetData;
            reportControl1.PageBar.IsHaveAllRecord = true;
            reportControl1.PageBar.Initialize();

            reportControl1.PageBar.PageCountListSelectedIndexChanged += new PageBar.PageCountListSelectedIndexChangedEvent(PageBar_PageCountListSelectedIndexChanged);
            reportControl1.ShowFilterPopupListBox += new ReportControl.ShowFilterPopupListBoxEvent(ReportControl1_ShowFilterPopupListBox);
            reportControl1.ShowFilterPopupCheckedListBox += new ReportControl.ShowFilterPopupCheckedListBoxEvent(ReportControl1_ShowFilterPopupCheckedListBox);
            reportControl1.ActiveFilter_Changed += new ReportControl.ActiveFilter_ChangedEvent(ReportControl1_ActiveFilter_Changed);
            reportControl1.FilterControlBeforeShowValueEditor += new ReportControl.FilterControlBeforeShowValueEditorEvent(ReportControl1_FilterControlBeforeShowValueEditor);

            // The same call the clear button makes runs once here, and its bool result shows or
            // hides that button.
            bbiClearCondition.Visibility = Report.InitializeCondition() ? BarItemVisibility.Always : BarItemVisibility.Never;

            if (queryAllData)
            {
                // With all-rows as the default, the drop-down item becomes the paging query.
                bbiQueryAll.Caption = "分页查询";
            }
            // Rights are loaded for the current user on first use.
            if (AccessRightManager.DtRightList == null)
            {
                AccessRightManager.Init(GlobalObject.UserID);
            }
            allowExport = AccessRightManager.IsHaveRight("AllowToExcel");
            allowExportPicture = AccessRightManager.IsHaveRight("AllowPictureToExcel");

            //非3.0 根据Vip权限 确定有没有导出到excel按钮
            if (Report.ModuleID.ToUpper().StartsWith("VIP.") && !Generic.IsVersion30())
            {
                // Module IDs starting with VIP. in any case, or equal to BASEINFO.VIP, on a
                // non-3.0 system show export only with VIPAllowToExcel; every other module needs
                // AllowToExcel.
                allowVipExportToExcel = AccessRightManager.IsHaveRight("VIPAllowToExcel");
                bbiExport.Visibility = allowVipExportToExcel ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            else if (Report.ModuleID.ToUpper().Equals("BASEINFO.VIP") && !Generic.IsVersion30())
            {
                allowVipExportToExcel = AccessRightManager.IsHaveRight("VIPAllowToExcel");
                bbiExport.Visibility = allowVipExportToExcel ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            else
            {
                bbiExport.Visibility = allowExport ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Applies one stage to the status bar, timer and buttons, then logs the caption. isQuery
        /// is set only for Querying and cleared for every other stage, including the intermediate
        /// LoadingServerData, BuildingExcel and Downloading.
        /// </summary>
        private void ProcessQuery(QueryStatus queryStatus,string errorMessage = "")
        {
            if (queryStatus == QueryStatus.Querying)
            {
                isQuery = true;
            }
            else
            {
                isQuery = false;
            }

            switch (queryStatus)
            {
                case QueryStatus.Querying:
                    // Querying and Exporting restart the elapsed time at 00:00:00 before the timer
                    // starts.
                    times = 0;
                    SetQueryTime();
                    timer1.Start();
                    bsiStatus.Caption = "正在查询...";
                    bsiStatus.Glyph = Resources.Query;
                    bbiQuery.Enabled = false;
                    bbiCancel.Enabled = true;
                    bbiClearCondition.Enabled = false;
                    Report.ConditionControl.Enabled = false;
                    break;
                // Only caption and icon change; buttons keep their Querying state.
                case QueryStatus.LoadingServerData:
                    bsiStatus.Caption = "正在传输数据...";
                    bsiStatus.Glyph = Resources.Load;
                    break;
                case QueryStatus.Loading:
                    Report.ConditionControl.Enabled = false;
                    bsiStatus.Caption = "正在加载...";
                    bsiStatus.Glyph = Resources.Load;
                    bbiQuery.Enabled = false;
                    bbiCancel.Enabled = false;
                    bbiClearCondition.Enabled = false;
                    break;
                case QueryStatus.Ready:
                    Report.ConditionControl.Enabled = true;
                    bsiStatus.Caption = "就绪";
                    bsiStatus.Glyph = Resources.Ready;
                    bbiQuery.Enabled = true;
                    bbiCancel.Enabled = false;
                    bbiClearCondition.Enabled = true;
                    break;
                case QueryStatus.Completed:
                    timer1.Stop();
                    this.Activate();
                    bsiStatus.Caption = "查询已完成。";
                    bsiStatus.Glyph = Resources.Complete;
                    bbiQuery.Enabled = true;
                    bbiCancel.Enabled = false;
                    bbiClearCondition.Enabled = true;
                    Report.ConditionControl.Enabled = true;
                    break;
                case QueryStatus.Cancelled:
                    timer1.Stop();
                    bsiStatus.Caption = "查询已取消。";
                    bsiStatus.Glyph = Resources.Cancel;
                    bbiQuery.Enabled = true;
                    bbiCancel.Enabled = false;
                    bbiClearCondition.Enabled = true;
                    Report.ConditionControl.Enabled = true;
                    break;
                // Without a message the error is recoverable and query, export and conditions are
                // enabled again; with a message, as from the status check, the message becomes the
                // caption and the report is disabled.
                case QueryStatus.Error:
                    timer1.Stop();
                    if (string.IsNullOrEmpty(errorMessage))
                    {
                        bsiStatus.Caption ="发生错误。";
                        bbiQuery.Enabled = true;
                        bbiCancel.Enabled = false;
                        bbiExport.Enabled = true;
                        bbiClearCondition.Enabled = true;
                        Report.ConditionControl.Enabled = true;
                    }
                    else
                    {
                        bsiStatus.Caption = errorMessage;
                        DisabledReport();
                    }

                    bsiStatus.Glyph = Resources.Cancel;
                    break;
                // An export touches only the export button, so the query controls keep their state
                // during it.
                case QueryStatus.Exporting:
                    times = 0;
                    SetQueryTime();
                    timer1.Start();
                    bsiStatus.Caption = "正在导出...";
                    bsiStatus.Glyph = Resources.ExportToXlsx;
                    bbiExport.Enabled = false;
                    break;
                case QueryStatus.Exported:
                    timer1.Stop();
                    this.Activate();
                    bsiStatus.Caption = "导出已完成。";
                    bsiStatus.Glyph = Resources.Complete;
                    bbiExport.Enabled = true;
                    break;
                case QueryStatus.BuildingExcel:
                    bsiStatus.Caption = "正在生成EXCEL...";
                    bsiStatus.Glyph = Resources.Technology;
                    break;
                case QueryStatus.Downloading:
                    bsiStatus.Caption = "正在下载文件...";
                    bsiStatus.Glyph = Resources.Download;
                    break;
            }
            Torvoza.Core.LoggingService.Info(this.bsiStatus.Caption);
        }

        /// <summary>
        /// Loads the current page on the page bar's request. The filtered table is read while
        /// Report.IsFilter is set, with Report.ID always passed as the base table, and
        /// Report.QueryCompleted runs after both success and failure.
        /// </summary>
        private void PageBar_GetData(object sender, EventArgs e)
        {
            try
            {
                ProcessQuery(QueryStatus.LoadingServerData);

                byte[] bResult = reportService.GetReportDataByPageIndexV2(Report.IsFilter ? Report.FilterID : Report.ID,
                                                          Report.ReportDll, Report.ModuleID,
                                                          reportControl1.PageBar.PageIndex,
                                                          reportControl1.PageBar.PageSize, this.Report.ID);

                // The page arrives compressed; table 0 becomes the grid's data.
                DataSet ds1 = ZipService.DecompressBigData(bResult);
                reportControl1.DataSource = ds1.Tables[0];

                Report.PageQueryCompleted();
                // Summary items and column widths are set after the data arrives, and only then
                // does the stage move to Completed.
                ReportHelper.SetSummaryItem(reportControl1, reportControl1.PageBar);
                reportControl1.BestFitColumns();
                ProcessQuery(QueryStatus.Completed);
            }
            catch (Exception ex)
            {
                ProcessQuery(QueryStatus.Error);
                ExceptionHelper.ShowMessage("查询失败.", "错误", ex.ToString());
            }
            Report.QueryCompleted();
        }

        /// <summary>
        /// Refills the scheme combo and picks the current scheme. A given name is selected
        /// directly; otherwise the combo's current name is kept when still listed, the first
        /// IsPublic scheme is taken when no scheme has IsDefault 1, the current name is gone and
        /// that column exists, and the first row is used when the name is still not listed.
        /// </summary>
        private void LoadReportScheme(string defaultSchemeName = "")
        {
            reportSchemeTable = Torvoza.Report.Agent.ReportScheme.SelectSchemeListByModuleIDAndUserNo(Report.ModuleID, GlobalObject.UserID);

            repositoryItemComboBox1.Items.Clear();

            foreach (DataRow dr in reportSchemeTable.Rows)
            {
                repositoryItemComboBox1.Items.Add(dr["SchemeName"].ToString());
            }

            // An empty table leaves the combo empty and currentSchemeID as it was.
            if (reportSchemeTable.Rows.Count == 0)
            {
                
            }
            else
            {
                if (!string.IsNullOrEmpty(defaultSchemeName))
                {
                    bedSchemeList.EditValue = defaultSchemeName;
                    currentSchemeID = reportSchemeTable.AsEnumerable().Where(r => r.Field<string>("SchemeName") == defaultSchemeName).Select(r => r.Field<Guid>("SchemeID")).FirstOrDefault().ToString();
                }
                else
                {
                  
                        // Example: on first load the combo holds no name yet and schemes A with
                        // IsDefault 1 and B are listed, so the public search is skipped because a
                        // default exists, the empty name matches nothing and row 0 is chosen.
                        string currentSchemeName = ConvertService.ConvertToString(bedSchemeList.EditValue);

                        DataRow[] dr = reportSchemeTable.Select("IsDefault = 1");
                        if(dr != null && dr.Length == 0 && !reportSchemeTable.AsEnumerable().Any(r => r.Field<string>("SchemeName") == currentSchemeName))
                        {
                            if (reportSchemeTable.Columns.Contains("IsPublic"))
                            {
                                DataRow[] dr1 = reportSchemeTable.Select("IsPublic = 1");
                                if (dr1 != null && dr1.Length > 0)
                                {
                                    currentSchemeName = ConvertService.ConvertToString(dr1[0]["SchemeName"]);
                                    bedSchemeList.EditValue = currentSchemeName;
                                    currentSchemeID = ConvertService.ConvertToString(dr1[0]["SchemeID"]);
                                }
                            }
                        }

                    var currentScheme = reportSchemeTable.AsEnumerable().Where(r => r.Field<string>("SchemeName") == currentSchemeName).Select(r => r.Field<string>("SchemeName"));
                    if (!currentScheme.Any())
                    {
                        bedSchemeList.EditValue = reportSchemeTable.Rows[0]["SchemeName"].ToString();
                        currentSchemeID = ConvertService.ConvertToString(reportSchemeTable.Rows[0]["SchemeID"]);
                    }
                    else
                    {
                        currentSchemeID = reportSchemeTable.AsEnumerable().Where(r => r.Field<string>("SchemeName") == currentSchemeName).Select(r => r.Field<Guid>("SchemeID")).FirstOrDefault().ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Saves the selected output items, and optionally the filter values, to the current scheme
        /// or to a new one. A plain save with a scheme ID still found on the server overwrites it;
        /// save-as, or a missing ID, asks for a name, saves a new scheme and reloads the list with
        /// it selected.
        /// </summary>
        private void SaveReportScheme(bool isSaveAs = false)
        {
            try
            {
                // Reports implementing INotOutPutItem can save without output items.
                if ((Report.OutputItemSelectedData == null || Report.OutputItemSelectedData.Rows.Count == 0) &&
                    !(Report is INotOutPutItem))
                {
                    XtraMessageBox.Show("请先选择输出项目!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string strSchemeID = ConvertService.ConvertToString(currentSchemeID);
                if (strSchemeID.Trim().Length > 0)
                {
                    // A scheme ID whose lookup comes back blank is cleared, which sends a plain
                    // save down the new-scheme path.
                    if (ConvertService.ConvertToString(Generic.GetScaleData("ReportScheme", "SchemeID", strSchemeID, "SchemeID")).Trim().Length == 0)
                        currentSchemeID = string.Empty;
                }

                bool userDefined = false;

                if (!isSaveAs)
                {
                    // On non-3.0 systems a plain save of a public scheme needs
                    // ReportSchemeAuthoritySetPublic; save-as never checks it.
                    if (!bIsVersion30)
                    {
                        bool bIsPrivilege = AccessRightManager.IsHaveRight("ReportSchemeAuthoritySetPublic");
                        if (ConvertService.ConvertToString(currentSchemeID).Trim().Length > 0)
                            userDefined = ConvertService.ConvertToBool(Generic.GetScaleData("ReportScheme", "SchemeID", ConvertService.ConvertToString(currentSchemeID), "IsPublic"));

                        if (userDefined) //为全局方案
                        {
                            if (!bIsPrivilege)
                            {
                                XtraMessageBox.Show("无编辑全局方案权限 !", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                    }
                }

                // A renamed copy is saved, so the report's own table keeps its name.
                DataTable dtOutputItemSelectedData = Report.OutputItemSelectedData.Copy();
                dtOutputItemSelectedData.TableName = "ReportSchemeField";

                DataSet ds = new DataSet();
                ds.Tables.Add(dtOutputItemSelectedData);

                // Yes is the default button; answering Yes during a plain save of a public scheme
                // stops the save entirely.
                if (XtraMessageBox.Show("是否同时保存过滤条件？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    if (!isSaveAs & userDefined) //为全局方案
                    {
                        XtraMessageBox.Show("全局方案不允许保存过滤条件 !", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    Dictionary<string, string> schemeData = Report.SchemeData;
                    // Filter values go in as a ReportSchemeData table of name and data pairs, only
                    // when there is at least one.
                    if (schemeData.Keys.Count > 0)
                    {
                        DataTable dt = new DataTable("ReportSchemeData");
                        dt.Columns.Add("Name", typeof(string));
                        dt.Columns.Add("Data", typeof(string));

                        foreach (var item in schemeData.Keys)
                        {
                            dt.Rows.Add(item, schemeData[item]);
                        }
                        ds.Tables.Add(dt);
                    }
                }

                // Overwriting needs a plain save, a selected combo value and a scheme ID that
                // passed the check above.
                if (!isSaveAs && bedSchemeList.EditValue != null && currentSchemeID.Length > 0)
                {
                    Torvoza.Report.Agent.ReportScheme.SaveScheme(currentSchemeID, ds);
                    XtraMessageBox.Show("保存方案成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                using (FormSchemeName fsn = new FormSchemeName())
                {
                    // The name dialog starts with the current scheme name, or the window caption
                    // when none is selected.
                    if (bedSchemeList.EditValue == null)
                        fsn.SchemeName = Text;
                    else
                        fsn.SchemeName = bedSchemeList.EditValue.ToString();

                    fsn.ModuleID = Report.ModuleID;
                    fsn.ShowDialog();

                    // Cancel in the dialog ends the save without writing anything.
                    if (fsn.DialogResult == DialogResult.Cancel)
                        return;

                    Torvoza.Report.Agent.ReportScheme.SaveAsScheme(fsn.SchemeName, Report.ModuleID,
                        GlobalObject.UserID, fsn.IsDefault, ds);

                    // Reloading with the new name selects it and fires the scheme switch.
                    LoadReportScheme(fsn.SchemeName);
                }

            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowMessage("保存报表方案失败.", "错误", ex.ToString());
            }
        }

        /// <summary>
        /// Returns output items with ParentID 1, except the field named 图片, ordered by ID;
        /// CopyToDataTable throws when no row matches.
        /// </summary>
        private DataTable GetDefaultOutputItemData(DataTable outputItemData)
        {
            return outputItemData.Select("ParentID = 1 AND FieldName <> '图片'", "ID").CopyToDataTable();
        }

        /// <summary>
        /// Reply to QueryAsync. A cancelled call returns without touching the grid; otherwise the
        /// result is split into the record count and three tables for the grid, and IsFilter is
        /// reset because the new result is unfiltered.
        /// </summary>
        void reportService_QueryCompleted(object sender, Torvoza.Report.Agent.ReportService.QueryCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                    return;

                int recordCount;
                DataTable dataSource1, dataSource2, dataSource3;
                DataSet ds = ZipService.DecompressBigData(e.Result);
                ReportCommon.ParseQueryData(ds, out recordCount, out dataSource1, out dataSource2, out dataSource3);

                reportControl1.InitializeData(dataSource1, dataSource2, dataSource3);

                Report.IsFilter = false;
                reportControl1.PageBar.SetPageData(recordCount);
                reportControl1.RecordCount = recordCount;

                reportControl1.ColumnToolTip = Report.GetColumnToolTip();

                // SetPageData loads the first page through PageBar_GetData, which marks the query
                // complete (or failed) and runs Report.QueryCompleted. Columns are fixed after the
                // grid holds the new data.
                SetFixedColumn();
                // Returning here skips the Report.QueryCompleted below, which PageBar_GetData has
                // already run; that line is reached only after a failure.
                return;
            }
            catch (Exception ex)
            {
                ProcessQuery(QueryStatus.Error);
                ExceptionHelper.ShowMessage("查询失败.", "错误", ex.ToString());
            }
            Report.QueryCompleted();
        }

        /// <summary>
        /// Each tick adds one second, since Interval is 1000.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            times++;
            SetQueryTime();
        }

        private void SetQueryTime()
        {
            // Shows hours, minutes and seconds of times; 3725 gives 3725/3600 = 1, (3725/60)%60 =
            // 62%60 = 2 and 3725 - 62*60 = 5, displayed as 01:02:05.
            bsiTimes.Caption = string.Format("{0,2:D2}:{1,2:D2}:{2,2:D2}", times / 3600, (times / 60) % 60, times - (times / 60 * 60));
            bsiTimes.Refresh();
        }

        /// <summary>
        /// Toggles the picture panel between a float that covers the whole client area from (0,0)
        /// and the float bounds saved just before that. The first call saves and enlarges, the next
        /// one restores.
        /// </summary>
        private void AdjustPicturePanel()
        {
            Point p = new Point();
            Size size = new Size();
            if (!isMax)
            {
                //保存当前状态
                oldX = dockPicture.FloatLocation.X;
                oldY = dockPicture.FloatLocation.Y;
                oldWidth = dockPicture.FloatSize.Width;
                oldHeight = dockPicture.FloatSize.Height;

                p.X = 0;
                p.Y = 0;
                size.Width = ClientSize.Width;
                size.Height = ClientSize.Height;
            }
            else
            {
                p.X = oldX;
                p.Y = oldY;
                size.Width = oldWidth;
                size.Height = oldHeight;
            }
            dockPicture.FloatSize = size;
            dockPicture.MakeFloat(p);
            isMax = !isMax;
        }

        #region 保存当前图片面板状态和恢复停靠顺序

        /// <summary>
        /// Writes the picture panel's dock style, index, visibility, location and size as strings
        /// through CommonService; RestorePicturePanel reads the same keys from AppSettings. A
        /// floating panel stores its float bounds, a docked one its docked bounds.
        /// </summary>
        private void SavePicturePanel()
        {
            CommonService.SaveConfigValue("Docking", dockPicture.Dock.ToString());
            CommonService.SaveConfigValue("Index", dockPicture.Index.ToString());
            CommonService.SaveConfigValue("Visibility", dockPicture.Visibility.ToString());

            if (dockPicture.Dock == DevExpress.XtraBars.Docking.DockingStyle.Float)
            {
                CommonService.SaveConfigValue("Location", String.Format("{0},{1}", dockPicture.FloatLocation.X, dockPicture.FloatLocation.Y));
                CommonService.SaveConfigValue("Size", String.Format("{0},{1}", dockPicture.FloatSize.Width, dockPicture.FloatSize.Height));
            }
            else
            {
                CommonService.SaveConfigValue("Location", String.Format("{0},{1}", dockPicture.Location.X, dockPicture.Location.Y));
                CommonService.SaveConfigValue("Size", String.Format("{0},{1}", dockPicture.Size.Width, dockPicture.Size.Height));
            }
        }

        /// <summary>
        /// Applies the saved layout; any conversion failure hides the panel instead.
        /// </summary>
        private void RestorePicturePanel()
        {
            try
            {
                //面板顺序号
                dockPicture.Index = ConvertService.ConvertToInt(ConfigurationManager.AppSettings["Index"]);
                string dockStyle = ConvertService.ConvertToString(ConfigurationManager.AppSettings["Docking"]).ToLower();
                // Only top, bottom and float are restored as saved; any other value, including
                // left or an empty one, docks the panel right.
                switch (dockStyle)
                {
                    case "top":
                        dockPicture.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
                        break;
                    case "bottom":
                        dockPicture.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
                        break;
                    case "float":
                        dockPicture.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
                        break;
                    default:
                        dockPicture.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
                        break;
                }

                var txt = ConvertService.ConvertToString(ConfigurationManager.AppSettings["Location"]).Split(',');
                var size = ConvertService.ConvertToString(ConfigurationManager.AppSettings["Size"]).Split(',');

                // A location or size without exactly two comma-separated parts falls back to
                // 200,200.
                if (txt.Length != 2) txt = new string[2] { "200", "200" };
                if (size.Length != 2) size = new string[2] { "200", "200" };

                // Convert.ToInt16 throws on values that are not numbers or lie outside -32768 to
                // 32767, which ends in the catch and hides the panel.
                if (dockStyle.Equals("float"))
                {
                    dockPicture.MakeFloat(new Point(Convert.ToInt16(txt[0]), Convert.ToInt16(txt[1])));
                    dockPicture.FloatSize = new Size(Convert.ToInt16(size[0]), Convert.ToInt16(size[1]));
                }
                else
                {
                    dockPicture.Location = new Point(Convert.ToInt16(txt[0]), Convert.ToInt16(txt[1]));
                    dockPicture.Size = new Size(Convert.ToInt16(size[0]), Convert.ToInt16(size[1]));
                }

                string visible = ConvertService.ConvertToString(ConfigurationManager.AppSettings["Visibility"]).ToLower();
                // AutoHide, Hidden and an empty value all start hidden; any other value shows the
                // panel.
                if (visible.Equals("autohide") || visible.Equals("hidden") || visible.Equals(""))
                    dockPicture.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                else
                    dockPicture.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            catch (Exception ex)
            {
                LoggingService.Error(ex);
                dockPicture.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        #endregion

        /// <summary>
        /// 冻结列。
        /// </summary>
        /// <param name="column"></param>
        /// <param name="FixStyle"></param>
        private static void FixedColumn(DevExpress.XtraGrid.Columns.GridColumn column, DevExpress.XtraGrid.Columns.FixedStyle FixStyle)
        {
            // Fixed cells get a pink background and unfixed ones white.
            column.Fixed = FixStyle;
            if (FixStyle != DevExpress.XtraGrid.Columns.FixedStyle.None)
                column.AppearanceCell.BackColor = Color.Pink;
            else
                column.AppearanceCell.BackColor = Color.White;
        }

        /// <summary>
        /// Band form: fixes the band and colors every column inside it.
        /// </summary>
        private static void FixedColumn(DevExpress.XtraGrid.Views.BandedGrid.GridBand column, DevExpress.XtraGrid.Columns.FixedStyle FixStyle)
        {
            column.Fixed = FixStyle;
            foreach (GridColumn gridColumn in column.Columns)
            {
                if (FixStyle != DevExpress.XtraGrid.Columns.FixedStyle.None)
                    gridColumn.AppearanceCell.BackColor = Color.Pink;
                else
                    gridColumn.AppearanceCell.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Fixes the first N visible columns to the left, N coming from the fixed-columns option;
        /// multi-layer headers fix whole bands by their visible index instead.
        /// </summary>
        private void SetFixedColumn()
        {
            string columnCount = ReportCommon.GetOptionsReportFixedColumns();
            int columns = ConvertService.ConvertToInt(columnCount);
            if (columns > 0)
            {
                // Example: option "3" gives columns 2, so visible indexes 0, 1 and 2 are fixed; an
                // option of 0 or less fixes nothing.
                columns--;
                // The view's DataSource must be a DataView here; its table decides whether the
                // header has several layers.
                DataTable dt = ((DataView)reportControl1.GridView.DataSource).Table;
                if (ReportCommon.GetIsMultiLayerHeader(dt))
                {
                    //多层表头
                    ReportBandedGridView bandedGridView = (ReportBandedGridView)reportControl1.GridView;
                    for (int i = 0; i < bandedGridView.Bands.Count; i++)
                    {
                        GridBand column = bandedGridView.Bands[i];
                        if (column.VisibleIndex <= columns)
                            FixedColumn(column, DevExpress.XtraGrid.Columns.FixedStyle.Left);
                    }
                }
                else
                {
                    for (int i = 0; i < reportControl1.gridView1.Columns.Count; i++)
                    {
                        GridColumn column = reportControl1.gridView1.Columns[i];
                        if (column.VisibleIndex <= columns)
                            FixedColumn(column, DevExpress.XtraGrid.Columns.FixedStyle.Left);
                    }
                }
            }
        }

        /// <summary>
        /// Drops the server filter state: clears IsFilter and, unless a query runs, resets the page
        /// bar to the unfiltered count, so pages come from Report.ID again. Nothing happens when no
        /// filter was active.
        /// </summary>
        private void RestorePageCount()
        {
            if (Report.IsFilter)
            {
                Report.IsFilter = false;

                if (isQuery)
                {
                    return;
                }

                reportControl1.PageBar.SetPageData(reportControl1.RecordCount);
            }
        }

        /// <summary>
        /// Builds the filtered table on the server from Report.ID and the SQL, and gets back its
        /// row count. IsFilter is set only after that succeeds; the page bar then takes the new
        /// count and pages come from FilterID.
        /// </summary>
        private void RefushFilter(string strSql)
        {
            int recordCount = 0;
            try
            {
                recordCount = Torvoza.Report.Agent.Report.GetFilterData(Report.ReportDll, Report.ID, Report.FilterID, strSql);
            }
            catch (Exception ex)
            {
                // A SqlClient failure leaves the filter state and pages as they were; any other
                // failure is rethrown to the caller.
                if (ex.Message.Contains("SqlClient.SqlException"))
                {
                    return;
                }
                throw ex;
            }
            Report.IsFilter = true;
            reportControl1.PageBar.SetPageData(recordCount);

        }
    }
}
