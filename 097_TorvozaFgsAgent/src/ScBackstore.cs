/*
 * Customer return and exchange notices are handled here, and each method makes one call on the
 * service object from Service.GetFgsService(). Data sets are sent as bytes packed by
 * ZIP.CompressDS, and replies are unpacked with ZIP.DecompressDS. Notices have save, find, select,
 * delete and post keyed by the notice ID, plus two print reads and a search over related
 * applications. Nothing is cached between calls.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 客户退换货通知单
    /// </summary>
    public class ScBackstore
    {
        /// <summary>
        /// 保存一条客户退换货通知单记录
        /// </summary>
        /// <param name="ds">存储退换货通知单的 数据集</param>
        /// <returns>若保存，不成功则返回字符串错误信息</returns>
        public static string Save(DataSet ds, bool isModify, string billId, string userNo)
        {
            // isModify and billId are passed through unchanged, and this wrapper adds no checks of
            // its own before the save.
            return Service.GetFgsService().ScBackstoreSave(ZIP.CompressDS(ds), isModify, billId, userNo);
        } // Save

        /// <summary>
        /// 根据条件查询客户退换货通知单
        /// </summary>
        /// <param name="dsFindCondition">存储条件</param>
        /// <returns>单据表</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] btData = Service.GetFgsService().ScBackstoreFind(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(btData);
            // Only the first table of the reply is returned, and a reply with no tables makes this
            // indexer throw.
            return ds.Tables[0];
        } // Find

        /// <summary>
        /// 通过ID获取退换货通知单
        /// </summary>
        /// <param name="ScBackstoreID">退换货通知单id</param>
        /// <returns>退换货通知单</returns>
        public static DataSet SelectByID(string ScBackstoreID)
        {
            byte[] btData = Service.GetFgsService().ScBackstoreSelectByID(ScBackstoreID);
            return ZIP.DecompressDS(btData);
        } // SelectByID

        /// <summary>
        /// 删除退换货通知单
        /// </summary>
        /// <param name="ScBackstoreID">退换货通知单id</param>
        /// <param name="userNo">当前用户</param>
        /// <returns>成功返回0，否则返回-1</returns>
        public static int DeleteByID(string ScBackstoreID, string userNo)
        {
            return Service.GetFgsService().ScBackstoreDeleteByID(ScBackstoreID, userNo);
        } // DeleteByID

        ///<summary>
        /// 审核单据
        /// </summary>
        /// <param name="ScBackstoreID">退换货通知单id</param>
        /// <returns>成功返回0，否则返回-1</returns>
        public static int Post(string ScBackstoreID, string userNo)
        {
            // The third argument is always true here, so callers of this wrapper cannot choose
            // that flag.
            return Service.GetFgsService().ScBackstorePost(ScBackstoreID, userNo, true);
        } // Post


        #region 打印
        /// <summary>
        /// 获取打印数据
        /// </summary>
        public static DataSet GetPrintDataByID(string ScBackstoreID)
        {
            byte[] btData = Service.GetFgsService().ScBackstoreGetPrintDataByID(ScBackstoreID);
            // The full unpacked data set is returned rather than a single table.
            return ZIP.DecompressDS(btData);
        }

        /// <summary>
        /// 维修退仓单的吊牌打印资料
        /// </summary>
        public static DataSet GetPrintGoodsLabelDataByID(string ScBackstoreID)
        {
            // This follows the same pattern as GetPrintDataByID but calls a separate service
            // method, and the reply is unpacked inline with no null check.
            return ZIP.DecompressDS(Service.GetFgsService().ScBackstoreGetPrintGoodsLabelDataByID(ScBackstoreID));
        }
        #endregion

        /// <summary>
        /// 根据退换货通知单查询退换货申请单
        /// </summary>
        /// <param name="dsFindCondition">存储条件</param>
        /// <returns>单据表</returns>
        public static DataTable SearchScBackstoreApply(DataSet dsFindCondition)
        {
            byte[] btData = Service.GetFgsService().ScBackstoreSearchScBackstoreApply(ZIP.CompressDS(dsFindCondition));
            DataSet ds = ZIP.DecompressDS(btData);
            // The condition set is packed whole, and only the first returned table reaches the
            // caller.
            return ds.Tables[0];
        } // SearchScBackstoreApply
    } // 客户退换货通知单
} // Torvoza.Fgs.Agent
