/*
 * Same pattern as SupplyActiveBalancePolicy, but keyed by Guid and without Post or Cancel. Every
 * DataSet goes through ZIP.CompressDS or ZIP.DecompressDS, and every call goes through
 * Service.GetService().
 */
using System;
using System.Data;
using RegentZip;

namespace Torvoza.Finance.Agent
{
    public class SupplyBalancePolicy
    {
        /// <summary>
        /// The id is passed in as a Guid, but the result comes back as a string.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, Guid supplyBalancePolicyID, string userNo)
        {
            return Service.GetService().SupplyBalancePolicySave(ZIP.CompressDS(ds), isModify, supplyBalancePolicyID, userNo);
        }
        public static DataSet Find(DataSet dsFindCondition)
        {
            return ZIP.DecompressDS(Service.GetService().SupplyBalancePolicyFind(ZIP.CompressDS(dsFindCondition)));
        }
        public static DataSet SelectByID(Guid supplyBalancePolicyID)
        {
            return ZIP.DecompressDS(Service.GetService().SupplyBalancePolicySelectByID(supplyBalancePolicyID));
        }
        public static void DeleteByID(Guid supplyBalancePolicyID, string userNo)
        {
            Service.GetService().SupplyBalancePolicyDeleteByID(supplyBalancePolicyID, userNo);
        }

        /// <summary>
        /// The service does this check by supply_No and customer_ID, unlike HSupplyBalance.Exists,
        /// which queries through Generic.GetTableData.
        /// </summary>
        public static bool Exists(string supply_No, string customer_ID)
        {
            return Service.GetService().SupplyBalancePolicyExists(supply_No, customer_ID);
        }

    }
}
