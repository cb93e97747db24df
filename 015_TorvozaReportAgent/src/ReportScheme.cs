using System.Data;
using Torvoza.Core;

namespace Torvoza.Report.Agent
{
    /// <summary>
    /// 打印方案客户端数据代理类
    /// </summary>
    public class ReportScheme
    {

        /// <summary>
        /// 获取打印方案
        /// </summary>
        /// <param name="moduleID">模块编号</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>可用打印方案</returns>
        public static DataTable SelectSchemeListByModuleIDAndUserNo(string moduleID, string userNo)
        {

            // The action string is the full server-side type and method name, so a rename on the
            // server breaks this call with no compile error here. Only the first table of the
            // reply is used.
            ResultDataSet resultMessage = Service.GetResultDataSetZip("Torvoza.Report.Server.BLL.ReportScheme.SelectSchemeByModuleIDAndUserNo", new { ModuleID = moduleID, UserNo = userNo });
            if (resultMessage.Code > 0)
            {
                throw new System.Exception(resultMessage.Message);
            }

            return resultMessage.Result.Tables[0];
        }
        /// <summary>
        /// 查询打印方案字段设置
        /// </summary>
        /// <param name="schemeID">方案编号</param>
        /// <returns>方案字段</returns>
        public static DataSet SelectSchemeFieldBySchemeID(string schemeID)
        {
            // Table 0 holds the scheme's fields, table 1 the condition values saved with it.
            ResultDataSet resultMessage = Service.GetResultDataSetZip("Torvoza.Report.Server.BLL.ReportScheme.SelectSchemeFieldBySchemeID", new { SchemeID = schemeID });
            return resultMessage.Result;
        }
        /// <summary>
        /// 按方案名称查询打印方案字段设置
        /// </summary>
        /// <param name="schemeName">方案名称</param>
        /// <returns>方案字段</returns>
        public static DataTable SelectSchemeFieldBySchemeName(string schemeName)
        {
            // Lookup is by name rather than ID, so two schemes with the same name both match this
            // query.
            ResultDataSet resultMessage = Service.GetResultDataSetZip("Torvoza.Report.Server.BLL.ReportScheme.SelectSchemeFieldBySchemeName", new { SchemeName = schemeName });
            if (resultMessage.Code > 0)
            {
                throw new System.Exception(resultMessage.Message);
            }

            return resultMessage.Result.Tables[0];
        }
        /// <summary>
        /// 设置指定打印方案为默认方案
        /// </summary>
        /// <param name="moduleID">模块编号</param>
        /// <param name="userID">用户编号</param>
        /// <param name="schemeID">方案编号</param>
        public static void SetDefaultScheme(string moduleID, string userID, string schemeID)
        {
            // The parameter is userID here but is sent as UserNo, the same key the other scheme
            // calls use for the user.
            Service.GetResultObject("Torvoza.Report.Server.BLL.ReportScheme.SetDefaultScheme", new { ModuleID = moduleID, UserNo = userID, SchemeID = schemeID });
        }

        /// <summary>
        /// 删除打印方案
        /// </summary>
        /// <param name="schemeID">方案编号</param>
        public static void DeleteBySchemeID(string schemeID)
        {
            // The reply is discarded, so a failure the server reports in the result code is
            // silently lost to the caller.
            Service.GetResultObject("Torvoza.Report.Server.BLL.ReportScheme.DeleteBySchemeID", new { SchemeID = schemeID });
        }


        /// <summary>
        /// 更改方案名称
        /// </summary>
        /// <param name="schemeID">方案编号</param>
        /// <param name="schemeName">方案名称</param>
        public static void RenameSchemeNameBySchemeID(string schemeID, string schemeName)
        {
            Service.GetResultObject("Torvoza.Report.Server.BLL.ReportScheme.RenameSchemeNameBySchemeID", new { SchemeID = schemeID, SchemeName = schemeName });
        }

        /// <summary>
        /// 保存打印方案
        /// </summary>
        /// <param name="schemeID">方案编号</param>
        /// <param name="schemeData">方案字段设置数据集</param>
        public static void SaveScheme(string schemeID, DataSet schemeData)
        {
            // The whole DataSet is serialized into the JSON parameter, so a large scheme makes a
            // large request.
            ResultObject resultMessage = Service.GetResultObject("Torvoza.Report.Server.BLL.ReportScheme.SaveScheme", new { SchemeID = schemeID, SchemeData = schemeData });
            if (resultMessage.Code > 0)
            {
                throw new System.Exception(resultMessage.Message);
            }
        }
        /// <summary>
        /// 打印方案另存为新方案
        /// </summary>
        /// <param name="schemeName">方案名称</param>
        /// <param name="moduleID">模块编号</param>
        /// <param name="userNo">用户编号</param>
        /// <param name="isDefault">是否个性</param>
        /// <param name="schemeData">方案字段数据集</param>
        public static void SaveAsScheme(string schemeName, string moduleID, string userNo, bool isDefault, DataSet schemeData)
        {
            // Property names of this anonymous object become the JSON keys the server reads;
            // renaming one here changes the wire contract.
            ResultObject resultMessage = Service.GetResultObject("Torvoza.Report.Server.BLL.ReportScheme.SaveAsScheme", new
            {
                SchemeName = schemeName,
                ModuleID = moduleID,
                UserNo = userNo,
                IsDefault = isDefault,
                SchemeData = schemeData
            });
            if (resultMessage.Code > 0)
            {
                throw new System.Exception(resultMessage.Message);
            }
        }

        /// <summary>
        /// 按方案名称判断方案是否已存在
        /// </summary>
        /// <param name="schemeName">方案名称</param>
        /// <param name="moduleID">模块编号</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>是否已存在</returns>
        public static bool ExistsBySchemeName(string schemeName, string moduleID, string userNo)
        {
            // The result object is converted with ConvertToBool because the JSON reply carries no
            // fixed type for Result.
            ResultObject resultMessage = Service.GetResultObject("Torvoza.Report.Server.BLL.ReportScheme.ExistsBySchemeName", new { SchemeName = schemeName, ModuleID = moduleID, UserNo = userNo });
            if (resultMessage.Code > 0)
            {
                throw new System.Exception(resultMessage.Message);
            }

            return ConvertService.ConvertToBool(resultMessage.Result);
        }
    }
}
