/*
 * Client-side calls for another transfer bill, built the same way as the other bill classes. New
 * numbers come from the warehouse proxy. Save and search compress their DataSets for the module
 * proxy, while SelectByID and Post hand back the proxy's results unchanged. The two Find overloads
 * meet in the DataSet version, so only one place talks to the service for searches.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Vip.Agent
{
    /// <summary>
    /// 储值转卡单
    /// </summary>
    public class RechargeTurnCard
    {
        /// <summary>
        /// GetNewBillNo
        /// </summary>
        /// <returns>若返回为空时表示数据库异常</returns>
        public static string GetNewBillNo()
        {
            return Service.GetWarehouseService().GetNewBillNo("R", "RechargeTurnCard", "RechargeTurnCardID", "");
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns>出错时返回错误信息，否则为空</returns>
        public static string Save(DataSet ds, bool isModify, string rechargeTurnCardID, string userNo)
        {
            return Service.GetService().RechargeTurnCardSave(ZipService.CompressFromDataSet(ds), isModify, rechargeTurnCardID, userNo);
        }

        /// <summary>
        /// SelectByID
        /// </summary>
        public static DataSet SelectByID(string rechargeTurnCardID)
        {
            // The DataSet comes straight from the proxy, with no decompression, unlike Find.
            return Service.GetService().RechargeTurnCardSelectByID(rechargeTurnCardID);
        }

        /// <summary>
        /// DeleteByID
        /// </summary>
        public static void DeleteByID(string rechargeTurnCardID, string userNo)
        {
            Service.GetService().RechargeTurnCardDeleteByID(rechargeTurnCardID, userNo);
        }

        /// <summary>
        /// 查找
        /// </summary>
        public static DataSet Find(DataTable dtCondition)
        {
            DataSet dsCondition = null;
            // A null table stays a null set. A table already in a DataSet brings its whole set
            // along. A detached table is copied into a new set, so the caller's table stays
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
            // Every table condition ends up in the DataSet overload, so a change to the search
            // call belongs only there.
            return Find(dsCondition);
        }

        /// <summary>
        /// 查找
        /// </summary>
        public static DataSet Find(DataSet dsCondition)
        {
            // dsCondition can be null here when it comes through the table overload with a null
            // table.
            byte[] bytTable = Service.GetService().RechargeTurnCardFind(ZipService.CompressFromDataSet(dsCondition));
            return ZipService.Decompress2DataSet(bytTable);
        }

        /// <summary>
        /// 过帐
        /// </summary>
        public static int Post(string rechargeTurnCardID, string userNo)
        {
            // The proxy's int result is returned unchanged.
            return Service.GetService().RechargeTurnCardPost(rechargeTurnCardID, userNo);
        }
    }
}
