using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Common
{
    /// <summary>
    /// 查询条件管理器: 一次查询的条件数据集与所用的数据库
    /// </summary>
    public class QueryManager
    {
        public QueryManager(DataSet findCondition)
        {
            FindCondition = findCondition;
        }

        public DataSet FindCondition { get; private set; }

        public Database Database { get; set; }
    }
}
