using System.Data;
using Torvoza.Core;

namespace Torvoza.Report.Agent
{
    /// <summary>
    /// 报表查询结果的筛选：服务端保存的报表数据（按报表编号）上的字段取值与筛选
    /// </summary>
    public class Report
    {
        /// <summary>
        /// 报表数据中某字段的不重复取值（列筛选的下拉项）
        /// </summary>
        public static DataSet GetColumnFilterDistinct(string reportDll, string reportID, string fieldName)
        {
            ResultDataSet resultMessage = Service.GetResultDataSetZip("Torvoza.Report.Server.BLL.Report.GetColumnFilterDistinct", new { ReportDll = reportDll, ID = reportID, FieldName = fieldName });
            return resultMessage.Result;
        }

        /// <summary>
        /// 以筛选条件筛选报表数据，结果存于 filterID 之下，返回筛选后的笔数
        /// </summary>
        public static int GetFilterData(string reportDll, string reportID, string filterID, string filter)
        {
            ResultObject resultMessage = Service.GetResultObject("Torvoza.Report.Server.BLL.Report.GetFilterData", new { ReportDll = reportDll, ID = reportID, FilterID = filterID, Filter = filter });
            return ConvertService.ConvertToInt(resultMessage.Result);
        }
    }
}
