/*
 * Wrapper for SupplyActiveBalancePolicy records keyed by a string id. It packs and unpacks
 * DataSets with ZIP and forwards every call to Service.GetService(). Besides save, find, select
 * and delete, it offers Post and Cancel, both of which return the service's int.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Finance.Agent
{
    public class SupplyActiveBalancePolicy
    {
        public static string Save(DataSet ds, bool isModify, string supplyActiveBalancePolicyID, string userNo)
        {
            return Service.GetService().SupplyActiveBalancePolicySave(ZIP.CompressDS(ds), isModify, supplyActiveBalancePolicyID, userNo);
        }
        public static DataSet Find(DataSet dsFindCondition)
        {
            // Returns the whole unpacked DataSet, not just its first table.
            return ZIP.DecompressDS(Service.GetService().SupplyActiveBalancePolicyFind(ZIP.CompressDS(dsFindCondition)));
        }
        public static DataSet SelectByID(string supplyActiveBalancePolicyID)
        {
            return ZIP.DecompressDS(Service.GetService().SupplyActiveBalancePolicySelectByID(supplyActiveBalancePolicyID));
        }
        /// <summary>
        /// No result comes back from the delete.
        /// </summary>
        public static void DeleteByID(string supplyActiveBalancePolicyID, string userNo)
        {
            Service.GetService().SupplyActiveBalancePolicyDeleteByID(supplyActiveBalancePolicyID, userNo);
        }


        public static int Post(string supplyActiveBalancePolicyID, string userNo)
        {
            return Service.GetService().SupplyActiveBalancePolicyPost(supplyActiveBalancePolicyID, userNo);
        }
        public static int Cancel(string supplyActiveBalancePolicyID, string userNo)
        {
            return Service.GetService().SupplyActiveBalancePolicyCancel(supplyActiveBalancePolicyID, userNo);
        }

    }
}
