/*
 * Saves, reads, finds and deletes market activities through the service. Save and Find pack their
 * DataSet with RegentZip.ZIP.CompressDS only when it is not null. The readers unpack replies with
 * RegentZip.ZIP.DecompressDS and return null for a null reply.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class MarketActivity
    {
        /// <summary>
        /// 保存市场活动
        /// </summary>
        /// <param name="ds">市场活动数据集 Tables[0]表头数据 Tables[1]商家限制条件数据 Tables[2]产品限制数据 Tables[3]物品更换记录数据</param>
        /// <param name="isModify">是否为修改</param>
        /// <param name="marketActivityID">市场活动ID，如果是修改会返回原值，如果是新增会返回新的ID号</param>
        /// <param name="userNo">操作用户</param>
        /// <returns>市场活动ID，如果是修改会返回原值，如果是新增会返回新的ID号</returns>
        public static string Save(DataSet ds, bool isModify, string marketActivityID, string userNo)
        {
            // A null ds sends null to MarketActivitySave.
            byte[] zippedAdjustSaveReqStream = null;
            if (ds != null)
                zippedAdjustSaveReqStream = ZIP.CompressDS(ds);
            // The returned string comes straight from MarketActivitySave. marketActivityID is sent
            // as given whether isModify is true or false, so the service decides which ID comes
            // back.
            return
                Service.GetFgsService().MarketActivitySave(zippedAdjustSaveReqStream, isModify, marketActivityID, userNo);
        }

        /// <summary>
        /// 查询一个市场活动
        /// </summary>
        /// <param name="marketActivityID">市场活动ID</param>
        /// <returns>市场活动数据集</returns>
        public static DataSet SelectByID(string marketActivityID)
        {
            // Sends the ID as a plain string; a null reply gives null.
            byte[] returnValue = Service.GetFgsService().MarketActivitySelectByID(marketActivityID);
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dsFindCondition">查询条件
        /// 属性参考请查看MarketActivity类
        /// Tables[1]：物品列表(PriceListGoods)
        ///      Columns:Begin_Goods,End_Goods,GoodsID,GoodsName,Describe
        /// </param>
        /// <returns>市场活动数据集(请参考MarketActivity的单头属性)</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] zippedReqStream = null;
            if (dsFindCondition != null)
                zippedReqStream = RegentZip.ZIP.CompressDS(dsFindCondition);
            // The reply is unpacked only when it is not null.
            byte[] zippedAckStream = Service.GetFgsService().MarketActivityFind(zippedReqStream);
            if (zippedAckStream == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(zippedAckStream);
        }

        public static int DeleteByID(string marketActivityID, string userNo)
        {
            // Returns the service's int unchanged, with userNo sent alongside the ID.
            return Service.GetFgsService().MarketActivityDeleteByID(marketActivityID, userNo);
        }
    }
}
