/*
 * Static pass-through wrappers for commission policy records, adding Cancel and CancelCustomer to
 * the same pattern used for commission payments. Each method gets the service from
 * Service.GetFgsService(), compresses any outgoing DataSet with ZipService.CompressFromDataSet and
 * decompresses byte replies with Decompress2DataSet. Scalar arguments and int or string replies go
 * through untouched. Nothing is kept between calls.
 */
using System.Data;
using System.Web.Services;

using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    public class CommissionPolicy
    {
        #region CommissionPolicy

        public static DataSet SelectByID(string commissionPolicyID)
        {
            byte[] byteDataTemp = Service.GetFgsService().CommissionPolicySelectByID(commissionPolicyID);
            return ZipService.Decompress2DataSet(byteDataTemp);
        }

        public static int DeleteByID(string commissionPolicyID, string userNo)
        {
            return Service.GetFgsService().CommissionPolicyDeleteByID(commissionPolicyID, userNo);
        }

        public static int Post(string commissionPolicyID, string userNo)
        {
            return Service.GetFgsService().CommissionPolicyPost(commissionPolicyID, userNo);
        }

        public static int Cancel(string commissionPolicyID, string userNo)
        {
            return Service.GetFgsService().CommissionPolicyCancel(commissionPolicyID, userNo);
        }

        public static int CancelCustomer(string commissionPolicyID, string Customer_ID, string userNo,bool cancel)
        {
            // Customer_ID and the cancel flag are forwarded exactly as given, and the int reply
            // comes straight from the service with no local checks.
            return Service.GetFgsService().CommissionPolicyCancelCustomer(commissionPolicyID, Customer_ID, userNo, cancel);
        }

        public static string Save(DataSet ds, bool isModify, string commissionPolicyID, string userNo)
        {
            return Service.GetFgsService().CommissionPolicySave(ZipService.CompressFromDataSet(ds), isModify, commissionPolicyID, userNo);
        }

        public static DataSet Find(DataSet dsFindCondition)
        {
            // The search condition travels as a compressed DataSet, and the byte reply is
            // decompressed back into a DataSet.
            byte[] byteDataTemp = Service.GetFgsService().CommissionPolicyFind(ZipService.CompressFromDataSet(dsFindCondition));
            return ZipService.Decompress2DataSet(byteDataTemp);
        }
        #endregion
    }
}
