/*
 * Fetches report data from the report service and, when the server returns it in pages, pulls in
 * the remaining pages before returning. GetRptData decompresses the reply and hands it to
 * LoadingReportPageData. That method reads paging facts from ReportPageTable through GetPageData,
 * requests further pages with GetPageDataTable and appends their rows with MergeTable into one
 * ReportData table. It then asks the service to drop the page table. The other members are thin
 * calls, and some of them exchange plain DataSets or tables instead of compressed bytes.
 */
using System;
using System.Data;
using Torvoza.Core;
using Torvoza.Fgs.Agent.FgsService;
using Torvoza.Fgs.Agent.RegentReportService;

namespace Torvoza.Fgs.Agent
{
    public class Report
    {
        public static DataTable RptZYZDLSFX(DataSet dsCondition, string userNo)
        {
            // The condition DataSet is passed as is, not compressed, and the service returns a
            // DataTable directly.
            return Service.GetReportService().RptZYZDLSFXCalculate(dsCondition, userNo);
        }

        #region 用户反馈功能
        /// <summary>
        /// 用户权限判断（仅仅限用于用户反馈功能）
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="moduleID"></param>
        /// <param name="rightType"></param>
        /// <returns></returns>
        public static bool IsHasRight(string userNo, string moduleID, RightType rightType)
        {
            return Service.GetReportService().IsHasRight(userNo, moduleID, rightType);
        }

        /// <summary>
        /// 判断指定的字段在指定的数据库表中是否存在
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static bool IsExistsTableColumn(string tableName, string columnName)
        {
            return Service.GetReportService().ReportIsExistsTableColumn(tableName, columnName);
        }
        #endregion

        #region  GetRptData 获取数据

        public static DataTable GetSavedOutItem(string userNo, string moduleName)
        {
            return Service.GetReportService().ReportGetSavedOutItem(userNo, moduleName);
        }

        public static DataSet GetRptData(string moduleName, DataSet dsCondition, string userNo)
        {
            byte[] condition = null;
            if (dsCondition != null)
                condition = RegentZip.ZIP.CompressDS(dsCondition);

            byte[] zipData = Service.GetReportService().ReportGetRptDataZip(moduleName, condition, userNo);
            DataSet dsRet = RegentZip.ZIP.DecompressDS(zipData);
            // Any remaining pages are merged into dsRet before it is returned, so callers see the
            // complete ReportData table.
            LoadingReportPageData(dsRet);
            return dsRet;
        }

        public static void DropSolidTempTable(string reportTable)
        {
            Service.GetReportService().DropSolidTempTable(reportTable);
        }

        protected static void GetPageData(DataSet dsReportData,
            out string pageTableName, out int totalRecordCount, out int pageRecordCount)
        {
            // When the descriptor is absent, the defaults are no page table name, a total of zero
            // and 1000 rows per page. Each value is replaced only if ReportPageTable has a first
            // row and the matching column.
            pageTableName = string.Empty;
            totalRecordCount = 0;
            pageRecordCount = 1000;

            if (dsReportData.Tables.Contains("ReportPageTable"))
            {
                DataTable dtPageDesc = dsReportData.Tables["ReportPageTable"];
                if (dtPageDesc.Rows.Count > 0)
                {
                    DataRow drPageDesc = dtPageDesc.Rows[0];
                    if (dtPageDesc.Columns.Contains("PageTableName"))
                    {
                        // Convert.ToString turns a DBNull name into an empty string, which makes
                        // LoadingReportPageData skip paging.
                        pageTableName = Convert.ToString(drPageDesc["PageTableName"]);
                    }
                    if (dtPageDesc.Columns.Contains("TotalRecordCount"))
                    {
                        totalRecordCount = Convert.ToInt32(drPageDesc["TotalRecordCount"]);
                    }
                    if (dtPageDesc.Columns.Contains("SinglePageRecordCount"))
                    {
                        pageRecordCount = Convert.ToInt32(drPageDesc["SinglePageRecordCount"]);
                    }
                }
            }
        }

        public static DataSet GetPageDataTable(string reportTable, int pageIndex, int pageRecordCount)
        {
            byte[] zipData = Service.GetReportService().GetPageDataTable(reportTable, pageIndex, pageRecordCount);
            if (zipData == null)
                return null;
            return RegentZip.ZIP.DecompressDS(zipData);
        }

        public static void LoadingReportPageData(DataSet dsReportData)
        {
            string str = string.Empty;
            int totalRecordCount, pageRecordCount;
            GetPageData(dsReportData,
                out str, out totalRecordCount, out pageRecordCount);

            // Without a page table name there is nothing to fetch or drop, so the DataSet is left
            // as returned.
            if (string.IsNullOrEmpty(str))
                return;

            long recordCount = 0;
            //从哪一页开始加载数据
            int startPageIndex = 0;
            DataTable dtRet = null;
            //获取反回的数据
            if (dsReportData.Tables.Contains("ReportData"))
            {
                dtRet = dsReportData.Tables["ReportData"];
                recordCount += dtRet.Rows.Count;
                // With 1000 rows returned and a page size of 1000, startPageIndex becomes 1, so
                // the first loop pass requests page 2.
                startPageIndex += dtRet.Rows.Count / pageRecordCount;
            }
            //循环加载更多的数据直到加载完所需的记录数
            while (recordCount < totalRecordCount)
            {
                startPageIndex++;
                DataSet dsPageData = GetPageDataTable(str, startPageIndex, pageRecordCount);
                int addCount = dsPageData.Tables["ReportData"].Rows.Count;

                // When the first reply had no ReportData, the first page's table is copied so it
                // outlives the page DataSet disposed below.
                if (dtRet == null)
                    dtRet = dsPageData.Tables["ReportData"].Copy();
                else
                    MergeTable(dtRet, dsPageData.Tables["ReportData"]);

                // Continuing that example with a total of 2500, pages of 1000 and 500 rows raise
                // recordCount to 2000 and then 2500, which ends the loop.
                recordCount += addCount;
                dsPageData.Clear();
                dsPageData.Dispose();
            }

            //把ReportData移动都DataSet
            if (dtRet != null && dtRet.DataSet != dsReportData)
            {
                // A table copied from a page belongs to no DataSet and is added here. A table
                // already in dsReportData is skipped, because adding it again would throw.
                dsReportData.Tables.Add(dtRet);
            }

            if (!string.IsNullOrEmpty(str))
            {
                // The drop is requested only after every page has been read, so any
                // GetPageDataTable call for this table must come before this point.
                DropSolidTempTable(str);
            }
        }

        public static void MergeTable(DataTable dtReportData, DataTable dtPageData)
        {
            foreach (DataRow dr in dtPageData.Rows)
            {
                // ImportRow copies values and row state into dtReportData, because a DataRow
                // cannot belong to two tables.
                dtReportData.ImportRow(dr);
            }
        }

        /// <summary>
        /// 获取排序方式
        /// </summary>
        /// <returns></returns>
        public static DataTable GetOrderMode()
        {
            return Service.GetReportService().ReportGetOrderMode().Tables[0];
        }

        public static string GetOptions(string optionsName)
        {
            return Service.GetReportService().ReportGetOptions(optionsName);
        }

        public static DataTable GetRptDetailData(string moduleName, object[] parameters)
        {
            // A null reply yields null. Otherwise only the first table of the decompressed DataSet
            // is returned.
            byte[] zipData = Service.GetReportService().GetRptDetailDataZip(moduleName, parameters);
            if (zipData == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(zipData).Tables[0];
        }
        #endregion
    }
}
