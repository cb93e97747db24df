/*
 * Relays terminal searches, saves and POS enable/disable switches to
 * Torvoza.Fgs.BLL.AllInPayTerminalManager through the General invoke helpers. Find and Save pack
 * their DataSet with different packers, and nothing is kept between calls.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.General.Agent;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 管理通联支付终端的类
    /// </summary>
    public class AllInPayTerminalManager
    {
        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="dsFindCondition">包含查询条件的DataSet对象</param>
        /// <returns>DataSet对象</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] x = ZipService.CompressBigData(dsFindCondition);
            object[] objArr = new object[] { x };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.AllInPayTerminalManager", "Find", objArr);
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dsData">DataSet对象</param>
        public static void Save(DataSet dsData)
        {
            // Packed with RegentZip's ZIP.CompressDS rather than the ZipService.CompressBigData
            // that Find uses. Whatever the call returns is discarded.
            byte[] buffer = ZIP.CompressDS(dsData);
            object[] objArr = new object[] { buffer };
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.AllInPayTerminalManager", "Save", objArr);
        }

        /// <summary>
        /// 在POS中启用禁用终端
        /// </summary>
        /// <param name="customer_id">供应商编号</param>
        /// <param name="termno">终端编号</param>
        /// <param name="enable">终端状态</param>
        /// <returns></returns>
        public static bool SetEnableDisableStatus(string customer_id, string termno, bool enable)
        {
            object[] objArr = new object[] { customer_id, termno, enable };
            // Unboxing to bool throws NullReferenceException if the call returns null. It throws
            // InvalidCastException if the call returns anything other than a boxed bool.
            return (bool)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.AllInPayTerminalManager", "SetEnableDisableStatus", objArr);
        }
    }
}
