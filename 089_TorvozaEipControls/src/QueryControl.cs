using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Controls;

namespace Torvoza.Eip.Controls
{
    /// <summary>
    /// 查询条件控件的基类: 多选框的数据与所存条件的还原, 编号串转表, 清空条件
    /// </summary>
    public class QueryControl : XtraUserControl
    {
        /// <summary>
        /// 多选框以 data 为选择数据, 其条件 ID 为表名, 标题为 caption
        /// </summary>
        protected void InitMutiSelectControl(ButtonEditCheckedMultiSelect control, DataTable data, string caption)
        {
            if (data == null) return;
            control.SelectProperties.DataSourceCaptions = new Dictionary<string, string> { { data.Columns[0].ColumnName, caption } };
            control.SelectProperties.DataSource = data;
            control.Tag = new List<string> { data.TableName, caption };
        }

        /// <summary>
        /// 把条件 conditionID(空时为 fieldName)的值还原到多选框: 所选行按 fieldName 列勾选, 文字条件填入文本
        /// </summary>
        protected void InitSelectDataToControl(QueryManager query, ButtonEditCheckedMultiSelect control, DataSet queryCondition,
            string fieldName, string conditionID)
        {
            if (string.IsNullOrEmpty(conditionID)) conditionID = fieldName;
            DataTable selected = query.GetSelectDataByID(conditionID);
            DataTable source = control.SelectProperties.DataSource;
            if (selected == null || source == null)
            {
                string text = query.GetDataByID(conditionID);
                if (!string.IsNullOrEmpty(text)) control.Text = text;
                return;
            }
            string column = selected.Columns.Contains(fieldName) ? fieldName : selected.Columns[0].ColumnName;
            string key = source.Columns.Contains(fieldName) ? fieldName : source.Columns[0].ColumnName;
            HashSet<string> values = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow row in selected.Rows) values.Add(Convert.ToString(row[column]));
            foreach (DataRow row in source.Rows)
                row[control.SelectProperties.SelColName] = values.Contains(Convert.ToString(row[key]));
            control.SelectProperties.AcceptChanges();
            control.ResetDisplayText();
        }

        /// <summary>
        /// 以逗号分隔的编号串转为表 tableName(列 fieldName), 一个编号一行
        /// </summary>
        protected static DataTable String2DataTable(string tableName, string fieldName, string text)
        {
            DataTable table = new DataTable(tableName);
            table.Columns.Add(fieldName, typeof(string));
            foreach (string item in text.Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (item.Trim().Length > 0) table.Rows.Add(item.Trim());
            }
            return table;
        }

        /// <summary>
        /// 清空 parent(null 时为本控件)中各编辑框与多选框的条件
        /// </summary>
        protected void ClearControls(Control parent)
        {
            foreach (Control control in (parent ?? this).Controls)
            {
                ButtonEditCheckedMultiSelect multiSelect = control as ButtonEditCheckedMultiSelect;
                if (multiSelect != null)
                {
                    multiSelect.SelectProperties.UnSelectAll();
                    multiSelect.Text = string.Empty;
                }
                else if (control is CheckEdit) ((CheckEdit)control).Checked = false;
                else if (control is BaseEdit) ((BaseEdit)control).EditValue = null;
                else if (control.Controls.Count > 0) ClearControls(control);
            }
        }
    }
}
