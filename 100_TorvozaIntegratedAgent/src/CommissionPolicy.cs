/*
 * Client-side wrapper for commission policy records that sends each request through
 * Service.GetService() to the matching CommissionPolicy member. Outgoing DataSets, both records to
 * save and search conditions, are compressed to bytes with ZipService, and DataSet replies are
 * decompressed the same way. Calls by ID, such as post, cancel and delete, pass their strings
 * through and return the service's int. Each call stands alone, with no shared state.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    public class CommissionPolicy
    {
        public static DataSet SelectByID(string commissionPolicyID)
        {
            byte[] buf = Service.GetService().CommissionPolicySelectByID(commissionPolicyID);
            return Torvoza.Core.ZipService.Decompress2DataSet(buf);
        }
        public static int DeleteByID(string commissionPolicyID, string userNo)
        {
            return Service.GetService().CommissionPolicyDeleteByID(commissionPolicyID, userNo);
        }
        public static int Post(string commissionPolicyID, string userNo)
        {
            return Service.GetService().CommissionPolicyPost(commissionPolicyID, userNo);
        }
        public static int Cancel(string commissionPolicyID, string userNo)
        {
            return Service.GetService().CommissionPolicyCancel(commissionPolicyID, userNo);
        }
        /// <summary>
        /// Unlike Cancel, this also sends a customer ID and the bool cancel flag to the service, in
        /// the order shown.
        /// </summary>
        public static int CancelCustomer(string commissionPolicyID, string Customer_ID, string userNo, bool cancel)
        {
            return Service.GetService().CommissionPolicyCancelCustomer(commissionPolicyID,Customer_ID, userNo, cancel);
        }
        /// <summary>
        /// isModify and commissionPolicyID go through unchanged beside the compressed DataSet, and
        /// the string the service returns is handed back as is.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string commissionPolicyID, string userNo)
        {
            byte[] buf1 = Torvoza.Core.ZipService.CompressFromDataSet(ds);
            return Service.GetService().CommissionPolicySave(buf1, isModify, commissionPolicyID, userNo);
        }
        public static DataSet Find(DataSet dsFindCondition)
        {

            byte[] buf = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            byte[] buf2 = Service.GetService().CommissionPolicyFind(buf);
            return Torvoza.Core.ZipService.Decompress2DataSet(buf2);
        }
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] buf = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            byte[] buf2 = Service.GetService().CommissionPolicyFindByPageIndex(buf, pageIndex, pageSize);
            return Torvoza.Core.ZipService.Decompress2DataSet(buf2);
        }
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] buf = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().CommissionPolicyFindCount(buf);
        }
    }
}
