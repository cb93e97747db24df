/*
 * Relays searches, saves, import checks and terminal enabling for UnionPay configuration to
 * Torvoza.Fgs.BLL.UnionPayConfigManager. Find and CheckImportData compress with
 * ZipService.CompressBigData and return DataSets. Save uses RegentZip's ZIP.CompressDS and returns
 * nothing, and SetEnableStatus sends plain strings.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.General.Agent;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class UnionPayConfigManager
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
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.UnionPayConfigManager", "Find", objArr);
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dsData">DataSet对象</param>
        public static void Save(DataSet dsData)
        {
            byte[] buffer = ZIP.CompressDS(dsData);
            object[] objArr = new object[] { buffer };
            // The call's return value is discarded, so Save gives the caller no result to check.
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.UnionPayConfigManager", "Save", objArr);
        }

        /// <summary>
        /// 检查数据
        /// </summary>
        /// <param name="dsData">DataSet对象</param>
        /// <returns>DataSet对象</returns>
        public static DataSet CheckImportData(DataSet dsData)
        {
            object[] parameters = { ZipService.CompressBigData(dsData) };

            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.UnionPayConfigManager", "CheckImportData", parameters);
        }


        /// <summary>
        /// 启用终端
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="opId"></param>
        /// <param name="branchCode"></param>
        /// <param name="termSn"></param>
        /// <param name="termActiveNo"></param>
        /// <returns></returns>
        public static bool SetEnableStatus(string pid, string cashSn, string opId, string branchCode, string termSn, string termActiveNo)
        {
            // Six strings in the fixed order pid, cashSn, opId, branchCode, termSn, termActiveNo.
            // All share a type, so a transposed pair compiles and is sent as given.
            object[] objArr = new object[] { pid, cashSn, opId, branchCode, termSn, termActiveNo };
            // Unboxing to bool throws NullReferenceException on a null result and
            // InvalidCastException on any other type.
            return (bool)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.UnionPayConfigManager", "SetEnableStatus", objArr);
        }
    }
}
