/*
 * Save, find, fetch, delete, post and cancel for supply active balance policies, each a single FGS
 * service call with a string ID. Outgoing DataSets go through ZIP.CompressDS, and replies come
 * back through ZIP.DecompressDS. Post and Cancel return the service's int, and DeleteByID returns
 * nothing.
 */
using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// SupplyActiveBalancePolicy 的摘要描述
    /// </summary>
    public class SupplyActiveBalancePolicy
    {
        public static string Save(DataSet ds,
          bool isModify,
          string supplyActiveBalancePolicyID,
          string userNo)
        {
            // The DataSet is compressed without a null check, so callers supply one; the service's
            // string reply is returned unchanged.
            byte[] abRequestData = ZIP.CompressDS(ds);
            return Service.GetFgsService().
                SupplyActiveBalancePolicySave(abRequestData, isModify, supplyActiveBalancePolicyID, userNo);
        }
        public static DataSet Find(DataSet dsFindCondition)
        {
            // The find conditions are compressed as a DataSet, and the reply is unpacked into the
            // result set.
            byte[] baOutputData = Service.GetFgsService().
                SupplyActiveBalancePolicyFind(ZIP.CompressDS(dsFindCondition));
            return ZIP.DecompressDS(baOutputData);
        }
        public static DataSet SelectByID(string supplyActiveBalancePolicyID)
        {
            byte[] baOutputData = Service.GetFgsService().
                SupplyActiveBalancePolicySelectByID(supplyActiveBalancePolicyID);
            return ZIP.DecompressDS(baOutputData);
        }
        public static void DeleteByID(string supplyActiveBalancePolicyID, string userNo)
        {
            Service.GetFgsService().
                SupplyActiveBalancePolicyDeleteByID(supplyActiveBalancePolicyID, userNo);
        }
        /// <summary>
        /// Post and Cancel are keyed by the same ID and each passes the service's int back
        /// unchanged.
        /// </summary>
        public static int Post(string supplyActiveBalancePolicyID, string userNo)
        {
            return Service.GetFgsService().
                SupplyActiveBalancePolicyPost(supplyActiveBalancePolicyID, userNo);
        }
        public static int Cancel(string supplyActiveBalancePolicyID, string userNo)
        {
            return Service.GetFgsService().
                SupplyActiveBalancePolicyCancel(supplyActiveBalancePolicyID, userNo);
        }
      
    }
}
