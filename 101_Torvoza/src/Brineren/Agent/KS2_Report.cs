using System.Data;
using Torvoza.Core;
using Torvoza.Kingshop.Agent.RegentReport;

namespace Torvoza.Brineren.Agent
{
    /// <summary>
    /// 报表
    /// </summary>
    public class KS2_Report
    {

        /// <summary>
        /// 目的：判断用户是否拥有模块的指定权限
        /// 创建时间：2014.2.22
        /// 参数：userNo 用户，moduleID 模块id，rightType 权限类型
        /// </summary>
        public static bool IsHasRight(string userNo, string moduleID, RightType rightType)
        {
            // Goes to the report service, not the Brineren service.
            return Kingshop.Agent.Service.GetReportService().IsHasRight(userNo, moduleID, rightType);
        }


        /// <summary>
        /// 目的：判断某张表是否存在对应的列名
        /// 创建时间：2014.2.22
        /// 参数：tableName 表名称，columnName列名
        /// </summary>
        public static bool IsExistsTableColumn(string tableName, string columnName)
        {
            return Kingshop.Agent.Service.GetReportService().ReportIsExistsTableColumn(tableName, columnName);
        }


        /// <summary>
        /// 目的：获取输出列配置表中的用户已保存的输出项
        /// 创建时间：2014.2.22 
        /// 参数：当前登录人userNo，模块名称moduleName
        /// </summary>
        public static DataTable GetSavedOutItem(string userNo, string moduleName)
        {
            return Kingshop.Agent.Service.GetReportService().ReportGetSavedOutItem(userNo, moduleName);
        }

        /// <summary>
        /// 目的：获取报表数据
        /// 创建时间：2013.4.24 
        /// 参数：moduleName 方法名，dsCondition 条件集合
        /// 返回值：DataSet
        /// </summary>
        public static DataSet GetRptData(string moduleName, DataSet dsCondition, string userNo)
        {
            // Builds an assembly-qualified type name, "namespace.Type, assembly"; for example
            // "Sales" becomes "Torvoza.Brineren.Report.Biz.Sales,Torvoza.Brineren.Report.Biz".
            // Passing an already qualified name would qualify it twice.
            moduleName = string.Format("Torvoza.Brineren.Report.Biz.{0},Torvoza.Brineren.Report.Biz", moduleName);
            var data1 = ZipService.CompressFromDataSet(dsCondition);

            var data2 = Kingshop.Agent.Service.GetReportService().GetRptDataBytes(moduleName, data1, userNo);
            return ZipService.Decompress2DataSet(data2);
        }


        /// <summary>
        /// 获取KS2_S配置--订单模式数据集
        /// </summary>
        /// <returns>订单模式数据集</returns>
        public static DataTable GetOrderMode()
        {
            // Takes only the first table and assumes the result has at least one; an empty set
            // throws.
            return Kingshop.Agent.Service.GetReportService().ReportGetOrderMode().Tables[0];
        }


        /// <summary>
        /// 获取单个KS2_S配置数据
        /// </summary>
        /// <param name="optionsName">配置选项参数名称</param>
        /// <returns>配置选项值</returns>
        public static string GetOptions(string optionsName)
        {
            return Kingshop.Agent.Service.GetReportService().ReportGetOptions(optionsName);
        }


        /// <summary>
        /// 目的：获取报表数据(明细)
        /// 时　间：2014-6-9
        /// 参　数：moduleName 方法名，parameters 条件值。
        /// 返回值：DataTalbe
        /// </summary>
        public static DataTable GetRptDetailData(string moduleName, object[] parameters)
        {
            // Same name qualification as GetRptData; the parameters are sent uncompressed.
            moduleName = string.Format("Torvoza.Brineren.Report.Biz.{0},Torvoza.Brineren.Report.Biz", moduleName);
            // Uses the first table of the result, so an empty result set throws here.
            return Kingshop.Agent.Service.GetReportService().GetRptDetailData(moduleName, parameters).Tables[0];
        }
        

    }
}
