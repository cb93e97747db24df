/*
 * Fetches the payment lines of one retail check by id from the Fgs service. It returns null when
 * the service sends no bytes and otherwise the set unpacked with ZIP.DecompressDS.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class CheckPay
    {
        
        /// <summary>
        /// 根据零售单据获取收款方式
        /// </summary>
        /// <param name="checkID">零售单据ID</param>
        public static DataSet GetCheckPayByCheckID(string checkID)
        {
            byte[] data = Service.GetFgsService().GetCheckPayByCheckID(checkID);
            if (data == null)
                return null;

            return ZIP.DecompressDS(data);
        }

    }
}
