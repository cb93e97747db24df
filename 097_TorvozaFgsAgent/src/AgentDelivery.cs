/*
 * Client-side reads of agent delivery data. Each static method calls one operation on the object
 * returned by Service.GetFgsService(), sending either plain ids or a ZIP-packed condition DataSet,
 * and unpacks the byte reply with ZIP.DecompressDS. The methods share no state and need no call
 * order. A null reply becomes a null result in every method except SelectByID.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class AgentDelivery
    {
        /// <summary>
        /// 按ID取得资料DataSet
        /// </summary>
        /// <param name="deliveryID"></param>
        /// <returns></returns>
        public static System.Data.DataSet SelectByID(string deliveryID)
        {
            // Unlike the other methods here, the reply is not tested for null before it reaches
            // DecompressDS, so an empty reply is left to that method.
            byte[] b = Service.GetFgsService().AgentDeliverySelectByID(deliveryID);
            return ZIP.DecompressDS(b);
        }

        public static System.Data.DataTable SelectForPureceipt(string userNo, string deliveryID)
        {
            byte[] b = Service.GetFgsService().AgentDeliverySelectForPureceipt(userNo, deliveryID);
            if (b == null)
                return null;
            else
            {
                System.Data.DataSet Ds = ZIP.DecompressDS(b);
                // Only the first table of the unpacked set is returned and any further tables are
                // dropped; a set with no tables makes Tables[0] throw.
                return Ds.Tables[0];
            }
        }

        /// <summary>
        /// 取得采购订单数据
        /// </summary>
        public static System.Data.DataTable SelectPurchaseData(string deliveryID)
        {
            byte[] b = Service.GetFgsService().AgentDeliverySelectPurchaseData(deliveryID);
            if (b == null)
                return null;
            else
            {
                System.Data.DataSet Ds = ZIP.DecompressDS(b);
                return Ds.Tables[0];
            }
        }

        public static System.Data.DataSet SelectForShopTinData(string userNo, string deliveryID)
        {
            byte[] b = Service.GetFgsService().AgentDeliverySelectForShopTinData(userNo, deliveryID);
            if (b == null)
                return null;
            return ZIP.DecompressDS(b);
        }

        public static System.Data.DataSet SelectAgentDeliveryByID(string deliveryID)
        {
            byte[] b = Service.GetFgsService().AgentDeliverySelectAgentDeliveryByID(deliveryID);
            if (b == null)
                return null;
            return ZIP.DecompressDS(b);
        }

        /// <summary>
        /// 按查询条件取得资料DataSet
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static System.Data.DataSet Find(System.Data.DataSet dsFindCondition)
        {
            // A null condition set is not packed and goes to the service as a null array, so the
            // query runs with no condition bytes.
            byte[] bFindCondition = null;
            if (dsFindCondition != null)
            {
                bFindCondition = ZIP.CompressDS(dsFindCondition);
            }

            byte[] b = Service.GetFgsService().AgentDeliveryFind(bFindCondition);
            if (b == null)
                return null;
            else
                return ZIP.DecompressDS(b);
        }
    }
}
