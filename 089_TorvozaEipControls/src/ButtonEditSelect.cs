/*
 * A DevExpress ButtonEdit whose button opens a FormSelect dialog for editing query conditions, and
 * which shows a one-line-per-condition summary of them as its text and tooltip. When the dialog
 * closes with OK, the summary is rebuilt from FormSelect.QueryCondition, the control enters
 * multi-select mode and ValueChanged fires. Any EditValue change puts it in single-select mode
 * instead, where GetData parses the displayed text through QueryControl rather than returning the
 * dialog's DataSet. The isSingleSelect flag is the state shared by these paths: EditValueChanged
 * sets it, the dialog path clears it, and Validating and GetData read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using static Torvoza.Common.QueryManager;
using Torvoza.Core;


namespace Torvoza.Eip.Controls
{
    public sealed class ButtonEditSelect : ButtonEdit
    {
        #region Fields

        /// <summary>
        /// Raised only after the dialog closes with OK, never for typed edits.
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// True once EditValue has changed since the last OK from the dialog; decides whether
        /// GetData parses Text or returns the dialog's DataSet.
        /// </summary>
        private bool isSingleSelect;

        #endregion

        #region  Property

        public string Caption { get; set; }
        public bool AllowShutOut { get; set; }
        /// <summary>
        /// Without a FormSelect, the button does nothing and GetData returns null.
        /// </summary>
        public FormSelect FormSelect { get; set; }

        /// <summary>
        /// Marks the mode as a value to be saved into a scheme.
        /// </summary>
        [SchemeDataSave]
        public bool IsSingleSelect
        {
            get { return isSingleSelect; }
            set { isSingleSelect = value; }
        }

        #endregion

        public ButtonEditSelect()
        {
            this.ToolTipTitle = "条件";
            this.Properties.TextEditStyle = TextEditStyles.Standard;
            this.ButtonClick += ButtonEditMultiSelect_ButtonClick;
            this.Validating += ButtonEditMultiSelect_Validating;

            this.EditValueChanged += ButtonEditSelect_EditValueChanged;
        }
        #region private

        private void ButtonEditMultiSelect_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A read-only control never opens the dialog.
            if (this.FormSelect == null || this.Properties.ReadOnly) return;
            this.FormSelect.AllowShutOut = AllowShutOut;
            this.FormSelect.Text = Caption;
            if (this.FormSelect.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            ResetDisplayText();
            // Cleared after ResetDisplayText so that an EditValueChanged raised by assigning the
            // new Text does not leave the control in single-select mode.
            isSingleSelect = false;
            IsModified = false;
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        private void ButtonEditMultiSelect_Validating(object sender, CancelEventArgs e)
        {
            // While in single-select mode, validation clears the dialog's selections; a null
            // FormSelect or SelectProperties skips this.
            if (isSingleSelect && this.FormSelect?.SelectProperties != null)
            {
                this.FormSelect.SelectProperties.UnSelectAll();
            }
        }

        private void ButtonEditSelect_EditValueChanged(object sender, EventArgs e)
        {
            if (this.EditValue == null) return;
            // A value that is only a line break, the separator written after each summary entry,
            // blanks the text; the control still switches to single-select mode.
            if (this.EditValue.ToString() == "\r\n")
            {
                Text = "";
            }
            isSingleSelect = true;
            this.ToolTip = this.EditValue.ToString();
        }

        private void ResetDisplayText()
        {
            var dt = this.FormSelect.QueryCondition;
            ResetDisplayText(dt);
        }

        /// <summary>
        /// Builds one "[Caption:Data]\r\n" entry per captioned row, e.g. a 多选 row "Store" whose
        /// detail table holds A, B, C, D gives "[Store:A,B,C...]\r\n".
        /// </summary>
        public void ResetDisplayText(DataSet ds)
        {

            List<string> recordTableList = new List<string>();

            recordTableList.Clear();

            string displayTableName = "";
            StringBuilder displayInfo = new StringBuilder();
            foreach (DataTable dt in ds.Tables)
            {


                // Tables whose names contain "$" are never summarised.
                if (dt.TableName.Contains("$")) continue;
                // Skips a table that an earlier row used as its detail table, so its rows are not
                // listed again on their own.
                if (recordTableList.Contains(dt.TableName.ToLower())) continue;
                foreach (DataRow dr in dt.Rows)
                {
                    var id = dr["ID"].ToString();
                    var caption = dr["Caption"].ToString();
                    var currentData = dr["Data"].ToString().Trim();
                    // Rows without a caption are dropped before their type is read, so they never
                    // register a detail table.
                    if (string.IsNullOrEmpty(caption)) continue;
                    ConditionType conditionType = (ConditionType)ConvertService.ConvertToInt(dr["ConditionType"]);
                    switch (conditionType)
                    {
                        case ConditionType.多选:
                            // Names are lowercased both for the lookup and for recordTableList.
                            // The skip check above lowercases dt.TableName before comparing.
                            displayTableName = GetDataTableNameByID(dt.TableName, id).ToLower();
                            currentData = ds.Tables.Contains(displayTableName) ? GetManyData(ds.Tables[displayTableName]) : "";
                            break;
                        case ConditionType.附加:

                            // For the member module with a non-VIP condition table, the detail
                            // table name includes the condition table name, e.g.
                            // "__{table}{id}__"; otherwise it is "__{id}__".
                            if (FormSelect.QueryControl.ModuleName == "会员" && FormSelect.QueryControl.ConditonTableName != CONDITION_TABLENAME_VIP)
                            {
                                displayTableName = string.Format("__{0}{1}__", FormSelect.QueryControl.ConditonTableName, id).ToLower();
                                currentData = ds.Tables.Contains(displayTableName) ? GetDataSetData(ds.Tables[displayTableName]) : "";
                            }
                            else
                            {
                                displayTableName = string.Format("__{0}__", id).ToLower();
                                currentData = ds.Tables.Contains(displayTableName) ? GetDataSetData(ds.Tables[displayTableName]) : "";
                            }
                            break;
                        case ConditionType.单选:
                        case ConditionType.范围:
                        case ConditionType.日期:
                        case ConditionType.年月:
                            // These types keep the row's trimmed Data value as is and register no
                            // detail table.
                            displayTableName = "";
                            break;
                    }
                    // A condition with no data is left out of the summary.
                    if (!string.IsNullOrEmpty(currentData)) displayInfo.Append("[" + caption + ":" + currentData + "]\r\n");

                    if (!string.IsNullOrEmpty(displayTableName)) recordTableList.Add(displayTableName);
                }
            }
            Text = displayInfo.ToString();
            ToolTip = displayInfo.ToString();
        }

        /// <summary>
        /// Summarises a nested table as entries with no line breaks, looking detail tables up in
        /// FormSelect.QueryCondition rather than in the DataSet passed to ResetDisplayText.
        /// </summary>
        private string GetDataSetData(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            ConditionType conditionType;
            DataSet ds = this.FormSelect.QueryCondition;

            if (dt.TableName.Contains("$")) return "";

            foreach (DataRow dr in dt.Rows)
            {
                var id = dr["ID"].ToString();
                var caption = dr["Caption"].ToString();
                var currentData = dr["Data"].ToString().Trim();
                if (string.IsNullOrEmpty(caption)) continue;

                // Unboxes the column directly instead of converting it, so the stored value must
                // already have the enum's type.
                conditionType = (ConditionType)dr["ConditionType"];
                string tableNameId = "";

                if (conditionType == ConditionType.附加) tableNameId = string.Format("__{0}__", id);
                if (conditionType == ConditionType.多选) tableNameId = GetDataTableNameByID(dt.TableName, id);

                // A 多选 or 附加 row whose detail table is absent is left out entirely.
                if (!string.IsNullOrWhiteSpace(tableNameId) && !ds.Tables.Contains(tableNameId))
                {
                    continue;
                }

                string currentValue;
                switch (conditionType)
                {
                    case ConditionType.多选:
                        currentValue = GetManyData(ds.Tables[tableNameId]);
                        sb.Append(string.Format("[{0}:{1}]", caption, currentValue));
                        break;
                    case ConditionType.附加:
                        currentValue = GetManyData(ds.Tables[tableNameId]);
                        sb.Append(string.Format("[{0}:{1}]", caption, currentValue));
                        break;
                    default:
                        sb.Append("[" + caption + ":" + currentData + "]");
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Joins the first column of up to three rows with commas and adds "..." when more rows
        /// exist: five rows a–e give "a,b,c..."; two rows x, y give "x,y"; an empty table gives "".
        /// </summary>
        private static string GetManyData(DataTable data)
        {
            int count = 0;
            string content = "";
            foreach (DataRow dr in data.Rows)
            {
                content += "," + dr[0].ToString().Trim();
                count++;
                if (count == 3)
                {
                    break;
                }
            }
            if (count < data.Rows.Count) content += "...";
            // Substring(1) drops the leading comma added before the first value.
            return content.Length > 0 ? content.Substring(1) : "";
        }

        #endregion

        public DataSet GetData()
        {
            if (this.FormSelect == null) return null;


            // Empty text resets the dialog's data before anything is returned.
            if (string.IsNullOrEmpty(Text)) this.FormSelect.ResetData();
            if (isSingleSelect)
            {
                // In single-select mode the condition is rebuilt from the displayed text rather
                // than taken from the dialog.
                return this.FormSelect.QueryControl.GetQueryCondition(Text);
            }
            return this.FormSelect.QueryCondition;

        }
    }

    /// <summary>
    /// 属性用于标记控件中的属性需要保存到方案中
    /// 标有该属性可以在设置控件的时候使用
    /// 类似于自定义序列化特性
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public class SchemeDataSaveAttribute : Attribute
    {

    }

}
