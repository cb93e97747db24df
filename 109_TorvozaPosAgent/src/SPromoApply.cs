/*
 * Forwards shop promotion requests to the remote service returned by Service.GetService().
 * DataSets are compressed into byte arrays with ZIP.CompressDS on the way out and restored with
 * ZIP.DecompressDS on the way in. Each method is a stateless static call with no caching, so every
 * call is one service round trip. Find, SelectByID and Save accept null: a null input DataSet is
 * sent as a null byte array, and a null reply yields null instead of being decompressed.
 * AllowPostFlow is meant to run before Post, but nothing here enforces that order.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 店铺促销
    /// </summary>
    public class SPromoApply
    {
        #region Find
        /// <summary>
        /// 查询店铺促销
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // Stays null when no condition DataSet is given, so the service receives null rather
            // than an empty compressed set.
            byte[] bytesCondition = null;

            //bytesCondition由DataSet压缩成
            if (dsFindCondition != null)
                bytesCondition = ZIP.CompressDS(dsFindCondition);

            byte[] bytesRevert = Service.GetService().SPromoApplyFind(bytesCondition);
            // A null reply is returned as null directly, so callers must check for null rather
            // than for an empty DataSet.
            if (bytesRevert == null) return null;

            return ZIP.DecompressDS(bytesRevert);
        }
        #endregion

        #region SelectByID
        /// <summary>
        /// 根据店铺促销ID，查询店铺促销的相关数据
        /// </summary>
        /// <param name="id">店铺促销ID</param>
        /// <returns></returns>
        public static DataSet SelectByID(string id)
        {
            byte[] bytesRevert = Service.GetService().SPromoApplySelectByID(id);
            if (bytesRevert == null) return null;
            return ZIP.DecompressDS(bytesRevert);
        }
        #endregion

        #region DeleteByID
        /// <summary>
        /// 根据店铺促销ID，删除对应的店铺促销数据
        /// </summary>
        /// <param name="id">店铺促销ID</param>
        /// <returns></returns>
        public static int DeleteByID(string id)
        {
            return Service.GetService().SPromoApplyDeleteByID(id);
        }
        #endregion

        #region Save
        /// <summary>
        /// 保存店铺促销数据
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="isModify"></param>
        /// <param name="sPromoApplyID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static string Save(DataSet ds, bool isModify, string sPromoApplyID, string userNo)
        {
            byte[] bytesData = null;

            //bytesData由DataSet压缩成
            if (ds != null)
                bytesData = ZIP.CompressDS(ds);

                    // Returns the service's string result unchanged; when ds is null, bytesData is
                    // sent as null.
                    return Service.GetService().SPromoApplySave(bytesData,  isModify, sPromoApplyID, userNo);
        }
        #endregion
        #region AllowPostFlow
        /// <summary>
        /// 批准之前调用 验证是否存在订单占用库存的商品,是否存在营业员没有对应的柜组
        /// </summary>
        /// <param name="sPromoApplyID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static bool AllowPostFlow(string sPromoApplyID, string userNo)
        {
            return Service.GetService().SPromoApplyAllowPostFlow(sPromoApplyID, userNo);
        }
        #endregion

        #region Post
        /// <summary>
        /// 根据店铺促销ID，将对应的数据进行批准（过账）
        /// </summary>
        /// <param name="sPromoApplyID">店铺促销ID</param>
        /// <param name="userNo">操作员代号</param>
        public static int Post(string sPromoApplyID, string userNo)
        {
            return Service.GetService().SPromoApplyPost(sPromoApplyID, userNo);
        }
        #endregion
    }
}
