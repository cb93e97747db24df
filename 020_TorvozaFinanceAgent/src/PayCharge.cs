/*
 * Wrapper for PayCharge bills keyed by payCharge_No, forwarding every call to
 * Service.GetService(). Save and Find pack with ZIP.CompressDS, while FindCount and
 * FindByPageIndex use ZipService. Find and FindByPageIndex return only the first table.
 * GetPrintDataByID is the only method that checks for a null reply.
 */
using System.Data;
using static Torvoza.Common.GenericCommon;
using RegentZip;
using Torvoza.Core;


namespace Torvoza.Finance.Agent
{
    public class PayCharge
    {
        /// <summary>
        /// 取出当前已添加的单据中编号最大的，不能作为新增单据的默认编号
        /// </summary>
        public static string GetMaxPayChargeNo()
        {
            // The number comes straight from the service; nothing here derives or increments it.
            return Service.GetService().PayChargeGetMaxNo();
        }
        public static DataSet SelectByID(string payCharge_No)
        {
            byte[] buffer = Service.GetService().PayChargeSelectByID(payCharge_No);
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// The service's int result is returned unchanged.
        /// </summary>
        public static int DeleteByID(string payCharge_No, string userNo)
        {
            return Service.GetService().PayChargeDeleteByID(payCharge_No, userNo);
        }

        public static string Save(DataSet ds, bool isModify, string payCharge_No, string userNo)
        {
            return Service.GetService().PayChargeSave(ZIP.CompressDS(ds), isModify, payCharge_No, userNo);
        }
        /// <summary>
        /// Only the first table of the unpacked reply is returned, and a reply with no tables makes
        /// the index throw.
        /// </summary>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] buffer = Service.GetService().PayChargeFind(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(buffer);
            return ds.Tables[0];
        }
        /// <summary>
        /// 根据搜索条件，查询记录总数
        /// </summary>
        /// <param name="dsFindCondition">搜索条件</param>
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] btQuery = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().PayChargeFindCount(btQuery);
        }
        /// <summary>
        /// 根据搜索条件，取裂分页后的某一页的内容
        /// </summary>
        /// <param name="dsFindCondition">搜索条件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每一页的记录数</param>
        /// <returns>数据集，含有一张表</returns>
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] btQuery = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] btResult = Service.GetService().PayChargeFindByPageIndex(btQuery, pageIndex, pageSize);
            // Only the first table is returned, so the page arrives as a DataTable, unlike the
            // DataSet that Charges returns.
            return ZipService.Decompress2DataSet(btResult).Tables[0];
        }

        public static int Post(string payCharge_No, string userNo)
        {
            return Service.GetService().PayChargePost(payCharge_No, userNo);
        }

        public static DataSet GetPrintDataByID(string payCharge_No)
        {
            byte[] btResult = Service.GetService().PayChargeGetPrintDataByID(payCharge_No);
            // A null reply yields null instead of reaching ZIP.DecompressDS, so callers must
            // handle a missing print result.
            if (btResult == null) return null;
            return ZIP.DecompressDS(btResult);
        }
    }
}
