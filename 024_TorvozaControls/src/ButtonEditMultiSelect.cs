/*
 * Opens a multi-select dialog from the edit button and shows the picked rows as a short
 * comma-separated summary. The dialog's BaseMultiSelectProperties holds the data, and pressing OK
 * accepts its changes, rewrites the text and raises ValueChanged. Typed input is tracked by the
 * selected flag, which is set during validation. GetData then returns the typed text instead of
 * the selected key table, and clearing the text clears every selection.
 */
using System;
using Torvoza.Controls;
using DevExpress.XtraEditors.Controls;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Torvoza.Controls {
    public partial class ButtonEditMultiSelect : DevExpress.XtraEditors.ButtonEdit {
        /// <summary>
        /// True while the text holds input typed since the last dialog pick; IsSingleSelect exposes
        /// it.
        /// </summary>
        private bool selected;
        private FormMultiSelect frmSelect;

        public event EventHandler ValueChanged;

        public string Caption {
            get { return frmSelect.Text; }
            set { frmSelect.Text = value; }
        }

        public FormMultiSelect FormMultiSelect { get { return frmSelect; } }

        public BaseMultiSelectProperties SelectProperties { get { return frmSelect.SelectProperties; } }

        public bool IsSingleSelect { get { return selected; } }

        public ButtonEditMultiSelect() {
            selected = false;
            this.frmSelect = new FormMultiSelect();
            this.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.ButtonClick += new ButtonPressedEventHandler(ButtonEditMultiSelect_ButtonClick);
            this.Validating += new System.ComponentModel.CancelEventHandler(ButtonEditMultiSelect_Validating);

        }

        private void ButtonEditMultiSelect_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if (this.Properties.ReadOnly) return;
            if (DialogResult.OK == frmSelect.ShowDialog()) {
                // Accepting right after OK keeps a later RejectChanges from undoing this pick.
                frmSelect.SelectProperties.AcceptChanges();
                ResetDisplayText();
                // A dialog pick replaces any typed text, so the typed-text state is cleared
                // before ValueChanged, whose listeners read GetData.
                selected = false;
                this.IsModified = false;
                if (ValueChanged != null) this.ValueChanged(this, EventArgs.Empty);
            }
        }

        private void ButtonEditMultiSelect_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            selected = this.IsModified;
            if (selected) {
                if (string.IsNullOrEmpty(this.Text.Trim())) {
                    SelectProperties.UnSelectAll();
                }
            }
        }

        public void ResetDisplayText() {
            DataTable dt = frmSelect.SelectProperties.DataSource;
            // A table with only the selection column has nothing to show.
            if (dt == null || dt.Columns.Count <= 1) return;
            string dpField = dt.Columns[1].ColumnName;
            if (dt.PrimaryKey.Length >= 1) {
                dpField = dt.PrimaryKey[0].ColumnName;
            }
            DataRow[] drs = dt.Select(string.Format("[{0}]=true", frmSelect.SelectProperties.SelColName));
            StringBuilder sbText = new StringBuilder();
            foreach (DataRow rw in drs) {
                // The length check runs before each append, so the limit is soft. Alpha, Beta and
                // Gamma bring the text to 20 characters, and the next row adds ... instead, giving
                // " Alpha, Beta, Gamma...".
                if (sbText.Length >= 20) {
                    sbText.Append("...");
                    break;
                }
                sbText.AppendFormat(", {0}", rw[dpField].ToString().Trim());
            }
            // Drops the comma in front of the first entry.
            if (sbText.Length >= 1) sbText.Remove(0, 1);
            this.Text = sbText.ToString();
        }

        /// <summary>
        /// Typed text takes precedence; otherwise the result is the key columns of the selected
        /// rows.
        /// </summary>
        public object GetData() {
            if (selected) return this.Text;
            return SelectProperties.GetSelectedDataTable(false);
        }
    }
}
