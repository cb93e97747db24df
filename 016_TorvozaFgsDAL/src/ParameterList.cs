using System.Collections.Generic;
using System.Data;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 查询条件生成的参数: 名称, 类型, 值
    /// </summary>
    public class ParameterItem
    {
        public string Name { get; set; }
        public DbType Type { get; set; }
        public object value { get; set; }
    }

    /// <summary>
    /// 参数列表, 由调用方逐个加入 DbCommand
    /// </summary>
    public class ParameterList : List<ParameterItem>
    {
        public void Add(string name, DbType type, object value)
        {
            Add(new ParameterItem { Name = name, Type = type, value = value });
        }
    }
}
