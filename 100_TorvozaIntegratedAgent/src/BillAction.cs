/*
 * Forwards bill modify-status calls and a condition search to the object from
 * Service.GetService(). The three status methods take a module ID and a bill ID and return the
 * service's bool. Find packs its condition set with ZIP.CompressDS and unpacks the reply.
 */
using Torvoza.Core;
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class BillAction
    {
        public static bool IsBillModifyStatus(string moduleid, string billid)
        {
            return Service.GetService().BillActionIsBillModifyStatus(moduleid, billid);
        }

        public static bool WriteBillModifyStatus(string moduleid, string billid, string userNo)
        {
            return Service.GetService().BillActionWriteBillModifyStatus(moduleid, billid, userNo);
        }

        public static bool DeleteBillModifyStatus(string moduleid, string billid)
        {
            return Service.GetService().BillActionDeleteBillModifyStatus(moduleid, billid);
        }
        #region BillCheckModify
        /// <summary>
        /// A null condition is sent as a null array, and a null reply gives a null DataSet.
        /// </summary>
        public static DataSet Find(DataSet dsCondition)
        {
            byte[] dsToByte = null;
            if (dsCondition != null)
                dsToByte = ZIP.CompressDS(dsCondition);
            byte[] resultByte = Service.GetService().BillActionFind(dsToByte);
            if (resultByte == null)
                return null;
            else
                return ZIP.DecompressDS(resultByte);
        }
        #endregion
    }
}
