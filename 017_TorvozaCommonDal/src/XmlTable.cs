using System.Collections.Generic;

namespace Torvoza.Common.Dal
{
    public class XmlTable
    {
        /// <summary>
        /// 数据表名称
        /// </summary>
        public string Name
        {
            get; set;
        }

        /// <summary>
        /// sql语句
        /// </summary>
        public string Sql { get; set; }

        /// <summary>
        /// 字段定义
        /// </summary>
        public Dictionary<string, string> Fields { get; set; }
    }
}
