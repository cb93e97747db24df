/*
 * Wrappers for supply balance policies keyed by Guid, with an Exists check in place of post and
 * cancel. Each method makes one FGS service call, uses ZIP for DataSets and keeps no state.
 */
using System;
using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// SupplyBalancePolicy 的摘要描述
    /// </summary>
    public class SupplyBalancePolicy
    {
        public static string Save(DataSet ds,
          bool isModify,
          Guid supplyBalancePolicyID,
          string userNo)
        {
            // Save returns a string even though the record key passed in is a Guid; the string is
            // the service's reply as is.
            byte[] abRequestData = ZIP.CompressDS(ds);
            return Service.GetFgsService().
                SupplyBalancePolicySave(abRequestData, isModify, supplyBalancePolicyID, userNo);
        }
        public static DataSet Find(DataSet dsFindCondition)
        {
            // The find conditions travel as a compressed DataSet, and the compressed reply is
            // unpacked.
            byte[] baOutputData = Service.GetFgsService().
                SupplyBalancePolicyFind(ZIP.CompressDS(dsFindCondition));
            return ZIP.DecompressDS(baOutputData);
        }
        public static DataSet SelectByID(Guid supplyBalancePolicyID)
        {
            byte[] baOutputData = Service.GetFgsService().
                SupplyBalancePolicySelectByID(supplyBalancePolicyID);
            return ZIP.DecompressDS(baOutputData);
        }
        public static void DeleteByID(Guid supplyBalancePolicyID, string userNo)
        {
            // The delete returns nothing to the caller.
            Service.GetFgsService().
                SupplyBalancePolicyDeleteByID(supplyBalancePolicyID, userNo);
        }
        /// <summary>
        /// 某供应商与某客户是否存在分摊回配政策
        /// </summary>
        /// <param name="supply_No"></param>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static bool Exists(string supply_No, string customer_ID)
        {
            // The service decides existence from the supplier and customer pair alone, with no
            // date involved.
            return Service.GetFgsService().
                SupplyBalancePolicyExists(supply_No, customer_ID);
        }  
    }
}
