/*
 * Fetches the quality-check staff list from the service, optionally leaving out shut-out rows, and
 * unpacks it; a null reply returns null.
 */
using System.Data;
using RegentZip;
namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 质检人员
    /// </summary>
    public class QcUser
    {
        /// <summary>
        /// 取得质检人员列表
        /// </summary>
        /// <param name="isFilterShutOut">是否过滤掉禁用的记录</param>
        public static DataSet GetQcUserList(bool isFilterShutOut)
        {
            byte[] bt = Service.GetFgsService().QcUserGetQcUserList(isFilterShutOut);
            if (bt == null) return null;
            return ZIP.DecompressDS(bt);
        }
    }
}
