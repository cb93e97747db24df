/*
 * Client-side wrapper for 提成单 records. Each static method forwards its arguments to the matching
 * Charges call on the object returned by Service.GetService(). On the way, it converts between
 * DataSet and byte[]: reads and finds unpack the returned bytes, and Save, Find, FindByPageIndex
 * and FindCount pack their DataSet argument first. The class keeps no state between calls.
 */
using System.Data;
using Torvoza.Com.Agent;
using RegentZip;
using Torvoza.Core;


namespace Torvoza.Finance.Agent
{
    /// <summary>
    /// 类：业务员提成单
    /// 修改日期：2008-09-11
    /// </summary>
    public class Charges
    {
        public static DataTable SelectAll()
        {
            byte[] buffer = Service.GetService().ChargesSelectAll();
            DataSet ds = ZIP.DecompressDS(buffer);
            // Only the first table of the unpacked DataSet is returned and any further tables are
            // dropped; a reply with no tables makes this index throw.
            return ds.Tables[0];
        }

        public static DataTable SelectAllByRight(string userNo, bool editRight)
        {
            byte[] buffer = Service.GetService().ChargesSelectAllByRight(userNo, editRight);
            DataSet ds = ZIP.DecompressDS(buffer);
            return ds.Tables[0];
        }

        /// <summary>
        /// Unlike SelectAll, this returns the whole unpacked DataSet, so callers get every table
        /// the service puts in it.
        /// </summary>
        public static DataSet SelectByID(string charge_No)
        {
            byte[] buffer = Service.GetService().ChargesSelectByID(charge_No);
            return ZIP.DecompressDS(buffer);
        }
        public static bool ExistsByID(string charge_No)
        {
            return Service.GetService().ChargesExistsByID(charge_No);
        }

        public static int DeleteByID(string charge_No, string userNo)
        {
            return Service.GetService().ChargesDeleteByID(charge_No, userNo);
        }

        /// <summary>
        /// The string result comes straight from the service, and isModify and charge_No are passed
        /// through unchanged.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string charge_No, string userNo)
        {
            return Service.GetService().ChargesSave(ZIP.CompressDS(ds), isModify, charge_No, userNo);
        }
        public static DataTable Find(DataSet dsFindCondition)
        {
            // Find packs and unpacks with ZIP, while FindByPageIndex and FindCount use
            // ZipService.CompressFromDataSet and ZipService.Decompress2DataSet.
            byte[] buffer = Service.GetService().ChargesFind(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(buffer);
            return ds.Tables[0];
        }
        /// <summary>
        /// 根据搜索条件，取裂分页后的某一页的内容
        /// </summary>
        /// <param name="dsFindCondition">搜索条件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每一页的记录数</param>
        /// <returns>数据集，含有一张表</returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] btQuery = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] btResult = Service.GetService().ChargesFindByPageIndex(btQuery, pageIndex, pageSize);
            return ZipService.Decompress2DataSet(btResult);
        }

        /// <summary>
        /// 根据搜索条件，查询记录总数
        /// </summary>
        /// <param name="dsFindCondition">搜索条件</param>
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] btQuery = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().ChargesFindCount(btQuery);
        }

        /// <summary>
        /// The int from the service is returned without being checked here.
        /// </summary>
        public static int Post(string charge_No, string userNo)
        {
            return Service.GetService().ChargesPost(charge_No, userNo);
        }

        /// <summary>
        /// 根据ID获取打印数据
        /// </summary>
        /// <param name="charge_No">提成单号</param>
        public static DataSet GetPrintDataByID(string charge_No)
        {
            // The print DataSet is returned whole, with all its tables.
            byte[] buffer = Service.GetService().ChargesGetPrintDataByID(charge_No);
            return ZIP.DecompressDS(buffer);
        }
    }
}
