using System.Collections.Generic;
using System.Data;
using Torvoza.Core;

namespace Regent.Business.ReportBusiness
{
    /// <summary>
    /// 报表的输出项目: SELECT 列, GROUP BY 与 ORDER BY 子句
    /// </summary>
    public class OutItemHelper
    {
        public string OutItem { get; set; }
        public string GroupItem { get; set; }
        public string OrderItem { get; set; }
    }

    public static class Generic
    {
        /// <summary>
        /// 由输出项目表(列 FieldName, FieldCaption, IsAllowAs, IsGroup)生成输出列; 没有字段名的行(分组标题)略过.
        /// IsAllowAs 的列以标题为别名; IsGroup 的列参与分组与排序
        /// </summary>
        public static OutItemHelper GetOutItem(DataTable dtOutItem)
        {
            List<string> outItems = new List<string>();
            List<string> groupItems = new List<string>();
            foreach (DataRow row in dtOutItem.Rows)
            {
                string fieldName = ConvertService.ConvertToString(row["FieldName"]).Trim();
                if (fieldName.Length == 0) continue;
                outItems.Add(ConvertService.ConvertToBool(row["IsAllowAs"])
                    ? string.Format("{0} AS [{1}]", fieldName, ConvertService.ConvertToString(row["FieldCaption"]).Trim().Replace("]", "]]"))
                    : fieldName);
                if (ConvertService.ConvertToBool(row["IsGroup"]))
                    groupItems.Add(fieldName);
            }
            OutItemHelper helper = new OutItemHelper();
            helper.OutItem = outItems.Count == 0 ? "*" : string.Join(", ", outItems);
            helper.GroupItem = groupItems.Count == 0 ? string.Empty : " GROUP BY " + string.Join(", ", groupItems);
            helper.OrderItem = groupItems.Count == 0 ? string.Empty : " ORDER BY " + string.Join(", ", groupItems);
            return helper;
        }
    }
}
