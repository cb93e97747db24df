using System.Data;

namespace Regent.Common
{
    public partial class Utility
    {
        /// <summary>
        /// 加一个查询条件及其比较方式；值为空时不加
        /// </summary>
        public static void AddFilter(string id, object data, int compareType, DataTable dtFilter)
        {
            string text = data == null ? "" : data.ToString().Trim();
            if (text != "") dtFilter.Rows.Add(id, text, compareType);
        }
    }
}
