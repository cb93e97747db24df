/*
 * Forwards bill edit-status checks, writes and deletes, plus a dataset search, to the service
 * object returned by Service.GetFgsService(). The three status methods pass the module and bill
 * ids through and return the service's boolean unchanged. Find packs its condition DataSet into
 * bytes with ZIP.CompressDS and unpacks the reply with ZIP.DecompressDS.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;
using Torvoza.Core;
namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 是否有制单工作
    /// </summary>
    public class BillAction
    {
        /// <summary>
        /// 是否在制单状态
        /// </summary>
        /// <param name="moduleid">模块id</param>
        /// <param name="billid">单据id</param>
        /// <returns>true：在制单状态，false：不在制单状态</returns>
        public static bool IsBillModifyStatus(string moduleid, string billid)
        {
            return Service.GetFgsService().BillActionIsBillModifyStatus(moduleid, billid);
        }


        /// <summary>
        /// 写入制单状态
        /// </summary>
        /// <param name="moduleid">模块id</param>
        /// <param name="billid">单据id</param>
        /// <param name="userNo">用户名</param>
        /// <returns>true:写入成功，false：写入失败</returns>
        public static bool WriteBillModifyStatus(string moduleid, string billid, string userNo)
        {
            // Of the three status methods, only this one also sends userNo with the module and
            // bill ids.
            return Service.GetFgsService().BillActionWriteBillModifyStatus(moduleid, billid, userNo);
        }

        /// <summary>
        /// 删除制单状态
        /// </summary>
        /// <param name="moduleid">模块id</param>
        /// <param name="billid">单据id</param>
        /// <returns>true:删除成功，false：删除失败</returns>
        public static bool DeleteBillModifyStatus(string moduleid, string billid)
        {
            return Service.GetFgsService().BillActionDeleteBillModifyStatus(moduleid, billid);
        }


        /// <summary>
        /// 查询
        /// </summary>
        public static DataSet Find(DataSet dsCondition)
        {
            // Stays null when no condition set is given, so the service receives a null byte array
            // rather than compressed empty data.
            byte[] bCondition = null;

            if (dsCondition != null)
            {
                bCondition = ZIP.CompressDS(dsCondition);
            }

            byte[] bResult = Service.GetFgsService().BillActionFind(bCondition);

            // A null reply has nothing to unpack, so it is returned as null instead of being
            // handed to ZIP.DecompressDS.
            if (bResult == null)
                return null;

            return ZIP.DecompressDS(bResult);
        }
    }
}
