/*
 * Exports report grids to Excel files under the application's Data\Report folder and then opens
 * them. Export first prunes this module's old files and adds an export-date header line. It then
 * either builds the workbook locally through GridAspose, or, for paged reports and large picture
 * reports, packs the title, header, excluded-field and total tables into a DataSet, asks the
 * report web service to build the workbook and downloads it by URL. Callers set the properties
 * (module name, scheme and size data, totals, service identifiers) before calling Export, and may
 * hook the events to follow the build and download phases.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using ICSharpCode.SharpZipLib.Zip;
using Torvoza.Report.Agent;
using Torvoza.Report.Common;
using Torvoza.Report.Export;

namespace Torvoza.Report.Core
{
    public class ReportExport
    {
        /// <summary>
        /// When true, Export always takes the web service path, whatever the row count.
        /// </summary>
        public bool IsPageStatus{ get; set; }
        public DataTable SizeClassData { get; set; }
        public DataTable SchemeData { get; set; }
        public bool AllowExportPicture { get; set; }
        public string UserNo { get; set; }
        /// <summary>
        /// ID, Key, ReportDll, ModuleID and UserNo, together with QueryTableID, are passed
        /// unchanged to the service's BuildExcelV2 call; the local path does not use them.
        /// </summary>
        public string ID { get; set; }
        public string Key { get; set; }
        public string ReportDll { get; set; }
        public string ModuleID { get; set; }
        /// <summary>
        /// Prefix of every generated file name and of the pattern DeleteTempFile matches, so it
        /// must be usable inside a file name.
        /// </summary>
        public string ModuleName { get; set; }
        /// <summary>
        /// 需要排除的字段
        /// </summary>
        public List<string> ExcludeField { get; set; }
        /// <summary>
        /// 页头数据
        /// </summary>
        public List<string> HeaderData { get; set; }
        /// <summary>
        /// 页尾数据
        /// </summary>
        public List<string> EndData { get; set; }
        /// <summary>
        /// Totals table: handed to GridAspose on the local path, or copied into the DataSet sent to
        /// the service when present.
        /// </summary>
        public DataTable TotalData { get; set; }
        public string QueryTableID { get; set; }
        /// <summary>
        /// 图片对应的列名
        /// </summary>
        public string PictureFieldName { get; set; }

        /// <summary>
        /// The build events fire around both the local and the service builds; the download events
        /// fire only on the service path, and EndDownloadFile receives the local target path.
        /// </summary>
        public delegate void BeginBuildExcelEvent();
        public event BeginBuildExcelEvent BeginBuildExcel;
        public delegate void EndBuildExcelEvent();
        public event EndBuildExcelEvent EndBuildExcel;
        public delegate void BeginDownloadFileEvent();
        public event BeginDownloadFileEvent BeginDownloadFile;
        public delegate void EndDownloadFileEvent(string fileName);
        public event EndDownloadFileEvent EndDownloadFile;
        /// <summary>
        /// Raised by Export just before the file is opened; PivotGridExportToExcel does not raise
        /// it.
        /// </summary>
        public delegate void BeforeOpenFileEvent(string fileName);
        public event BeforeOpenFileEvent BeforeOpenFile;

        public ReportExport()
        {
            // Only ExcludeField starts non-null; HeaderData and EndData may stay null, which the
            // conversion helpers and AddCommonHeaderData tolerate.
            ExcludeField = new List<string>();
        }
        /// <summary>
        ///  透视图导出Excel 
        /// </summary>
        /// <param name="pivotGridEx1">pivotGridEx控件</param>
        /// <param name="openFile">是否打开生成文件</param>
        public void PivotGridExportToExcel(PivotGridEx pivotGridEx1, bool openFile)
        {
            // Both export methods write into the base directory's Data\Report folder, creating it
            // on demand before pruning.
            string filePath = string.Format("{0}Data\\Report", AppDomain.CurrentDomain.BaseDirectory);
            // DeleteTempFile expects exactly 14 characters after the underscore, e.g.
            // "Sales_20240105151500.xlsx".
            string excelFileName = string.Format("{0}\\{1}_{2}.xlsx", filePath, ModuleName, DateTime.Now.ToString("yyyyMMddHHmmss"));
            if (!Directory.Exists(filePath))
                Directory.CreateDirectory(filePath);
            // Pruning runs before writing, and it only removes files at least three days old, so
            // the new file is never removed.
            DeleteTempFile(filePath);

            XlsxExportOptions options = new XlsxExportOptions();
            // Turned off before export so that each row gets its own row field value cells instead
            // of merged ones.
            pivotGridEx1.OptionsPrint.MergeRowFieldValues = false;
            pivotGridEx1.ExportToXlsx(excelFileName, options);
            if (openFile)
            {
                // Opens the workbook with the shell's default handler for .xlsx.
                Process.Start(excelFileName);
            }
            else
            {
                XtraMessageBox.Show("导出成功");
            }
        }
        /// <summary>
        /// 根据GridView导出Excel
        /// </summary>
        /// <param name="gridView">GridView控件</param>
        /// <param name="isXlsx">是否是xlsx格式</param>
        public void Export(GridView gridView, bool isXlsx = true)
        {
            try
            {
                string filePath = string.Format("{0}Data\\Report", AppDomain.CurrentDomain.BaseDirectory);
                string excelFileName = string.Format("{0}\\{1}_{2}.xlsx", filePath, ModuleName, DateTime.Now.ToString("yyyyMMddHHmmss"));
                if (!Directory.Exists(filePath))
                    Directory.CreateDirectory(filePath);
                DeleteTempFile(filePath);
                // Edits HeaderData in place, so repeated calls on the same instance keep the date
                // inserted by the first call.
                AddCommonHeaderData();
                // The GridAspose instance is built even on the service path, where only its
                // GetTitleData output is used.
                GridAspose report = new GridAspose
                {
                    HeaderData = ConvertHeaderData(HeaderData),
                    EndData = ConvertHeaderData(EndData),
                    GridView = gridView,
                    SizeData = ConvertSizeDataToList(SizeClassData),
                    SchemeData = SchemeData,
                    AllowExportPicture = AllowExportPicture,
                    ExcludeField = ExcludeField
                };

                {
                    #region Excel导出优化

                    //行数大于此数字，需要调用Web服务导出
                    int maxRowCount = Torvoza.Core.ConvertService.ConvertToInt(Torvoza.Fgs.Agent.OptionsSetNet.GetOptionDataByName("ReportLocalExportPictureMaxRowCount"));
                    // A non-positive option value falls back to 1000 rows.
                    if (maxRowCount <= 0)
                    {
                        maxRowCount = 1000;
                    }
                    //图片报表或分页模式时，调用Web服务导出
                    if (IsPageStatus || gridView.Columns.FirstOrDefault(a => a.FieldName == "图片") != null && gridView.DataRowCount > maxRowCount)
                    {
                        DataTable titleData = report.GetTitleData();
                        DataSet data = new DataSet();
                        data.Tables.Add(titleData);
                        data.Tables.Add(ConvertList2DataTable(HeaderData, "HeaderData"));
                        data.Tables.Add(ConvertList2DataTable(ExcludeField, "ExcludeFieldData"));
                        // Copy is needed because a DataTable can belong to only one DataSet;
                        // adding TotalData itself would fail if it already sits in another set.
                        if (TotalData != null) data.Tables.Add(TotalData.Copy());
                        BuildExcel(data, excelFileName);
                    }
                    //本地导出Excel
                    else
                    {
                        if (BeginBuildExcel != null) BeginBuildExcel();
                        report.TotalData = TotalData;
                        // TotalData is set here only for the local path; the service path sends it
                        // inside the DataSet instead.
                        report.BuildExcel(excelFileName);
                        if (EndBuildExcel != null) EndBuildExcel();
                    }
                    #endregion
                }
                // Both paths end here: a missing file means generation failed, and an empty file
                // is reported as a download problem on the server side.
                if (File.Exists(excelFileName))
                {
                    FileInfo fileInfo = new FileInfo(excelFileName);
                    if (fileInfo.Length > 0)
                    {
                        if (BeforeOpenFile != null) BeforeOpenFile(excelFileName);
                        Process.Start(excelFileName);
                    }
                    else
                    {
                        XtraMessageBox.Show("下载文件失败，请检查 IIS 有无安装「静态内容」服务。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    XtraMessageBox.Show("Excel生成失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                string msg = string.Empty;
                // Known failures become messages: Aspose's 32K cell-content limit, and access
                // denied on a path containing \Data, which the exception source tells apart as
                // server or local.
                if ((ex.Message.Contains("Aspose.Cells") || ex.Source == "Aspose.Cells") && ex.Message.Contains("32K"))
                {
                    msg = "Excel单元格不能存储超过 32K 的内容，请检查。";
                }
                if (Regex.IsMatch(ex.ToString(), @"System\.UnauthorizedAccessException.+(""|“).+\\Data.*(""|”)"))
                {
                    msg = ex.Source == "System.Web.Services" ? "服务器Data文件夹权限不足,请检查！" : "本机Data文件夹权限不足,请检查！";
                }
                if (string.IsNullOrWhiteSpace(msg))
                {
                    // Anything unrecognized is rethrown with its original stack.
                    throw;
                }
                XtraMessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes this module's exports whose last write date is three or more days before today,
        /// comparing dates only: on the 10th, a file written on the 7th is removed and one written
        /// on the 8th is kept.
        /// </summary>
        private void DeleteTempFile(string filePath)
        {
            DirectoryInfo di = new DirectoryInfo(filePath);
            foreach (FileInfo fi in di.GetFiles(string.Format("{0}_??????????????.xlsx", ModuleName)))
            {
                if (fi.LastWriteTime.Date <= DateTime.Now.Date.AddDays(-3))
                {
                    File.Delete(fi.FullName);
                }
            }
        }
        /// <summary>
        /// Wraps strings in a one-column ("data") table with the given name, one row per string in
        /// order; null input gives an empty table. The names keep the tables in the service DataSet
        /// distinct.
        /// </summary>
        private DataTable ConvertList2DataTable(List<string> data, string tableName)
        {
            DataTable dt = new DataTable(tableName);
            dt.Columns.Add("data", typeof(string));
            if (data != null)
            {
                foreach (string s in data)
                {
                    dt.Rows.Add(s);
                }
            }
            return dt;
        }
        private DataTable ConvertEndData(List<string> data)
        {
            DataTable dt = new DataTable("EndData");
            dt.Columns.Add("data", typeof(string));
            if (data != null)
            {
                foreach (string s in data)
                {
                    dt.Rows.Add(s);
                }
            }
            return dt;
        }
        /// <summary>
        /// Same one-column shape as ConvertList2DataTable, but always named HeaderData; Export uses
        /// it for both HeaderData and EndData before handing them to GridAspose.
        /// </summary>
        private DataTable ConvertHeaderData(List<string> data)
        {
            DataTable dt = new DataTable("HeaderData");
            dt.Columns.Add("data", typeof(string));
            if (data != null)
            {
                foreach (string s in data)
                {
                    dt.Rows.Add(s);
                }
            }
            return dt;
        }
        /// <summary>
        /// Service path: the server builds the workbook and returns its path relative to the
        /// service, and the file is then downloaded to excelFileName. Service and download
        /// exceptions propagate to Export's catch block.
        /// </summary>
        private void BuildExcel(DataSet data, string excelFileName)
        {
            if (BeginBuildExcel != null) BeginBuildExcel();
            var service = Service.GetReportService(false);
            string fileName = service.BuildExcelV2(ID, Key, ReportDll, ModuleID, UserNo, data, QueryTableID);
            if (EndBuildExcel != null) EndBuildExcel();
            // The URL is the service URL up to and including its last '/', plus the returned path
            // with backslashes turned into slashes: a service at .../rpt/Report.asmx returning
            // Temp\a.xlsx gives .../rpt/Temp/a.xlsx.
            fileName = service.Url.Substring(0, service.Url.LastIndexOf("/", StringComparison.Ordinal) + 1) + fileName.Replace("\\", "/");
            if (BeginDownloadFile != null) BeginDownloadFile();
            using (WebClient web = new WebClient())
            {
                web.DownloadFile(fileName, excelFileName);
            }
            if (EndDownloadFile != null) EndDownloadFile(excelFileName);
        }
        /// <summary>
        /// Extracts only the first entry of the archive into unZipedFile, copying 2048 bytes at a
        /// time. Returns false, leaving the archive in place, when it has no entries.
        /// </summary>
        public bool UnZipFile(string zipedFile, string unZipedFile)
        {
            using (ZipInputStream inputStream = new ZipInputStream(File.OpenRead(zipedFile)))
            {
                ZipEntry theEntry;
                if ((theEntry = inputStream.GetNextEntry()) == null)
                    return false;
                using (FileStream streamWriter = File.Create(unZipedFile))
                {
                    int size;
                    byte[] data = new byte[2048];
                    while (true)
                    {
                        size = inputStream.Read(data, 0, data.Length);
                        if (size > 0)
                            streamWriter.Write(data, 0, size);
                        else
                            break;
                    }
                }
            }
            // The delete runs after the using block has closed the archive stream, which holds the
            // file open until then.
            File.Delete(zipedFile);
            return true;
        }
        /// <summary>
        /// 数据格式转换
        /// </summary>
        /// <param name="sizeclassData"></param>
        /// <returns></returns>
        public static Dictionary<string, string[]> ConvertSizeDataToList(DataTable sizeclassData)
        {
            // Maps each Size_Class in the input to the non-empty values of the other columns of
            // its cached size row, in column order; e.g. a row with S1="S", S2="M", S3="" gives
            // ["S","M"]. Rows.Find needs a primary key on ReportCache.SizeData. Unknown classes
            // are skipped, and a repeated Size_Class in the input throws from Dictionary.Add.
            // Returns null when either table is null.
            if (sizeclassData == null || ReportCache.SizeData == null)
                return null;
            Dictionary<string, string[]> dic = new Dictionary<string, string[]>();
            foreach (DataRow row in sizeclassData.Rows)
            {
                List<string> list = new List<string>();

                DataRow dr_SizeClass = ReportCache.SizeData.Rows.Find(row["Size_Class"].ToString());
                if (dr_SizeClass == null)//未知的Size_Class
                    continue;
                foreach (DataColumn dc in dr_SizeClass.Table.Columns)
                {
                    if (!dc.ColumnName.Equals("Size_Class") && !string.IsNullOrEmpty(dr_SizeClass[dc].ToString()))
                        list.Add(dr_SizeClass[dc].ToString());
                }
                dic.Add(row["Size_Class"].ToString(), list.ToArray());
            }
            return dic;
        }

        /// <summary>
        /// Inserts an export-date line taken from the server date when no line starts with 导出日期：.
        /// It goes at index 1, after the first existing line, or at index 0 if the list is empty. A
        /// null HeaderData makes the lifted comparison false, so nothing is inserted.
        /// </summary>
        private void AddCommonHeaderData()
        {
            //时间
            if (HeaderData?.Where(x => x.StartsWith("导出日期：")).Count() <= 0)
            {
                var insertIndex = 0;
                if (HeaderData.Count > 0) insertIndex = 1;
                HeaderData.Insert(insertIndex, string.Format("{0}：{1}", "导出日期", Torvoza.Fgs.Agent.Generic.GetServerDate().ToString("yyyy-MM-dd HH:mm:ss")));
            }
        }
    }
}
