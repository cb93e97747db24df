using System.Data;
using Torvoza.Core;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的栏位规则（ColumnRules：模块、栏位名与显示、可改等设定），按模块读出
    /// </summary>
    public class ColumnRulesBusiness
    {
        public DataTable GetColumnRules(string moduleID)
        {
            LocalTable.Ensure("ColumnRules", "ModuleID TEXT, ColumnName TEXT, Visible INTEGER, AllowEdit INTEGER");
            return LocalTable.Select("ColumnRules", "ModuleID = @ModuleID", "@ModuleID", moduleID);
        }
    }

    /// <summary>
    /// 本地库的栏位长度（ColumnLength：表名、栏位名、长度），输入框按此限长
    /// </summary>
    public class ColumnLengthBusiness
    {
        /// <summary>
        /// 栏位长度；没有记录时为 0（不限长）
        /// </summary>
        public int GetColumnLength(string tableName, string columnName)
        {
            LocalTable.Ensure("ColumnLength", "TableName TEXT, ColumnName TEXT, Length INTEGER, PRIMARY KEY (TableName, ColumnName)");
            return ConvertService.ConvertToInt(Common.Scalar("SELECT Length FROM ColumnLength WHERE TableName = @Table AND ColumnName = @Column",
                "@Table", tableName, "@Column", columnName));
        }
    }
}
