using System.Data;
using Torvoza.Core;

namespace Torvoza.Eip.Agent.Controls
{
    /// <summary>
    /// 查询条件控件的数据访问: 条件控件的下拉数据, 按条件的记录数与分页数据, 导入数据的检查
    /// </summary>
    public interface IQueryControlDataAccess
    {
        ResultDataSet GetDictData(string userID);

        int FindCount(DataSet queryCondition);

        ResultDataSet FindByPageIndex(DataSet queryCondition, int pageIndex, int pageSize);

        /// <summary>
        /// 第一个表(列 Index, ID, Name)的每行加 Status, 1 为有效
        /// </summary>
        ResultDataSet CheckUpdateImportData(string userID, DataSet importData);
    }
}
