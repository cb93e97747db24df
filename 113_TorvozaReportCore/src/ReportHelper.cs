/*
 * Static helpers for report grids: paging detection, footer summaries built from a totals table
 * and scheme formats, number formatting, size class mapping and unpacking compressed result sets.
 * SetSummaryItem rebuilds every column's footer items from ReportControl.TotalData. With several
 * pages, each column gets a Sum over the rows shown plus a second item holding the overall total
 * from TotalData's first row, while the first column carries the labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Report.Common;
using Torvoza.Report.Export;
using SIT = DevExpress.Data.SummaryItemType;

namespace Torvoza.Report.Core
{
    internal class ReportHelper
    {
        /// <summary>
        /// True only in page mode with more than one page; a single page is treated like unpaged
        /// data.
        /// </summary>
        public static bool IsPageStatus(PageBar pageBar)
        {
            return pageBar.IsPageMode && pageBar.PageCount > 1;
        }
        /// <summary>
        /// 设置合计行
        /// </summary>
        public static void SetSummaryItem(ReportControl reportControl, PageBar pageBar)
        {

            // Summary edits are batched between BeginSummaryUpdate and EndSummaryUpdate; the
            // finally block also ends the batch on the early return below.
            reportControl.GridView.BeginSummaryUpdate();
            try
            {
                string columnName;
                for (int i = 0; i < reportControl.GridView.Columns.Count; i++)
                {
                    reportControl.GridView.Columns[i].Summary.Clear();
                }
                reportControl.GridView.OptionsView.ShowFooter = false;
                var isPageStatus = IsPageStatus(pageBar);

                // Without a totals table the footer stays hidden and every column's summaries stay
                // cleared.
                if (reportControl.TotalData == null) return;
                // The first grid column holds the label unless it is itself a totals column; this
                // assumes the grid has at least one column.
                if (!reportControl.TotalData.Columns.Contains(reportControl.GridView.Columns[0].FieldName))
                {
                    reportControl.GridView.Columns[0].Summary.Add().SetSummary(SummaryItemType.Custom, isPageStatus ? "页小计" : "总计");//设置列的第一个为"总计"
                }

                for (int i = 0; i < reportControl.TotalData.Columns.Count; i++)
                {
                    //合计行
                    columnName = reportControl.TotalData.Columns[i].ColumnName;
                    // Totals columns absent from the grid are skipped. These Sum items add up the
                    // rows currently in the grid, so in page mode they act as per-page subtotals.
                    if (reportControl.GridView.Columns[columnName] != null)
                    {
                        reportControl.GridView.Columns[columnName].Summary.Add()
                            .SetSummary(SummaryItemType.Sum
                            , GetDisplayFormat(reportControl.SchemeData, reportControl.TotalData.Columns[i]));
                    }
                }
                reportControl.GridView.OptionsView.ShowFooter = true;

                #region        
                //如果页数多余1时
                if (isPageStatus)
                {
                    //设置各页合计
                    if (!reportControl.TotalData.Columns.Contains(reportControl.GridView.Columns[0].FieldName))
                    {
                        // Second label, for the footer line that carries the overall totals.
                        reportControl.GridView.Columns[0].Summary.Add().SetSummary(SummaryItemType.Custom, "总计");//设置列的第一个为"总计"
                    }
                    for (int i = 0; i < reportControl.TotalData.Columns.Count; i++)
                    {
                        //合计行
                        columnName = reportControl.TotalData.Columns[i].ColumnName;
                        // Requires TotalData to have at least one row; the first row's value is
                        // preformatted and shown as a custom item under the page subtotal.
                        if (reportControl.GridView.Columns[columnName] != null)
                            reportControl.GridView.Columns[columnName].Summary.Add()
                                      .SetSummary(SummaryItemType.Custom, GetFormatValue(reportControl.TotalData.Rows[0][columnName]));
                    }
                    reportControl.GridView.OptionsView.ShowFooter = true;
                }

                #endregion
            }
            finally
            {
                reportControl.GridView.EndSummaryUpdate();
            }
        }
        /// <summary>
        /// 获取某个列的小数位数
        /// </summary>
        /// <param name="schemeData">方案数据表</param>
        /// <param name="columnName">列名称</param>
        private static int GetColumnNumericScale(DataTable schemeData, string columnName)
        {
            // Quotes are doubled so that names containing ' stay valid in the Select filter, and a
            // null name is matched as an empty one. The first matching row's NumericScale is used,
            // or 0 if no row matches.
            DataRow[] drs = schemeData.Select("ColumnName = '" + (columnName ?? string.Empty).Replace("'", "''") + "'");
            if (drs.Length != 0)
                return Convert.ToInt16(drs[0]["NumericScale"]);
            return 0;
        }

        /// <summary>
        /// 获取三位一分隔符的值
        /// </summary>
        /// <param name="value">待格式化的值</param>
        private static string GetFormatValue(object value)
        {
            // Only decimal and int values get grouping. An int string never contains '.', so it
            // gets #,0. A decimal keeps its own fraction digits: 1234.50 gives #,###,##0.00 and
            // 1,234.50, while 1234 gives 1,234.
            if (value is decimal || value is int)
            {
                string s = value.ToString();
                if (s.Contains("."))
                    return Torvoza.Core.ConvertService.ConvertToDecimal(value).ToString(string.Format("#,###,##0.{0}", new string('0', s.Split('.')[1].Length)));
                else
                    return Torvoza.Core.ConvertService.ConvertToDecimal(value).ToString("#,0");
            }
            // Other types, such as double, are shown with their plain ToString.
            return value.ToString();
        }

        /// <summary>
        /// 获取显示格式
        /// </summary>
        /// <param name="schemeData">方案数据表</param>
        /// <param name="column">列</param>
        private static string GetDisplayFormat(DataTable schemeData, DataColumn column)
        {
            string format = "";
            // Only int and decimal columns get a format, and only when scheme data exists;
            // otherwise an empty format is returned.
            if (schemeData == null
                || (column.DataType != typeof(int) && column.DataType != typeof(decimal)))
                return "";
            //获取小数位数
            int numericScale = GetColumnNumericScale(schemeData, column.ColumnName);
            // int gives {0:#,##0}; decimal uses the scheme's scale, e.g. a scale of 2 gives
            // {0:#,##0.00}.
            if (column.DataType == typeof(int))
                format = "#,##0";
            else
                format = $"#,##0.{new string('0', numericScale)}";
            if (!string.IsNullOrEmpty(format))
                format = "{0:" + format + "}";
            return format;
        }

        /// <summary>
        /// Same mapping as ReportExport.ConvertSizeDataToList, but null is returned only when the
        /// input table is null.
        /// </summary>
        public static Dictionary<string, string[]> ConvertSizeDataToList(DataTable sizeclassData)
        {
            if (sizeclassData == null)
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

        #region 实施优化
        /// <summary>
        /// 压缩数据转换为Datase
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static ResultDataSet Decompress2DatSet(byte[] data)
        {
            // Decompresses the bytes to text with ZipService, then deserializes that text with
            // Json.Converter into a ResultDataSet.
            string xml = ZipService.Decompress2String(data);
            return Json.Converter.DeserializeObject<ResultDataSet>(xml);
        }
        #endregion
    }
}
