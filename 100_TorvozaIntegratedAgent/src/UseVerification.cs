/*
 * Reads and marks data tied to a verification code through the shared service client. GetCheckData
 * unpacks the ZIP-compressed reply into a DataSet, and SetFlag passes the same code to the
 * service's SetFlag operation with nothing returned.
 */
using System.Data;
using RegentZip;
namespace Torvoza.Integrated.Agent
{
    public class UseVerification
    {
        #region public DataSet GetCheckData(string VerificationCode)

        /// <summary>
        /// 获取离线单据数据
        /// </summary>
        /// <param name="VerificationCode"></param>
        /// <returns></returns>
        public static DataSet GetCheckData(string VerificationCode)
        {
            byte[] buffer = Service.GetService().GetCheckData(VerificationCode);
            // There is no null check here, so the reply goes straight to ZIP.DecompressDS.
            return ZIP.DecompressDS(buffer);
        }
        #endregion

        #region public static void SetFlag(string VerificationCode)

        /// <summary>
        /// 设置离线单据标识
        /// </summary>
        /// <param name="VerificationCode"></param>
        public static void SetFlag(string VerificationCode)
        {
            Service.GetService().SetFlag(VerificationCode);
        }
        #endregion
    }
}
