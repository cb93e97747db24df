using System.Data;
using Regent.Report.Define;

namespace Regent.Report.Generic
{
    /// <summary>
    /// 报表的输出项目
    /// </summary>
    public class ReportBusiness
    {
        /// <summary>
        /// 输出项目：第一张表为可选项目（ID、ParentID、FieldName、FieldCaption、IsAllowAs、IsGroup），
        /// 第二张表为操作员保存的项目（包含已保存项目时）。
        /// </summary>
        public static DataSet GetExportItemDataSet(string module, bool isAllowAs, bool isIncludeSaved)
        {
            DataSet ds = new DataSet(module);
            DataTable items = new DataTable("OutItem");
            items.Columns.Add("ID", typeof(string));
            items.Columns.Add("ParentID", typeof(string));
            items.Columns.Add("FieldName", typeof(string));
            items.Columns.Add("FieldCaption", typeof(string));
            items.Columns.Add("IsAllowAs", typeof(bool));
            items.Columns.Add("IsGroup", typeof(bool));
            ds.Tables.Add(items);
            if (isIncludeSaved)
            {
                DataTable saved = items.Clone();
                saved.TableName = "SavedOutItem";
                DataTable savedItems = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, module);
                if (savedItems != null)
                {
                    foreach (DataRow row in savedItems.Rows)
                    {
                        string caption = row["Caption"].ToString();
                        string field = savedItems.Columns.Contains("FieldName") ? row["FieldName"].ToString() : string.Empty;
                        saved.Rows.Add(caption, string.Empty, field, caption, isAllowAs, false);
                    }
                }
                ds.Tables.Add(saved);
            }
            return ds;
        }
    }
}
