/*
 * A DevExpress button editor that opens a checked multi-select dialog from its last button and
 * shows the chosen rows as semicolon-joined text. Until the dialog form exists, the data source,
 * captions and selection settings live in a locally created properties object. The first button
 * click builds the form and hands that object to it, and from then on those properties read
 * through the form. Accepting the dialog commits the selection, rebuilds the text and raises
 * ValueChanged. Validation records whether the user typed in the box, which decides whether
 * GetData returns that raw text or the selected rows as a table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Torvoza.Controls
{
    /// <summary>
    /// ButtonEditCheckMultiSelect
    /// </summary>
    public class ButtonEditCheckedMultiSelect : DevExpress.XtraEditors.ButtonEdit
    {
        /// <summary>
        /// Snapshot of the editor's IsModified taken at validation; while true, GetData returns the
        /// typed text instead of the selection.
        /// </summary>
        private bool _isModified = false;
        private FormCheckedMultiSelect _from = null;
        private BaseMultiSelectProperties _selectProperties = null;
        private string _caption = "";

        public event EventHandler ValueChanged;

        /// <summary>
        /// 窗口标题
        /// </summary>
        public string Caption
        {
            get
            {
                if (this._from != null)
                    return this._from.Text;
                else
                    return "";
            }
            set
            {
                this._caption = value;
            }
        }
        public FormCheckedMultiSelect FormCheckedMultiSelect
        {
            get
            {
                return _from;
            }
        }
        /// <summary>
        /// 列表属性
        /// </summary>
        public BaseMultiSelectProperties SelectProperties
        {
            get
            {
                if (this._from != null)
                {
                    return this._from.SelectProperties;
                }
                else
                {
                    if (this._selectProperties == null)
                    {
                        this._selectProperties = new BaseMultiSelectProperties();
                    }
                    return this._selectProperties;
                }
            }
        }
        /// <summary>
        /// 单选
        /// </summary>
        public bool IsSingleSelect
        {
            get
            {
                return this._isModified;
            }
        }
        /// <summary>
        /// 数据集
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable DataSource
        {
            get
            {
                return SelectProperties.DataSource;
            }
            // A null table is ignored; otherwise a column-name-to-caption map is rebuilt from the
            // table, e.g. a column "Code" with no caption set maps "Code" to "Code", since a
            // DataColumn's caption defaults to its name.
            set
            {
                if (value == null)
                    return;

                SelectProperties.DataSource = value;

                Dictionary<string, string> fieldName = new Dictionary<string, string>();
                foreach (DataColumn col in value.Columns)
                {
                    fieldName.Add(col.ColumnName, col.Caption);
                }

                this.DataSourceCaption = fieldName;
            }
        }
        /// <summary>
        /// 别名
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<string, string> DataSourceCaption
        {
            get
            {
                return SelectProperties.DataSourceCaptions;
            }
            set
            {
                if (value == null)
                    return;

                SelectProperties.DataSourceCaptions = value;
            }
        }
        /// <summary>
        /// Replaces the dialog form; because the form then already exists, later button clicks
        /// neither copy the local properties nor the stored caption into it.
        /// </summary>
        public void NewMultiFrom()
        {
            this._from = new FormCheckedMultiSelect();
        }
        /// <summary>
        /// 构造
        /// </summary>
        public ButtonEditCheckedMultiSelect()
        {
            this._isModified = false;
            this._from = null;
            this._selectProperties = null;
            this._caption = "";

            this.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.ButtonClick += new ButtonPressedEventHandler(ButtonEditCheckMultiSelect_ButtonClick);
            // Validating is what keeps the modified flag used by GetData up to date.
            this.Validating+=new CancelEventHandler(ButtonEditCheckMultiSelect_Validating);
        }
        void ButtonEditCheckMultiSelect_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //没有增加按钮
            if (e.Button.Index != this.Properties.Buttons.Count - 1)
                return;

            if (this.Properties.ReadOnly)
                return;

            // The stored properties are attached only when the form is created, and
            // OnDataSourceChanged is raised so listeners on the newly attached properties see the
            // data.
            if (this._from == null)
            {
                this._from = new FormCheckedMultiSelect();
                if (this._selectProperties != null)
                {
                    this._from.SelectProperties = this._selectProperties;
                    this._from.SelectProperties.OnDataSourceChanged();
                }

                //设定标题
                if (!string.IsNullOrEmpty(this._caption) && this._caption != "null")
                {
                    this._from.Text = this._caption;
                }
            }
            // Cancelling the dialog leaves the text, the flags and the selection untouched and
            // raises no event.
            if (this._from.ShowDialog() == DialogResult.OK)
            {
                this._from.SelectProperties.AcceptChanges();
                this.ResetDisplayText();
                // After an accepted dialog, GetData returns the selected rows again rather than
                // the typed text, already to the ValueChanged listeners.
                this._isModified = false;
                this.IsModified = false;
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// 校验
        /// </summary>
        void ButtonEditCheckMultiSelect_Validating(object sender, CancelEventArgs e)
        {
            this._isModified = this.IsModified;

            //如果是清空
            if (this._isModified && string.IsNullOrEmpty(this.Text.Trim()))
            {
                this.SelectProperties.UnSelectAll();
            }
        }
        public void ResetDisplayText()
        {
            //初始检查
            BaseMultiSelectProperties bms = this.SelectProperties;
            if (this._from != null)
            {
                bms = this._from.SelectProperties;
            }

            //检查数据
            DataTable dt = bms.DataSource;
            // At least two columns are required because the default display column is index 1.
            if (dt == null || dt.Columns.Count <= 1)
                return;

            //默认显示第1列
            string colName = dt.Columns[1].ColumnName;
            
            //检查主键
            if (dt.PrimaryKey.Length >= 1)
            {
                colName = dt.PrimaryKey[0].ColumnName;
            }

            //自定义替换名称
            if (!string.IsNullOrEmpty(bms.DisplayFieldName.Trim()))
                colName = bms.DisplayFieldName;

            //过滤查找
            DataRow[] drs = dt.Select(string.Format("[{0}] = 1", bms.SelColName));

            //生成替换显示
            StringBuilder sb = new StringBuilder();
            // Each value is prefixed with ";" and appending stops once the text reaches 20
            // characters. E.g. Alpha, Beta, Gamma, Delta, Omega gives ";Alpha;Beta;Gamma;Delta"
            // (23 characters) before Omega, so "..." is appended and the loop ends. With only the
            // first four rows, no "..." is added.
            foreach (DataRow dr in drs)
            {
                if (sb.Length >= 20)
                {
                    sb.Append("...");
                    break;
                }
                sb.AppendFormat(";{0}", dr[colName].ToString().Trim());
            }
            // Drops the leading ";"; with no selected rows the text becomes empty.
            if (sb.Length >= 1)
                sb.Remove(0, 1);

            this.Text = sb.ToString();
        }
        /// <summary>
        /// 获取当前值
        /// </summary>
        public object GetData()
        {
            if (this._isModified)
                return this.Text;
            else
                return this.SelectProperties.GetSelectedDataTable(false);
        }
    }
}
