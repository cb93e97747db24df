/*
 * Shows a report's query result in a pivot grid, with a condition panel, report schemes and Excel
 * export. Load puts the report's condition control on the form and asks the report service for the
 * report status. That callback loads the output items and schemes, then sets the form to Ready. A
 * query sends the compressed conditions asynchronously. When the service completes,
 * QueryServerData fetches the whole result as one page, rebuilds the pivot fields and binds the
 * data. ProcessQuery is the one place that changes the status bar, the toolbar buttons, the
 * condition panel and the timer. Schemes are stored under the module ID plus "Pivot" and hold the
 * selected output items with their pivot areas, optional filter values and the row and column
 * total flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Json;
using Torvoza.Report.Agent;
using Torvoza.Report.Agent.ReportService;
using Torvoza.Report.Common;
using System.Text.RegularExpressions;
using System.IO;
using System.Reflection;
using Torvoza.Eip;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils.Menu;
using System.Linq;
using DevExpress.Utils;

namespace Torvoza.Report.Core
{
    /// <summary>
    /// 报表基础框架2
    /// </summary>
    public partial class FormReportPivot : FormReportBase
    {
        /// <summary>
        /// DataFiled类型为图片
        /// </summary>
        public const string PICTURE_FIELDNAME = "图片";

        /// <summary>
        /// 查询秒计时器。
        /// </summary>
        private long times;

        /// <summary>
        /// 查询操作状态。
        /// </summary>
        private enum QueryStatus
        {
            /// <summary>
            /// 正在加载报表...
            /// </summary>
            Loading,

            /// <summary>
            /// 发生错误
            /// </summary>
            Error,

            /// <summary>
            /// 报表已就绪
            /// </summary>
            Ready,

            /// <summary>
            /// 正在查询中...
            /// </summary>
            Querying,

            /// <summary>
            /// 查询已完成。
            /// </summary>
            Completed,

            /// <summary>
            /// 查询已取消。
            /// </summary>
            Cancelled,

            /// <summary>
            /// 正在导出中...
            /// </summary>
            Exporting,

            /// <summary>
            /// 正在生成Excel
            /// </summary>
            BuildingExcel,

            /// <summary>
            /// 正在下载文件
            /// </summary>
            Downloading,

            /// <summary>
            /// 导出已完成
            /// </summary>
            Exported,

            /// <summary>
            /// 正在传输数据
            /// </summary>
            LoadingServerData
        }

        /// <summary>
        /// 获取或设置透视报表。
        /// </summary>
        public BaseReportPivot ReportPivot { get; set; }

        /// <summary>
        /// 使用菜单默认查询标记
        /// </summary>
        private bool queryAllData;

        /// <summary>
        /// 使用字段列表过滤标记
        /// </summary>
        private string reportColumnFilterMode;

        /// <summary>
        /// 报表方案
        /// </summary>
        private DataTable reportSchemeTable;

        /// <summary>
        /// 当前方案名称
        /// </summary>
        private string currentSchemeID;        

        #region 窗体大小按钮事件及状态
        bool isMax = false;
        int oldWidth, oldHeight;
        int oldX, oldY;
        #endregion
        /// <summary>
        /// 报表类接口
        /// </summary>
        private readonly ReportService reportService = Agent.Service.GetReportService(true);

        /// <summary>
        /// 导出Excel后台线程。
        /// </summary>
        private readonly BackgroundWorker exportWorker = new BackgroundWorker();

        /// <summary>
        /// 导出Excel类。
        /// </summary>
        private readonly ReportExport reportExport = new ReportExport();

        /// <summary>
        /// These flags are filled by InitializeControl from the user's rights; only
        /// allowExportPicture is passed on to the export, the others only decide whether the export
        /// button is visible.
        /// </summary>
        private bool allowExport = false; //来自用户的导出权限
        private bool allowExportPicture = false; //来自用户的图片导出权限
        private bool allowVipExportToExcel = false;//来自用户的VIP导出权限（V4小版本）

        private string oldGoods_No = "";

        #region 初始化、加载及关闭
        /// <summary>
        /// 新建报表实例
        /// </summary>
        public FormReportPivot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 启动将加载查询条件控件，灌入数据字典等。
        /// </summary>
        private void FormReportPivot_Load(object sender, EventArgs e)
        {
            // Any failure while opening is shown as a message, and the finally block always
            // restores the cursor, including on the early return below.
            try
            {
                Cursor = Cursors.WaitCursor;
                // Without a report nothing is wired up: the toolbar and condition panel are
                // disabled and no service calls are made.
                if (Report == null)
                {
                    DisabledReport();
                    return;
                }

                // ReportPivot is only set for pivot reports; for other report types it stays null
                // and the form works through Report alone.
                if (Report is BaseReportPivot)
                {
                    ReportPivot = Report as BaseReportPivot;
                    ReportPivot.ReportControl = pivotGridEx1;
                }



                // InitializeControl needs Report.ConditionControl and subscribes the scheme
                // combo's change handler before LoadReportScheme can run from the status callback.
                InitializeControl();

                //未做分页
                reportService.QueryCompleted += reportService_QueryCompleted;
                // The handlers are attached before GetReportStatusAsync is started so that the
                // completion cannot be raised without a listener.
                reportService.GetReportStatusCompleted += reportService_GetReportStatusCompleted;
                // The result arrives in reportService_GetReportStatusCompleted, which either makes
                // the report usable or disables it.
                reportService.GetReportStatusAsync(Report.ReportDll, Report.ModuleID);

                #region 导出Excel
                //设置导出Excel的线程。
                exportWorker.WorkerSupportsCancellation = true;
                // The export worker and the export progress events are wired once here;
                // bbiExport_ItemClick starts the worker, and the events switch the status bar
                // while it runs.
                exportWorker.DoWork += exportWorker_DoWork;
                exportWorker.RunWorkerCompleted += exportWorker_RunWorkerCompleted;
                reportExport.BeginBuildExcel += reportExport_BeginBuildExcel;
                reportExport.BeginDownloadFile += reportExport_BeginDownloadFile;
                #endregion


            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowMessage("打开报表失败.", "错误", ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A transport error or a result code above zero is passed to ProcessQuery together with a
        /// message, which disables the report instead of leaving it usable.
        /// </summary>
        private void reportService_GetReportStatusCompleted(object sender, Torvoza.Report.Agent.ReportService.GetReportStatusCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ProcessQuery(QueryStatus.Error, e.Error.Message);
                ExceptionHelper.ShowMessage("打开报表失败.", "错误", e.Error.ToString());
                return;
            }
            ResultString result = e.Result;
            // A code greater than zero means failure; zero or a negative code is treated as
            // success.
            if (result.Code > 0)
            {
                ProcessQuery(QueryStatus.Error, result.Message);
                XtraMessageBox.Show(result.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                //加载所有报表的输出项目
                if (Report.UseScheme)
                {
                    // This call is synchronous and returns compressed data for the current user,
                    // which is unpacked into a DataSet whose first table lists the output items.
                    var data = reportService.GetOutputItem(Report.ReportDll, Report.ModuleID, GlobalObject.UserID);
                    var returnData = ReportHelper.Decompress2DatSet(data);

                    #region 将DataField为"图片"的数据暂时移除。
                    //将DataField为"图片"的数据暂时移除，由客户端用另一方式绑定
                    List<DataRow> pictureData = returnData.Result.Tables[0].Select(string.Format("FieldName = '{0}'", PICTURE_FIELDNAME), "ID").ToList();
                    // Select returns a separate array, so the matching rows can be removed from
                    // the table while that array is looped over.
                    pictureData.ForEach(row => returnData.Result.Tables[0].Rows.Remove(row));
                    #endregion

                    // OutputItemData must be set before LoadReportScheme, because selecting a
                    // scheme converts its fields against this table.
                    this.Report.OutputItemData = returnData.Result.Tables[0];
                    // LoadReportScheme may assign bedSchemeList.EditValue, which runs
                    // bedSchemeList_EditValueChanged and applies that scheme right away.
                    LoadReportScheme();
                }

                ReportCache.Initialize();


                // Ready is only reached when the status check succeeded; it enables Query and the
                // condition panel again.
                ProcessQuery(QueryStatus.Ready);
            }
        }

        /// <summary>
        /// 禁用报表查询条件面板
        /// </summary>
        private void DisabledReport()
        {
            // DisabledReport leaves Clear Condition and Close enabled, so the form can still be
            // closed.
            bedSchemeList.Enabled = false;
            bsiScheme.Enabled = false;

            bbiQuery.Enabled = false;
            bbiCancel.Enabled = false;
            bbiExport.Enabled = false;

            dockCondition.Enabled = false;
        }
        #endregion

        #region FormEvent
        #region keyDown
        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormReport_KeyDown(object sender, KeyEventArgs e)
        {

        }

        #endregion

        #region FormReportBase_FormClosing
        /// <summary>
        /// 窗口关闭事件。
        /// </summary>
        private void FormReportBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the server-side result stored under Report.ID. All exceptions are
            // swallowed, including the one raised when Report is null, so closing the form is
            // never blocked.
            try
            {
                reportService.DropReportData(Report.ID);
            }
            catch (Exception)
            {
            }
        }


        #endregion

        #region picGoods_No_DoubleClick
        /// <summary>
        /// 框内的图片双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picGoods_No_DoubleClick(object sender, EventArgs e)
        {

        }
        #endregion

        private void reportControl1_FocusedRowChanged(object sender, EventArgs e)
        {

        }





        #endregion

        #region 方案处理
        /// <summary>
        /// 选择报表方案
        /// </summary>
        private void bedSchemeList_EditValueChanged(object sender, EventArgs e)
        {
            // Applies the scheme chosen in the combo. It rebuilds the selected output items,
            // optionally clears the conditions, restores the total flags and stores the filter
            // values on the report.
            try
            {
                Cursor = Cursors.WaitCursor;
                // The wait form stays open for the whole switch and is closed in the finally
                // block, also when an exception occurs.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(FormWait), true, false);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("");
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("正在切换报表方案...");
                // GetSchemeFieldTable also updates currentSchemeID, which SaveReportScheme reads
                // later.
                DataSet resultSet = GetSchemeFieldTable();
                #region 保存当前输出项设置到OutputItemSelected表。
                // Table 0 holds the scheme's fields. They are matched against all output items to
                // produce the selected set, and the copy keeps that set separate from the returned
                // table.
                Report.OutputItemSelectedData = ReportCommon.ConvertSelectedOutputItem(this.Report.OutputItemData, resultSet.Tables[0]).Copy();
                #endregion

                #region 将过滤条件转换为界面需要的结构。
                // Table 1 holds the Name/Data pairs that SaveReportScheme writes as
                // ReportSchemeData; they become a name-to-value dictionary.
                Dictionary<string, string> schemeData = ReportCommon.ConvertSchemeData(resultSet.Tables[1]);

                // Conditions are only cleared when the scheme carries filter rows, so a scheme
                // saved without filters keeps the conditions currently entered.
                if (resultSet.Tables.Count > 1 && resultSet.Tables[1].Rows.Count > 0)
                {
                    //清空所有过滤条件
                    Report.ClearControls(Report, true);
                }
                #endregion

                // Restores the row and column total flags from the keys written by
                // AddRowAndColumnDisplayStatus; missing keys leave the grid unchanged.
                SetRowAndColumnDisplayStatus(schemeData);
                //显示保存当前方案
                Report.SchemeData = schemeData;

                // Focus goes back to the combo's first link, if it has one.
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
                // CloseForm is only called while a splash form exists.
                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null) DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, 0, this);
            }
        }


        /// <summary>
        /// Maps the combo text to a scheme ID through reportSchemeTable, so reportSchemeTable must
        /// already be loaded. The field table is then read for that ID.
        /// </summary>
        private DataSet GetSchemeFieldTable()
        {
            string currentSchemeName = ConvertService.ConvertToString(bedSchemeList.EditValue);
            // If no row has this name, FirstOrDefault yields a default Guid, and its string form
            // is stored.
            currentSchemeID = reportSchemeTable.AsEnumerable().Where(r => r.Field<string>("SchemeName") == currentSchemeName).Select(r => r.Field<Guid>("SchemeID")).FirstOrDefault().ToString();

            return ReportScheme.SelectSchemeFieldBySchemeID(currentSchemeID);
        }
        #endregion

        #region bar


        /// <summary>
        /// 查询
        /// </summary>
        private void bbiQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both query buttons go through Query; the argument differs depending on the
            // queryAllData option.
            Query(!queryAllData);
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        private void bbiQueryAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            Query(queryAllData);
        }

        /// <summary>
        /// 清除条件
        /// </summary>
        private void bbiClearCondition_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Resets the condition controls to their initial values.
            Report.InitializeCondition();
        }


        /// <summary>
        /// 查询方式
        /// </summary>
        /// <param name="isPageMode">是否分页查询</param>
        private void Query(bool isPageMode)
        {
            try
            {
                // Validate commits any pending edit in the focused control, so that GetCondition
                // sees the latest value.
                Validate();
                // When the report rejects the conditions, nothing changes and no request is sent.
                if (!Report.CheckData())
                {
                    return;
                }

                // Querying is set before the request so the toolbar and conditions are locked at
                // once; the result comes back in reportService_QueryCompleted.
                ProcessQuery(QueryStatus.Querying);
                // Report.ID names the server-side result that GetReportDataByPageIndex later reads
                // and DropReportData releases.
                reportService.QueryAsync(Report.ID, Report.ReportDll, Report.ModuleID, GlobalObject.UserID, GetCondition());
            }
            catch (Exception ex)
            {
                // An Error without a message leaves the report usable, so the user can correct the
                // conditions and query again.
                ProcessQuery(QueryStatus.Error);
                ExceptionHelper.ShowMessage("查询失败。", "错误", ex.ToString());
            }

        }

        /// <summary>
        /// 设置Column的显示名称，可见性等。
        /// Code1 形成列
        /// </summary>
        private void SetColumnByOne(DataColumn Col, DataTable dtQuerys)
        {
            // Adds one pivot field bound to the column by its name and places it in the area
            // stored in the scheme, or in an area guessed from the caption.
            PivotGridField pivotGridFieldHand = pivotGridEx1.Fields.Add();

            pivotGridFieldHand.FieldName = Col.ColumnName;

            SetGridColumnProperty(Col, pivotGridFieldHand);

            // Only the first scheme row whose FieldName matches the column is used.
            string strFilter = "FieldName = '" + Col.ColumnName + "'";
            DataRow[] drGrids = dtQuerys.Select(strFilter);
            if (drGrids.GetLength(0) > 0)
            {
                // The stored Area is the integer value of PivotArea, the same value
                // GetPivotGridArea writes when a scheme is saved.
                pivotGridFieldHand.Area = (PivotArea)(ConvertService.ConvertToInt(drGrids[0]["Area"]));
            }
            else
            {
                // Fallback for columns missing from the scheme: a caption containing 数 or 额
                // becomes a data field, and any other caption becomes a filter field. For example,
                // "销售数量" goes to the data area and "客户" to the filter area.
                string caption = Col.Caption;
                if (caption.Trim().IndexOf("数") != -1 || caption.Trim().IndexOf("额") != -1)
                {
                    pivotGridFieldHand.Area = PivotArea.DataArea;
                }
                else
                {
                    pivotGridFieldHand.Area = PivotArea.FilterArea;
                }
            }

            pivotGridFieldHand.Visible = true;
        }

        /// <summary>
        /// Matches on the CLR type name. Numeric types get numeric cell formatting with an empty
        /// format string, and DateTime gets yyyy/MM/dd for both values and cells. Any other type
        /// keeps the grid's defaults.
        /// </summary>
        private static void SetGridColumnProperty(DataColumn Col, PivotGridField gridColumn)
        {
            switch (Col.DataType.Name.ToString())
            {
                case "Int16":
                case "Int32":
                case "Int64":
                case "Single":
                case "Double":
                case "Decimal":
                    gridColumn.CellFormat.FormatString = "";
                    gridColumn.CellFormat.FormatType = FormatType.Numeric;
                    break;
                case "DateTime":
                    gridColumn.ValueFormat.FormatType = FormatType.DateTime;
                    gridColumn.ValueFormat.FormatString = "yyyy/MM/dd";
                    gridColumn.CellFormat.FormatType = FormatType.DateTime;
                    gridColumn.CellFormat.FormatString = "yyyy/MM/dd";
                    break;
            }
        }

        /// <summary>
        /// 设置Grid的風格
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="pivotGridControl1"></param>
        public void SetGridHandStyle(DataTable dt, PivotGridEx pivotGridControl1)
        {
            #region 设置方案标题
            // A scheme's field list is only read once schemes have been loaded; otherwise dtQuerys
            // stays null and the caption-based layout is used.
            var resultSet = reportSchemeTable == null ? null : GetSchemeFieldTable();
            var dtQuerys = resultSet?.Tables[0];
            #endregion

            // The fields are rebuilt on every query so that they always follow the columns of the
            // latest result.
            pivotGridControl1.Fields.Clear();

            // A scheme with at least one field row decides the area of each column; an empty or
            // missing scheme falls through to the caption rule.
            if (dtQuerys != null && dtQuerys.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    SetColumnByOne(dt.Columns[i], dtQuerys);
                }
            }
            else
            {
                foreach (DataColumn col in dt.Columns)
                {
                   
                    string caption = col.Caption;
                    // The field is bound by caption rather than column name, so data only shows
                    // when a column's caption matches its name.
                    PivotGridField pivotGridField1 = new PivotGridField(caption, PivotArea.FilterArea);
                    pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { pivotGridField1});
                    SetGridColumnProperty(col, pivotGridField1);
                    // The same 数/额 rule as in SetColumnByOne, overriding the FilterArea given to
                    // the constructor.
                    if (caption.Trim().IndexOf("数") != -1 || caption.Trim().IndexOf("额") != -1)
                    {
                        pivotGridField1.Area = PivotArea.DataArea;
                    }
                    else
                    {
                        pivotGridField1.Area = PivotArea.FilterArea;
                    }
                    pivotGridField1.FieldName = caption.ToString();

                }


            }
        }

        /// <summary>
        /// 取得条件
        /// </summary>
        /// <returns>条件</returns>
        private byte[] GetCondition()
        {
            // Builds the query payload from the report's condition DataSet. When schemes are used,
            // a copy of the selected output items is added as an extra table, because a DataTable
            // can belong to only one DataSet. The whole set is compressed before sending.
            var data = Report.GetCondition();

            if (Report.UseScheme) data.Tables.Add(Report.OutputItemSelectedData.Copy());

            return ZipService.CompressBigData(data);
        }

        /// <summary>
        /// 取消查询功能。
        /// </summary>
        private void bbiCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The async query is cancelled and the UI is unlocked at once; if a completion still
            // arrives as cancelled, reportService_QueryCompleted returns without binding data.
            reportService.CancelAsync(null);
            ProcessQuery(QueryStatus.Cancelled);
        }

        /// <summary>
        /// 显示报表方案
        /// </summary>
        private void bbiScheme_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (FormScheme f = new FormScheme())
                {
                    // Pivot schemes are kept under the module ID plus "Pivot", the same key used
                    // by LoadReportScheme, SaveReportScheme and the export.
                    f.ModuleID = Report.ModuleID+"Pivot";
                    f.ShowDialog();
                    // The scheme list is only reloaded when the dialog reports a change.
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

        /// <summary>
        /// 保存方案
        /// </summary>
        private void bbiSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveReportScheme();
        }

        /// <summary>
        /// 保存方案为
        /// </summary>
        private void bbiSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveReportScheme(true);
        }

        /// <summary>
        /// 导出报表到Excel
        /// </summary>
        private void bbiExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Export needs a bound, non-empty DataTable; QueryServerData is the place that binds
            // one.
            if (pivotGridEx1.DataSource == null || ((DataTable)pivotGridEx1.DataSource).Rows.Count == 0)
            {
                XtraMessageBox.Show("没有数据，不能导出。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Exporting disables the export button, so RunWorkerAsync cannot be started again
            // while the worker is busy.
            ProcessQuery(QueryStatus.Exporting);
            exportWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 导出完成的处理操作。
        /// </summary>
        private void exportWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A successful export only updates the status; on failure the known error texts are
            // replaced by clearer messages.
            if (e.Error == null)
            {
                ProcessQuery(QueryStatus.Exported);
            }
            else
            {

                ProcessQuery(QueryStatus.Error);
                string message = "导出失败。";
                // Aspose.Cells errors that mention 32K are reported as an Excel cell holding too
                // much text.
                if ((e.Error.Message.Contains("Aspose.Cells")
                    || e.Error.Source == "Aspose.Cells") && e.Error.Message.Contains("32K"))
                {
                    message = "Excel单元格不能存储超过 32K 的内容，请检查。";
                }
                //访问Data目录权限不足
                if (Regex.IsMatch(e.Error.Message, @"System\.UnauthorizedAccessException.+(""|“).+\\Data.*(""|”)"))
                {
                    // An access-denied error on a quoted path under a Data folder is blamed on the
                    // server when it comes from System.Web.Services, and on the local machine
                    // otherwise.
                    if (e.Error.Source == "System.Web.Services")
                        message = "服务器Data文件夹权限不足,请检查！";
                    else
                        message = "Data文件夹权限不足,请检查！";
                }
                ExceptionHelper.ShowMessage(message, "错误", e.Error.ToString());
            }
        }

        /// <summary>
        /// 导出Excel的线程
        /// </summary>
        private void exportWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Started from the worker thread and run on the UI thread, since it reads the form and
            // the grid. All export settings are refilled on each run so they follow the current report.
            Invoke((MethodInvoker)delegate
            {
                // The module ID uses the same "Pivot" suffix as the schemes.
                reportExport.ID = Report.ID;
                reportExport.ReportDll = Report.ReportDll;
                reportExport.ModuleID = Report.ModuleID + "Pivot";
                reportExport.ModuleName = Text;
                reportExport.UserNo = GlobalObject.UserID;
                reportExport.HeaderData = Report.ExcelHeaderData;
                reportExport.AllowExportPicture = allowExportPicture;
                // Because this runs inside Invoke, the BeginBuildExcel and BeginDownloadFile
                // handlers that change the status bar also run on the UI thread.
                reportExport.PivotGridExportToExcel(pivotGridEx1, true);
            });
        }

        /// <summary>
        /// 分页报表类导出数据显示GridView。
        /// </summary>
        public static void GridViewExportToExcel(PivotGridEx pivotGridEx1, bool openFile)
        {
            // Writes Book1.xlsx relative to the current working directory, then opens it with the
            // shell or reports success.
            string filepath = "";

            XlsxExportOptions OptionsXlsx = new XlsxExportOptions();//创建xlsx报表
            filepath = "Book1.xlsx";
            pivotGridEx1.ExportToXlsx(filepath, OptionsXlsx);
            if (openFile)
            {
                Process.Start(filepath);
            }
            else
            {
                XtraMessageBox.Show("导出成功");

            }
        }

        /// <summary>
        /// 报表导出开始生成Excel
        /// </summary>
        void reportExport_BeginBuildExcel()
        {
            // Raised by reportExport during an export to show that the workbook is being built.
            ProcessQuery(QueryStatus.BuildingExcel);
        }

        /// <summary>
        /// 报表导出开始下载文件
        /// </summary>
        void reportExport_BeginDownloadFile()
        {
            // Raised by reportExport during an export to show that the file is being downloaded.
            ProcessQuery(QueryStatus.Downloading);
        }

        /// <summary>
        /// 关闭窗口。
        /// </summary>
        private void bbiClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Close runs FormClosing, which drops the server data, before the form is disposed.
            Close();
            Dispose();
        }
        #endregion


        #region 自定义方法
        private void ReadOption()
        {
            // Loads the business assembly from the startup folder by reflection and calls
            // CacheManager.GetOption(string) on a new instance.
            Assembly assembly1 = Assembly.LoadFrom(Path.Combine(Application.StartupPath, "Torvoza.Eip.BusinessCommon.dll"));
            Type myType11 = assembly1.GetType("Torvoza.Eip.CacheManager");
            object myType12 = Activator.CreateInstance(myType11);
            MethodInfo MenthodGetOption = myType11.GetMethod("GetOption", new Type[] { typeof(string) });

            //默认查询方式
            queryAllData = MenthodGetOption.Invoke(myType12, new Object[] { "DefaultReportQueryType" }).ToString() == "1";
            //筛选字段方式
            reportColumnFilterMode = MenthodGetOption.Invoke(myType12, new Object[] { "ReportColumnFilterMode" }).ToString();
        }

        /// <summary>
        /// 初始化。
        /// </summary>
        protected void InitializeControl()
        {

            // Loading disables the condition control first, so Report.ConditionControl must not be
            // null at this point.
            ProcessQuery(QueryStatus.Loading);

            // With the text editor disabled, only schemes in the list can be chosen; typed names
            // are not possible.
            repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // Subscribed here, so any later EditValue change from LoadReportScheme applies the
            // scheme.
            bedSchemeList.EditValueChanged += bedSchemeList_EditValueChanged;

            //查询计时器3
            timer1.Tick += timer1_Tick;
            // One tick per second; times counts the elapsed seconds of the current query or
            // export.
            timer1.Interval = 1000;

            //进度条1
            beiProgressBar.Visibility = BarItemVisibility.Never;

            //显示报表方案2
            if (!Report.UseScheme)
            {
                bsiScheme.Visibility = BarItemVisibility.Never;
                bedSchemeList.Visibility = BarItemVisibility.Never;
            }

            //加载查询条件控件。
            dockPanel1_Container.Width = 260;
            // The report's condition control is hosted in the left dock panel.
            dockPanel1_Container.Controls.Add(Report.ConditionControl);



            Report.Initialize();
            // Clear Condition is only shown when InitializeCondition returns true.
            bbiClearCondition.Visibility = Report.InitializeCondition() ? BarItemVisibility.Always : BarItemVisibility.Never;
            // When querying all data is the default, the drop-down entry offers the paged query
            // instead.
            if (queryAllData)
            {
                //如果具有报表查询全部权限
                bbiQueryAll.Caption = "分页查询";
            }
            //判断用户是否具有导出权限
            allowExport = AccessRightManager.IsHaveRight("AllowToExcel");
            allowExportPicture = AccessRightManager.IsHaveRight("AllowPictureToExcel");
            // Module IDs are compared in upper case. IDs starting with "VIP.", or equal to
            // "BASEINFO.VIP", outside version 3.0 need VIPAllowToExcel; every other module needs
            // AllowToExcel. For example, "vip.Card" becomes "VIP.CARD" and needs the VIP right.
            if (Report.ModuleID.ToUpper().StartsWith("VIP.") && !Generic.IsVersion30())
            {
                allowVipExportToExcel = AccessRightManager.IsHaveRight("VIPAllowToExcel");
                bbiExport.Visibility = allowVipExportToExcel ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            else if (Report.ModuleID.ToUpper().Equals("BASEINFO.VIP") && !Generic.IsVersion30())
            {
                allowVipExportToExcel = AccessRightManager.IsHaveRight("VIPAllowToExcel");
                bbiExport.Visibility = allowVipExportToExcel ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            else
                bbiExport.Visibility = allowExport ? BarItemVisibility.Always : BarItemVisibility.Never;

            // InitializeControl ends in Ready, although the status callback can still switch to
            // Error later.
            ProcessQuery(QueryStatus.Ready);
        }

        /// <summary>
        /// 报表查询状态下的后续处理工作。
        /// </summary>
        /// <param name="queryStatus">报表查询状态。</param>
        private void ProcessQuery(QueryStatus queryStatus, string errorMessage = "")
        {
            // Each state sets the status caption and glyph; query states also toggle Query,
            // Cancel, Clear Condition and the condition panel, while export states only toggle
            // Export.
            switch (queryStatus)
            {
                case QueryStatus.Querying:
                    // The counter is reset and shown right away as 00:00:00 before the first tick.
                    times = 0;
                    SetQueryTime();
                    timer1.Start();
                    bsiStatus.Caption = "正在查询...";
                    bsiStatus.Glyph = Properties.Resources.Query;

                    bbiQuery.Enabled = false;
                    bbiCancel.Enabled = true;
                    bbiClearCondition.Enabled = false;

                    //禁用查询条件面板 直到服务器完全返回数据
                    Report.ConditionControl.Enabled = false;
                    break;
                // Shown between the async completion and the synchronous page fetch in
                // QueryServerData.
                case QueryStatus.LoadingServerData:
                    bsiStatus.Caption = "正在传输数据...";
                    bsiStatus.Glyph = Properties.Resources.Load;
                    break;
                case QueryStatus.Loading:
                    Report.ConditionControl.Enabled = false;

                    bsiStatus.Caption = "正在加载...";
                    bsiStatus.Glyph = Properties.Resources.Load;

                    bbiQuery.Enabled = false;
                    bbiCancel.Enabled = false;
                    bbiClearCondition.Enabled = false;
                    break;
                case QueryStatus.Ready:
                    Report.ConditionControl.Enabled = true;

                    bsiStatus.Caption = "就绪";
                    bsiStatus.Glyph = Properties.Resources.Ready;

                    bbiQuery.Enabled = true;
                    bbiCancel.Enabled = false;
                    bbiClearCondition.Enabled = true;

                    break;
                case QueryStatus.Completed:
                    timer1.Stop();
                    // Activate brings the form to the front when the results arrive.
                    Activate();
                    bsiStatus.Caption = "查询已完成。";
                    bsiStatus.Glyph = Properties.Resources.Complete;

                    bbiQuery.Enabled = true;
                    bbiCancel.Enabled = false;
                    bbiClearCondition.Enabled = true;
                    Report.ConditionControl.Enabled = true;
                    break;
                case QueryStatus.Cancelled:
                    timer1.Stop();
                    bsiStatus.Caption = "查询已取消。";
                    bsiStatus.Glyph = Properties.Resources.Cancel;

                    bbiQuery.Enabled = true;
                    bbiCancel.Enabled = false;
                    bbiClearCondition.Enabled = true;
                    Report.ConditionControl.Enabled = true;

                    break;
                case QueryStatus.Error:
                    timer1.Stop();
                    // An empty message means the error can be recovered from and the controls are
                    // re-enabled; a given message is treated as fatal and disables the report
                    // through DisabledReport.
                    if (string.IsNullOrEmpty(errorMessage))
                    {
                        bsiStatus.Caption = "发生错误。";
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
                    bsiStatus.Glyph = Properties.Resources.Cancel;

                    break;
                case QueryStatus.Exporting:
                    // Export reuses the query timer, so the elapsed time shown is the export's
                    // duration.
                    times = 0;
                    SetQueryTime();
                    timer1.Start();
                    bsiStatus.Caption = "正在导出...";
                    bsiStatus.Glyph = Properties.Resources.ExportToXlsx;
                    bbiExport.Enabled = false;
                    break;
                // Only the export button is re-enabled; the query controls keep whatever state
                // they had.
                case QueryStatus.Exported:
                    timer1.Stop();
                    Activate();
                    bsiStatus.Caption = "导出已完成。";
                    bsiStatus.Glyph = Properties.Resources.Complete;
                    bbiExport.Enabled = true;
                    break;
                case QueryStatus.BuildingExcel:
                    bsiStatus.Caption = "正在生成EXCEL...";
                    bsiStatus.Glyph = Properties.Resources.Technology;
                    break;
                case QueryStatus.Downloading:
                    bsiStatus.Caption = "正在下载文件...";
                    bsiStatus.Glyph = Properties.Resources.Download;
                    break;
            }
        }

        /// <summary>
        /// 加载报表方案
        /// </summary>
        /// <param name="defaultSchemeName">默认方案</param>
        private void LoadReportScheme(string defaultSchemeName = "")
        {
            // The scheme list is read for this module and user, and the combo items are rebuilt
            // from its SchemeName column.
            reportSchemeTable = ReportScheme.SelectSchemeListByModuleIDAndUserNo(Report.ModuleID+"Pivot", GlobalObject.UserID);
            repositoryItemComboBox1.Items.Clear();
            foreach (DataRow row in reportSchemeTable.Rows)
            {
                repositoryItemComboBox1.Items.Add(row["SchemeName"].ToString());
            }
            // With no schemes, EditValue is left untouched and no scheme is applied.
            if (reportSchemeTable.Rows.Count == 0)
            {
                return;
            }

            // An explicit name, as passed after Save As, selects the newly saved scheme.
            if (!string.IsNullOrEmpty(defaultSchemeName))
            {
                bedSchemeList.EditValue = defaultSchemeName;
            }
            else
            {
                var currentSchemeName = ConvertService.ConvertToString(bedSchemeList.EditValue);
                var rowResult = from r in reportSchemeTable.AsEnumerable()
                                where r.Field<string>("SchemeName") == currentSchemeName
                                select r.Field<string>("SchemeName");
                // The current selection is kept while it still exists; otherwise the first scheme
                // is selected, which applies it through EditValueChanged.
                if (!rowResult.Any())
                {
                    bedSchemeList.EditValue = reportSchemeTable.Rows[0]["SchemeName"].ToString();
                }
            }
        }

        private int GetPivotGridArea(string Caption)
        {
            // A fixed value of 2 is returned when the grid or the field is missing.
            if (pivotGridEx1 == null) return 2;
            var pivotGridField1 = pivotGridEx1.Fields[Caption];
            if (pivotGridField1 == null)
            {
                return 2;
            }
            // PivotArea is converted to a short and widened to int; SetColumnByOne casts it back.
            return Convert.ToInt16(pivotGridField1.Area);
        }

        /// <summary>
        /// 保存方案。
        /// </summary>
        /// <param name="isSaveAs">是否另存为。</param>
        private void SaveReportScheme(bool isSaveAs = false)
        {
            try
            {
                // Saving needs at least one selected output item, unless the report implements
                // INotOutPutItem, where an empty (but not null) table is allowed.
                if (Report.OutputItemSelectedData == null || (Report.OutputItemSelectedData.Rows.Count == 0 && !(Report is INotOutPutItem)))
                {
                    MessageBox.Show("请先选择输出项目!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string strGuid = ConvertService.ConvertToString(currentSchemeID);
                if (strGuid.Trim().Length > 0)
                {
                    // If the current scheme ID is no longer found in ReportScheme, it is cleared,
                    // so the save below goes through the Save As branch.
                    if (ConvertService.ConvertToString(Generic.GetScaleData("ReportScheme", "SchemeID", strGuid, "SchemeID")).Trim().Length == 0) currentSchemeID = string.Empty;
                }
          
                // A renamed copy is saved, so the report's own selected output items are not
                // changed.
                DataTable dt = Report.OutputItemSelectedData.Copy();
                dt.TableName = "ReportSchemeField";

                var dataSet = new DataSet();
                dataSet.Tables.Add(dt);

                // The Area column is added when missing and filled from the live grid for each
                // FieldName; SetColumnByOne reads it back when the scheme is loaded.
                if (!dt.Columns.Contains("Area"))
                {
                    dt.Columns.Add("Area", typeof(string));
                }
                foreach (DataRow dr in dt.Rows)
                {
                    dr["Area"] = GetPivotGridArea(ConvertService.ConvertToString(dr["FieldName"]));
                }


                #region 保存筛选条件
                // Filter values are only saved after a Yes; the default button is No.
                if (XtraMessageBox.Show("是否同时保存过滤条件？",
                            "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Dictionary<string, string> schemeData = Report.SchemeData;
                    AddRowAndColumnDisplayStatus(schemeData);
                    // Once the two total flags are written, the dictionary has at least two keys,
                    // so the filter table is always added after a Yes.
                    if (schemeData.Keys.Count > 0)
                    {
                        // Name/Data rows in the shape that ConvertSchemeData reads back when the
                        // scheme is selected.
                        DataTable schemeDataTable = new DataTable("ReportSchemeData");
                        schemeDataTable.Columns.Add("Name", typeof(string));
                        schemeDataTable.Columns.Add("Data", typeof(string));

                        foreach (string key in schemeData.Keys)
                        {
                            schemeDataTable.Rows.Add(new object[] { key, schemeData[key] });
                        }
                        dataSet.Tables.Add(schemeDataTable);
                    }
                }
                #endregion

                //只有选择方案并且不另存为时保存当前方案
                if (!isSaveAs && bedSchemeList.EditValue != null && currentSchemeID.Length > 0)
                {

                    // Overwrites the selected scheme. The grid layout goes to a single file named
                    // after the module in the application folder, so all schemes of one module
                    // share it.
                    ReportScheme.SaveScheme(currentSchemeID, dataSet);
                    var xmlpath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + Report.ModuleID + "Pivot"+".xml";
                    pivotGridEx1.SaveLayoutToXml(xmlpath, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                    XtraMessageBox.Show("保存方案成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    using (FormSchemeName f = new FormSchemeName())
                    {
                        // The name dialog starts with the current scheme name, or the form title
                        // when no scheme is selected.
                        if (bedSchemeList.EditValue == null)
                            f.SchemeName = Text;
                        else
                            f.SchemeName = bedSchemeList.EditValue.ToString();
                        f.ModuleID = Report.ModuleID + "Pivot";

                        f.ShowDialog();
                        // Cancel saves neither the scheme nor the layout file.
                        if (f.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return;
                        }
                        var xmlpath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + Report.ModuleID + "Pivot" + ".xml";
                        pivotGridEx1.SaveLayoutToXml(xmlpath, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                        ReportScheme.SaveAsScheme(f.SchemeName, Report.ModuleID + "Pivot", GlobalObject.UserID, f.IsDefault, dataSet);
                        // Reloading with the new name selects it and applies it through
                        // EditValueChanged.
                        LoadReportScheme(f.SchemeName);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowMessage("保存报表方案失败.", "错误", ex.ToString());
            }
        }

        /// <summary>
        /// 增加行列TOTAL状态值进报表方案
        /// </summary>
        /// <param name="schemeData">方案值</param>
        private void AddRowAndColumnDisplayStatus(Dictionary<string, string> schemeData)
        {

            // The keys are spelled "Staus" and must match SetRowAndColumnDisplayStatus; renaming
            // them would stop saved schemes from restoring the flags.
            schemeData["PivotRowTotalStaus"] = pivotGridEx1.OptionsView.ShowRowTotals.ToString();
            schemeData["PivotColumnTotalStaus"] = pivotGridEx1.OptionsView.ShowColumnTotals.ToString();
        }

        /// <summary>
        /// 还原报表行列TOTAL状态值
        /// </summary>
        /// <param name="schemeData">方案值</param>
        private void SetRowAndColumnDisplayStatus(Dictionary<string, string> schemeData)
        {
            if (schemeData.ContainsKey("PivotRowTotalStaus"))
            {
                pivotGridEx1.OptionsView.ShowRowTotals = ConvertService.ConvertToBool( schemeData["PivotRowTotalStaus"]);
            }

            if (schemeData.ContainsKey("PivotColumnTotalStaus"))
            {
                pivotGridEx1.OptionsView.ShowColumnTotals = ConvertService.ConvertToBool(schemeData["PivotColumnTotalStaus"]);
            }
        }

        /// <summary>
        /// 取得默认的输出项目树节点数据
        /// </summary>
        /// <returns></returns>
        private DataTable GetDefaultOutputItemData(DataTable outputItemData)
        {
            // Returns the rows with ParentID 1, excluding pictures, ordered by ID; CopyToDataTable
            // throws when no row matches.
            return outputItemData.Select("ParentID = 1 AND FieldName <> '图片'", "ID").CopyToDataTable();
        }

        /// <summary>
        /// 服务器端查询完毕后的响应函数
        /// </summary>
        private void reportService_QueryCompleted(object sender, QueryCompletedEventArgs e)
        {
            try
            {
                //如果取消则不运行下面的代码。
                if (e.Cancelled) return;

                // ParseQueryData splits the unpacked result; only totalRows is used after that.
                int totalRows;                
                DataTable returnData;
                DataTable otherReturnData;
                DataTable outputItemData;

                //解压数据。
                var resultSet = ZipService.DecompressBigData(e.Result);

                //获得数据。
                ReportCommon.ParseQueryData(resultSet, out totalRows, out returnData, out outputItemData, out otherReturnData);
                // Page index 1 with totalRows as the page size asks for the whole result as one
                // page; for example, 5,000 rows give GetReportDataByPageIndex(…, 1, 5000).
                QueryServerData(1, totalRows);

         

                // This return skips the Report.QueryCompleted call below, because QueryServerData
                // already makes it; that call is only reached after the catch block.
                return;

                
            }
            catch (Exception ex)
            {
                // On failure the server result is dropped, and an Error without a message keeps
                // the report usable.
                reportService.DropReportData(Report.ID);
                ProcessQuery(QueryStatus.Error);
                ExceptionHelper.ShowMessage("查询失败.", "错误", ex.ToString());
            }

            //查询完成
            Report.QueryCompleted();
        }

        private void popupMenu2_Popup(object sender, EventArgs e)
        {

            // The link order follows the Designer, row totals first and column totals second; the
            // captions show the action that a click would take.
            popupMenu2.ItemLinks[0].Item.Caption = pivotGridEx1.OptionsView.ShowRowTotals ? "隐藏行合计" : "显示行合计";
            popupMenu2.ItemLinks[1].Item.Caption = pivotGridEx1.OptionsView.ShowColumnTotals ? "隐藏列合计" : "显示列合计";
        }

        private void btnShowAndHidRowTotal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The toggled flag is only kept when a scheme is saved with its filter values.
            pivotGridEx1.OptionsView.ShowRowTotals = !pivotGridEx1.OptionsView.ShowRowTotals;
        }

        private void btn_ShowAndHideColumnTotal_ItemClick(object sender, ItemClickEventArgs e)
        {
            pivotGridEx1.OptionsView.ShowColumnTotals = !pivotGridEx1.OptionsView.ShowColumnTotals;
        }

        private void pivotGridEx1_MouseDown(object sender, MouseEventArgs e)
        {
            // The totals menu only opens on a right-click over a data cell; clicks anywhere else
            // do nothing here.
            if (e.Button == MouseButtons.Right)
            {
                PivotGridHitInfo info = pivotGridEx1.CalcHitInfo(new Point(e.X, e.Y));
                if (info.HitTest == PivotGridHitTest.Cell && info.CellInfo != null)
                {
                    popupMenu2.ShowPopup(Control.MousePosition);
                    return;
                }
            }
        }
        #region 启用分页接口调取数据
        /// <summary>
        /// 获取服务器端数据。
        /// </summary>
        private void QueryServerData(int intPageIndex, int intPageSize)
        {
            try
            {
                // The page is fetched synchronously on the UI thread, so the form does not respond
                // until the data arrives.
                ProcessQuery(QueryStatus.LoadingServerData);
                //获取当前页面数据
                byte[] data = reportService.GetReportDataByPageIndex(Report.ID, Report.ReportDll, Report.ModuleID, intPageIndex, intPageSize);

                DataSet resultSet = ZipService.DecompressBigData(data);

                // If no table comes back, the grid keeps its previous data, but the query is still
                // marked as completed.
                if (resultSet.Tables.Count > 0)
                {
                    var returnData = resultSet.Tables[0];

                    //绑定数据。
                    SetGridHandStyle(returnData, pivotGridEx1);
                    // SetGridHandStyle runs first, so the fields already exist when the DataTable
                    // is bound.
                    pivotGridEx1.DataSource = returnData;
                }

                //分页查询完成
                Report.PageQueryCompleted();

                // Completed stops the timer and unlocks the query controls and the condition
                // panel.
                ProcessQuery(QueryStatus.Completed);
            }
            catch (Exception ex)
            {
                ProcessQuery(QueryStatus.Error);
                ExceptionHelper.ShowMessage("查询失败.", "错误", ex.ToString());
            }

            //查询完成
            Report.QueryCompleted();
        }
        #endregion
        /// <summary>
        /// 计算查询用时。
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs once per second while a query or export is in progress.
            times++;
            SetQueryTime();
        }

        /// <summary>
        /// 显示查询的时间
        /// </summary>
        private void SetQueryTime()
        {
            // The elapsed seconds are split into hours, minutes and seconds; for example, 3725
            // gives 3725/3600=1, (3725/60)%60=2 and 3725−62×60=5, shown as 01:02:05. Values of 100
            // hours or more show more than two hour digits.
            bsiTimes.Caption = string.Format("{0,2:D2}:{1,2:D2}:{2,2:D2}", times / 3600, (times / 60) % 60, times - (times / 60) * 60);
            bsiTimes.Refresh();
        }
        #endregion
    }
}
