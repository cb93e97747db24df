/*
 * Fetches the inspector list from the shared service proxy, passing the stop-use filter flag
 * through, and decompresses the reply; a null reply is returned as null.
 */
using Torvoza.Wms.Agent;
using RegentZip;
using System.Data;
namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 检验人员
    /// </summary>
    public class QcUser
    {
        /// <summary>
        /// 得到检验人员 [表体 QcUser]
        /// </summary>
        /// <param name="isFilterShutOut">是否过滤掉停用字段</param>
        /// <returns>返回【检验人员】表数据集</returns>
        public static System.Data.DataSet GetQcUserList(bool isFilterShutOut)
        {
            byte[] results = Service.GetWmsService().QcUserGetQcUserList(isFilterShutOut);
            if (results == null)
                return null;
            return ZIP.DecompressDS(results);
        }
    }
}
