/*
 * Company data calls made through Service.GetService(): DataSets are packed into compressed bytes
 * before they are sent, and replies are unpacked from bytes. Two codecs are used side by side. The
 * plain lookups, Save and both Find overloads use ZIP.CompressDS and ZIP.DecompressDS. The paged
 * search and the row count use ZipService.CompressFromDataSet and ZipService.Decompress2DataSet.
 * FindByPageIndex and FindCount take the same condition DataSet, so one set of criteria can give
 * both a page and a total.
 */
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    public class Company
    {
        public static DataTable SelectAllByRight(string userNo)
        {
            // The reply bytes go to ZIP.DecompressDS with no null check, and only the first table
            // of the result is returned.
            byte[] bytesData = Service.GetService().CompanySelectAllByRight(userNo);
            DataSet ds = ZIP.DecompressDS(bytesData);
            return ds.Tables[0];
        }

        /// <summary>
        /// 按公司编号查询公司信息
        /// </summary>
        /// <param name="Company_ID">公司编号</param>
        /// <returns>公司信息的数据集</returns>
        public static DataSet SelectByID(string Company_ID)
        {
            byte[] bytesData = Service.GetService().CompanySelectByID(Company_ID);
            return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 按公司编号判断指定的公司是否存在
        /// </summary>
        /// <param name="Company_ID">公司编号</param>
        /// <returns>true:存在；false:不存在</returns>
        public static bool ExistsByID(string Company_ID)
        {
            return Service.GetService().CompanyExistsByID(Company_ID);
        }

        /// <summary>
        /// 按公司编号删除公司
        /// </summary>
        /// <param name="Company_ID">公司编号</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>返回值说明（＝0：失败，＞0：未审核通过的单据张数，－＞单据已审核通过不能被删除）</returns>
        public static int DeleteByID(string Company_ID, string userNo)
        {
            return Service.GetService().CompanyDeleteByID(Company_ID, userNo);
        }

        /// <summary>
        /// 保存公司资料
        /// </summary>
        /// <param name="ds">公司资料</param>
        /// <param name="isModify">是否修改</param>
        /// <param name="Company_ID">公司编号</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>公司编号</returns>
        public static string Save(DataSet ds, bool isModify, string Company_ID, string userNo)
        {
            // The DataSet is compressed inline with ZIP.CompressDS. isModify and Company_ID pass
            // through unchanged, and the service's string comes back as is.
            return Service.GetService().CompanySave(ZIP.CompressDS(ds), isModify, Company_ID, userNo);
        }

        /// <summary>
        /// 查询公司
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>公司的数据集</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // Both Find overloads compress the condition, decompress the reply and return only
            // Tables[0], so any further tables in the reply are dropped.
            byte[] bytesData = Service.GetService().CompanyFind(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(bytesData);

            return ds.Tables[0];
        }

        /// <summary>
        /// 按指定列查询公司
        /// </summary>
        /// <param name="dsFindCondition">检索条件</param>
        /// <param name="columns">指定列</param>
        /// <returns>公司查询的数据集</returns>
        public static DataTable Find(DataSet dsFindCondition, string columns)
        {
            // Follows the same flow as the one-argument Find but calls the CompanyFindEx endpoint,
            // with the columns string passed through untouched.
            byte[] bytesData = Service.GetService().CompanyFindEx(ZIP.CompressDS(dsFindCondition), columns);
            DataSet ds = ZIP.DecompressDS(bytesData);

            return ds.Tables[0];
        }

        /// <summary>
        /// 按页码查询公司
        /// </summary>
        /// <param name="dsFindCondition">检索条件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">一页行数</param>
        /// <param name="columns">列集</param>
        /// <returns>公司查询的数据集</returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize, string columns)
        {
            // Paging packs and unpacks with ZipService instead of ZIP. It returns the whole reply
            // DataSet rather than its first table, and pageIndex, pageSize and columns reach the
            // service without range checks.
            byte[] bytesData = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] resultBytesData = Service.GetService().CompanyFindByPageIndex(bytesData, pageIndex, pageSize, columns);
            return ZipService.Decompress2DataSet(resultBytesData);
        }

        /// <summary>
        /// 取得公司查询的总行数
        /// </summary>
        /// <param name="dsFindCondition">检索条件</param>
        /// <returns>总行数</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // Packs the condition with the same ZipService call as FindByPageIndex. The count
            // comes back from the service as a plain int.
            byte[] bytesData = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().CompanyFindCount(bytesData);
        }
    }
}
