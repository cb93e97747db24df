/*
 * Holds the parsed mapping: parameter names with their DbType, and table definitions in file
 * order; the constructor creates both empty so parsing adds directly.
 */
using System.Collections.Generic;
using System.Data;

namespace Torvoza.Common.Dal
{
    public class XmlDataSet
    {
        /// <summary>
        /// 参数
        /// </summary>
        public Dictionary<string, DbType> Parameters { get; set; }

        /// <summary>
        /// 表
        /// </summary>
        public List<XmlTable> Tables { get; set; }

        public XmlDataSet()
        {
            Parameters = new Dictionary<string, DbType>();
            Tables = new List<XmlTable>();
        }
    }
}
