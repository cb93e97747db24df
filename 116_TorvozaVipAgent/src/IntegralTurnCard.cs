/*
 * Client-side calls for one kind of transfer bill, all forwarded to the shared proxies in Service.
 * Bill numbers come from the warehouse proxy, and the rest go to the module proxy. Save and Find
 * send compressed DataSets, while SelectByID and Post pass the proxy's results straight back.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Vip.Agent
{
    
    /// <summary>
    /// 积分转卡单
    /// </summary>
    public class IntegralTurnCard
    {
        /// <summary>
        /// GetNewBillNo
        /// </summary>
        /// <returns>若返回为空时表示数据库异常</returns>
        public static string GetNewBillNo()
        {
            return Service.GetWarehouseService().GetNewBillNo("I", "IntegralTurnCard", "IntegralTurnCardID", "");
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns>出错时返回错误信息，否则为空</returns>
        public static string Save(DataSet ds, bool isModify, string IntegralTurnCardID, string userNo)
        {
            return Service.GetService().IntegralTurnCardSave(ZipService.CompressFromDataSet(ds), isModify, IntegralTurnCardID, userNo);
        }

        /// <summary>
        /// SelectByID
        /// </summary>
        public static DataSet SelectByID(string IntegralTurnCardID)
        {
            // Unlike Find, this takes the proxy's DataSet as is and does not decompress it.
            return Service.GetService().IntegralTurnCardSelectByID(IntegralTurnCardID);
        }

        /// <summary>
        /// DeleteByID
        /// </summary>
        public static void DeleteByID(string IntegralTurnCardID, string userNo)
        {
            Service.GetService().IntegralTurnCardDeleteByID(IntegralTurnCardID, userNo);
        }

        /// <summary>
        /// 查找
        /// </summary>
        public static DataSet Find(DataTable dtCondition)
        {
            DataSet dsCondition = null;
            // A null condition is sent as null. A table inside a DataSet is sent with its whole
            // set. A detached table is copied into a new set, so the caller's table is left
            // unattached.
            if (dtCondition != null)
            {
                dsCondition = dtCondition.DataSet;
                if (dsCondition == null)
                {
                    dsCondition = new DataSet();
                    dsCondition.Tables.Add(dtCondition.Copy());
                }
            }
            return ZipService.Decompress2DataSet(Service.GetService().IntegralTurnCardFind(ZipService.CompressFromDataSet(dsCondition)));
        }

        /// <summary>
        /// 查找
        /// </summary>
        public static DataSet Find(DataSet dsCondition)
        {
            // Tables[0].DataSet is dsCondition itself, so the overload above sends the whole set,
            // not just its first table. A null or empty set throws here.
            return Find(dsCondition.Tables[0]);
        }

        /// <summary>
        /// 过帐
        /// </summary>
        public static int Post(string IntegralTurnCardID, string userNo)
        {
            // The int returned by the proxy is passed back unchanged.
            return Service.GetService().IntegralTurnCardPost(IntegralTurnCardID, userNo);
        }
    }
}
