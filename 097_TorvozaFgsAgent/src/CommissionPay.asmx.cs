/*
 * Client-side wrappers for commission payment records, where each static method calls the matching
 * operation on the object returned by Service.GetFgsService(). Outgoing DataSets are compressed
 * with ZipService.CompressFromDataSet, and byte replies are rebuilt into DataSets with
 * Decompress2DataSet. IDs and user numbers pass through unchanged. The class keeps no state, so
 * its calls need no particular order.
 */
using System.Data;
using System.Web.Services;

using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    public class CommissionPay
    {
        #region CommissionPay

        public static DataSet SelectByID(string commissionPayID)
        {
            byte[] byteDataTemp = Service.GetFgsService().CommissionPaySelectByID(commissionPayID);
            return ZipService.Decompress2DataSet(byteDataTemp);
        }

        public static int DeleteByID(string commissionPayID, string userNo)
        {
            return Service.GetFgsService().CommissionPayDeleteByID(commissionPayID, userNo);
        }

        public static int Post(string commissionPayID, string userNo)
        {
            return Service.GetFgsService().CommissionPayPost(commissionPayID, userNo);
        }

        public static string Save(DataSet ds, bool isModify, string commissionPayID, string userNo)
        {
            // The whole DataSet is compressed before it is sent, and the service's string reply is
            // returned without any local check.
            return Service.GetFgsService().CommissionPaySave(ZipService.CompressFromDataSet(ds), isModify, commissionPayID, userNo);
        }

        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] byteDataTemp = Service.GetFgsService().CommissionPayFind(ZipService.CompressFromDataSet(dsFindCondition));
            return ZipService.Decompress2DataSet(byteDataTemp);
        }

        public static DataSet GetUnpaidCommissionIOData(DataSet dsFindCondition, int type)
        {
            byte[] byteDataTemp = Service.GetFgsService().CommissionPayGetUnpaidCommissionIOData(ZipService.CompressFromDataSet(dsFindCondition), type);
            return ZipService.Decompress2DataSet(byteDataTemp);
        }
        #endregion
    }
}
