/*
 * Helpers for DevExpress ButtonEdit query fields and their search conditions. The multi-select
 * methods open a MultiSelectForm over a DataTable, seed it from the DataTable held in the editor's
 * Tag, and on OK put the chosen rows back into Tag and their key values, joined by commas through
 * StringConnecter, into Text. ConvertConditionTable and AddConditionRecord work in opposite
 * directions: one splits a flat GroupID/FieldName/Value condition table into one-column tables
 * inside a DataSet, the other appends such tables' values back as condition rows.
 */
using System;
using System.Linq;
using System.Data;
using Torvoza.Fgs.Agent;
using DevExpress.XtraEditors;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    class Utility
    {
        /// <summary>
        /// 联结字段内容
        /// </summary>
        /// <param name="dt">记录集</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="separator">分隔符</param>
        /// <returns></returns>
        public static string StringConnecter(DataTable dt, string fieldName, string separator)
        {
            // A null table and a table with no rows both give an empty string.
            string result = "";
            if (dt == null)
                return "";
            foreach (DataRow r in dt.Rows)
            {
                string str = Torvoza.Core.ConvertService.ConvertToString(r[fieldName]).Trim();
                // The separator is skipped while result is still empty, so leading blank values
                // vanish but later ones stay: values "", "A", "", "B" with "," give "A,,B".
                result += result == "" ? str : (separator + str);
            }

            return result;
        }

        /// <summary>
        /// Button Edit显示多选框
        /// </summary>
        /// <param name="dictType">字典类型</param>
        /// <param name="bte">ButtonEdit</param>
        /// <param name="dict">内容代码</param>
        /// <param name="dictName">内容名称</param>
        public static void ButtonEditShowMultiSelectDict(string dictType, ButtonEdit bte, string dict,string dictName)
        {
            DataTable dt = Generic.GetTableData(dictType);
            // dict serves as both the shown field and the key, so the editor text lists codes;
            // dictName only feeds the captions and title.
            ButtonEditShowMultiSelect(bte, dt, dict, dictName, dict);
        }

        /// <summary>
        /// Button Edit显示多选框
        /// </summary>
        /// <param name="bte">ButtonEdit</param>
        /// <param name="dataSource">数据源</param>
        /// <param name="field">数据源中的字段名</param>
        /// <param name="fieldName">数据源显示的字段名称</param>
        /// <param name="key">回传数据集中的Key值</param>
        public static void ButtonEditShowMultiSelect(ButtonEdit bte, DataTable dataSource, string field, string fieldName, string key)
        {
            MultiSelectForm form = new MultiSelectForm(dataSource);
            form.IsCheckSelectRecord = false;
            // Field and caption lists are parallel comma-separated strings, each led by the Select
            // entry.
            form.FieldListStrings = "Select," + field;
            form.FieldCaptionListStrings = "选择," + fieldName;
            form.Text = "选择" + fieldName;
            // Tag must be null or a DataTable, or this cast throws; the earlier choice is passed
            // in so the dialog can show it.
            form.SelectedRecord = (DataTable)bte.Tag;
            form.Key = key;
            // On cancel, Text and Tag are left unchanged.
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                bte.Text = StringConnecter(form.ReturnValue, key, ",");
                // Tag now holds the returned table, which the next call passes back as
                // SelectedRecord.
                bte.Tag = form.ReturnValue;
            }
        }

        public static void ButtonEditShowMultiSelect2(ButtonEdit bte, DataTable dataSource, string field, string fieldName, string key)
        {
            MultiSelectForm form = new MultiSelectForm(dataSource);
            form.IsCheckSelectRecord = false;
            form.FieldListStrings = "Select," + field;
            form.FieldCaptionListStrings = "选择," + fieldName;
            form.Text = "选择" + fieldName;
            form.SelectedRecord = (DataTable)bte.Tag;
            form.Key = key;
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Unlike ButtonEditShowMultiSelect, this refills the existing Tag table in place,
                // so Tag must already hold a DataTable with the key column; only that column is
                // copied into each new row.
                DataTable returnTable = (DataTable)bte.Tag;
                returnTable.Rows.Clear();
                foreach (DataRow dr in form.ReturnValue.Rows)
                {
                    DataRow row = returnTable.NewRow();
                    returnTable.Rows.Add(row);
                    row[key] = dr[key];
                }
                bte.Text = StringConnecter(returnTable, key, ",");
            }
        }

        /// <summary>
        /// 转换查询条件记录集
        /// </summary>
        /// <param name="ds">记录集</param>
        /// <param name="source">原始表</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="tableName">新建表名</param>
        /// <param name="groupID">分组ID</param>
        public static void ConvertConditionTable(DataSet ds, DataTable source, string fieldName, string tableName, int groupID)
        {
            // GroupID is matched as a quoted literal: fieldName "Dept" and groupID 3 give
            // "FieldName = 'Dept' and GroupID = '3'".
            DataRow[] selectedRow = source.Select(string.Format("FieldName = '{0}' and GroupID = '{1}'", fieldName, groupID.ToString()));
            DataTable dt = new DataTable(tableName);
            // DataSet table names must be unique, so a second call with the same tableName on the
            // same DataSet throws.
            ds.Tables.Add(dt);
            // The single string column is named after fieldName, the column AddConditionRecord
            // reads back.
            dt.Columns.Add(fieldName, typeof(string));
            foreach (DataRow dr in selectedRow)
            {
                DataRow row = dt.NewRow();
                dt.Rows.Add(row);
                row[fieldName] = dr["Value"];
            }
        }

        /// <summary>
        /// 添加查询条件记录
        /// </summary>
        /// <param name="dtCondition">条件表</param>
        /// <param name="selectData">记录集</param>
        /// <param name="groupID">分组ID</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="tableName">新建表名</param>
        public static void AddConditionRecord(DataTable dtCondition, DataSet selectData, int groupID, string fieldName, string tableName)
        {
            // If the table is absent, nothing is added and no error is raised.
            if (selectData.Tables.Contains(tableName))
            {
                foreach (DataRow row in selectData.Tables[tableName].Rows)
                {
                    DataRow r = dtCondition.NewRow();
                    dtCondition.Rows.Add(r);
                    r["GroupID"] = groupID;
                    r["FieldName"] = fieldName;
                    // Values are stored as strings whatever the source column type.
                    r["Value"] = Torvoza.Core.ConvertService.ConvertToString(row[fieldName]);
                }
            }
        }
    }
}
