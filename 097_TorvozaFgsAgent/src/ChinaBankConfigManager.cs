/*
 * Passes searches, saves and import checks for bank configuration rows to
 * Torvoza.Fgs.BLL.ChinaBankConfigManager. Find and CheckImportData compress with
 * ZipService.CompressBigData and return a DataSet. Save uses RegentZip's ZIP.CompressDS and
 * returns nothing.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.General.Agent;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class ChinaBankConfigManager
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
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.ChinaBankConfigManager", "Find", objArr);
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dsData">DataSet对象</param>
        public static void Save(DataSet dsData)
        {
            byte[] buffer = ZIP.CompressDS(dsData);
            object[] objArr = new object[] { buffer };
            // Any value the call returns is ignored here.
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.ChinaBankConfigManager", "Save", objArr);
        }

        /// <summary>
        /// 检查数据
        /// </summary>
        /// <param name="dsData">DataSet对象</param>
        /// <returns>DataSet对象</returns>
        public static DataSet CheckImportData(DataSet dsData)
        {
            object[] parameters = { ZipService.CompressBigData(dsData) };

            // Returns the DataSet produced for the submitted rows. This agent does not inspect it,
            // so acting on the check result is left to the caller.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.ChinaBankConfigManager", "CheckImportData", parameters);
        }
    }
}
