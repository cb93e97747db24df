/*
 * Searches, saves and import-checks terminal rows through
 * Torvoza.OnlinePayment.Bll.LcYunMi.LcYunMiPayTerminalManager. DllName and FullTypeName fix the
 * target once, and the three private helpers only add a method name. Each public method compresses
 * its DataSet before the call, and no state is kept between calls.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.General.Agent;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class LcYunMiPayTerminalManager
    {
        #region Private
        /// <summary>
        /// 动态库文件名
        /// </summary>
        private const string DllName = "Torvoza.OnlinePayment.Bll.LcYunMi";

        /// <summary>
        /// 全类名(包含命名空间)
        /// </summary>
        private const string FullTypeName = "Torvoza.OnlinePayment.Bll.LcYunMi.LcYunMiPayTerminalManager";


        /// <summary>
        /// 请求并返回数据
        /// </summary>
        private static DataSet InvokeMemberZip(string methodName, params object[] parameters)
        {
            return Torvoza.General.Agent.General.InvokeMemberZip(DllName, FullTypeName, methodName, parameters);
        }
        /// <summary>
        /// 请求并返回数据
        /// </summary>
        private static object InvokeMember(string methodName, params object[] parameters)
        {
            return Torvoza.General.Agent.General.InvokeMember(DllName, FullTypeName, methodName, parameters);
        }
        /// <summary>
        /// 请求并返回数据
        /// </summary>
        private static T InvokeMember<T>(string methodName, params object[] parameters)
        {
            return Torvoza.General.Agent.General.InvokeMember<T>(DllName, FullTypeName, methodName, parameters);
        }
        #endregion

        #region 对外接口
        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="dsFindCondition">包含查询条件的DataSet对象</param>
        /// <returns>DataSet对象</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] x = ZipService.CompressBigData(dsFindCondition);
            object[] objArr = new object[] { x };
            // Because objArr is already an object[], the params parameter takes it as-is and the
            // target gets one argument, the compressed condition set.
            return InvokeMemberZip("Find", objArr);
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dsData">DataSet对象</param>
        public static void Save(DataSet dsData)
        {
            // Packed with RegentZip's ZIP.CompressDS, a different packer from the one Find uses,
            // and the call's return value is dropped.
            byte[] buffer = ZIP.CompressDS(dsData);
            object[] objArr = new object[] { buffer };
            InvokeMember("Save", objArr);
        }

        /// <summary>
        /// 检查数据
        /// </summary>
        /// <param name="dsData">DataSet对象</param>
        /// <returns>DataSet对象</returns>
        public static DataSet CheckImportData(DataSet dsData)
        {
            object[] parameters = { 
                ZipService.CompressBigData(dsData)
            };
            // The returned DataSet is not interpreted here; the caller decides what to do with it.
            return InvokeMemberZip("CheckImportData", parameters);
        }
        #endregion
    }
}
