/*
 * Client-side wrapper for commission pay records. Each method calls Service.GetService() and
 * forwards its request to the matching CommissionPay member. Outgoing DataSets, whether records to
 * save or search conditions, are packed to byte arrays with ZipService.CompressFromDataSet. Byte
 * arrays coming back are unpacked with Decompress2DataSet. Calls by ID and user number pass their
 * strings straight through and return the service's int or string, and nothing is kept between
 * calls.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    public class CommissionPay
    {
        public static DataSet SelectByID(string commissionPayID)
        {
            byte[] buf = Service.GetService().CommissionPaySelectByID(commissionPayID);
            return Torvoza.Core.ZipService.Decompress2DataSet(buf);
        }
        public static int DeleteByID(string commissionPayID, string userNo)
        {
            return Service.GetService().CommissionPayDeleteByID(commissionPayID, userNo);
        }
        public static int Post(string commissionPayID, string userNo)
        {
            return Service.GetService().CommissionPayPost(commissionPayID, userNo);
        }
        public static string Save(DataSet ds, bool isModify, string commissionPayID, string userNo)
        {
            byte[] buf1 = Torvoza.Core.ZipService.CompressFromDataSet(ds);
            return Service.GetService().CommissionPaySave(buf1, isModify, commissionPayID, userNo);
        }
        public static DataSet Find(DataSet dsFindCondition)
        {

            byte[] buf = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            byte[] buf2 = Service.GetService().CommissionPayFind(buf);
            return Torvoza.Core.ZipService.Decompress2DataSet(buf2);
        }
        /// <summary>
        /// pageIndex and pageSize go to the service unchanged; only the condition DataSet is
        /// compressed.
        /// </summary>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] buf = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            byte[] buf2 = Service.GetService().CommissionPayFindByPageIndex(buf, pageIndex, pageSize);
            return Torvoza.Core.ZipService.Decompress2DataSet(buf2);
        }
        /// <summary>
        /// Compresses the condition the same way as Find, but returns only the service's int result
        /// instead of unpacked rows.
        /// </summary>
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] buf = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().CommissionPayFindCount(buf);
        }

        /// <summary>
        /// The condition DataSet is compressed inline and type is passed as is; the reply bytes are
        /// unpacked the same way as in Find.
        /// </summary>
        public static DataSet GetUnpaidCommissionIOData(DataSet dsFindCondition, int type)
        {
            byte[] buf = Service.GetService().CommissionPayGetUnpaidCommissionIOData(Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition), type);
            return Torvoza.Core.ZipService.Decompress2DataSet(buf);
        }
    }
}
