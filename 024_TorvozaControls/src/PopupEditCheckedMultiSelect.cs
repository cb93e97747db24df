/*
 * Drop-down editor whose popup holds a CheckedMultiSelect, with that control's button panel
 * driving commit and rollback. OK closes the popup, accepts the pending checks, rebuilds the
 * editor text from the selected rows and raises ValueChanged. Cancel cancels the popup and rejects
 * the changes, leaving the text unchanged and raising no event.
 */
namespace Torvoza.Controls
{
    using DevExpress.XtraEditors;
    using System;
    using System.Data;
    using System.Text;

    public class PopupEditCheckedMultiSelect : PopupContainerEdit
    {
        // Fields
        private PopupContainerControl popupContainerControl1;
        private CheckedMultiSelect checkedMultiSelect;

        // Methods
        public PopupEditCheckedMultiSelect()
        {
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.checkedMultiSelect = new CheckedMultiSelect();
            base.Properties.PopupControl = this.popupContainerControl1;
            // The popup takes the inner control's default size before the control is docked to
            // fill it, so the drop-down opens at that size.
            this.popupContainerControl1.Size = this.checkedMultiSelect.Size;
            this.checkedMultiSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupContainerControl1.Controls.Add(this.checkedMultiSelect);
            // This subscription ties the popup's OK and Cancel buttons to the AcceptChanges and
            // RejectChanges calls in SelectButtonPanel_BtnClick.
            this.checkedMultiSelect.SelectButtonPanel.BtnClickEvents += new SelectButtonPanel.ClickedButtonEventHandler(this.SelectButtonPanel_BtnClick);
        }

        // Events
        public event EventHandler ValueChanged;

        // Properties
        public CheckedMultiSelect CheckedMultiSelect
        {
            get
            {
                return this.checkedMultiSelect;
            }
            set
            {
                this.checkedMultiSelect = value;
            }
        }

        // Methods
        private void SelectButtonPanel_BtnClick(SelectButtonPanel.ButtonType buttonType)
        {
            switch (buttonType)
            {
                case SelectButtonPanel.ButtonType.BtnOk:
                    this.popupContainerControl1.OwnerEdit.ClosePopup();
                    // Accepting runs before UpdateText and before ValueChanged is raised, so
                    // subscribers see the accepted state and the refreshed text.
                    this.checkedMultiSelect.SelectProperties.AcceptChanges();
                    this.UpdateText();
                    if (this.ValueChanged != null)
                    {
                        this.ValueChanged(this, EventArgs.Empty);
                    }
                    break;

                case SelectButtonPanel.ButtonType.BtnCancel:
                    this.popupContainerControl1.OwnerEdit.CancelPopup();
                    this.checkedMultiSelect.SelectProperties.RejectChanges();
                    break;
            }
        }

        private void UpdateText()
        {
            DataTable dataSource = this.checkedMultiSelect.SelectProperties.DataSource;
            // At least two columns are required. Column 1 is the fallback display column, and it
            // is replaced by the first primary-key column when a key is set. A null or
            // single-column source leaves Text as it was.
            if ((dataSource != null) && (dataSource.Columns.Count > 1))
            {
                string columnName = dataSource.Columns[1].ColumnName;
                if (dataSource.PrimaryKey.Length >= 1)
                {
                    columnName = dataSource.PrimaryKey[0].ColumnName;
                }
                // Picks the rows whose selection column is non-zero; for example, SelColName "Sel"
                // builds the filter expression "Sel<>0".
                DataRow[] rowArray = dataSource.Select(string.Format("{0}<>0", this.checkedMultiSelect.SelectProperties.SelColName));
                StringBuilder builder = new StringBuilder();
                foreach (DataRow row in rowArray)
                {
                    // The length is checked before each append, so the text can pass 20 characters
                    // by one value plus the suffix. For example, with Alpha, Beta, Gamma, Delta
                    // and Epsilon, the builder holds ",Alpha,Beta,Gamma,Delta" (23 characters)
                    // after Delta. At Epsilon it appends " ..." and stops.
                    if (builder.Length >= 20)
                    {
                        builder.Append(" ...");
                        break;
                    }
                    builder.AppendFormat(",{0}", row[columnName].ToString().Trim());
                }
                if (builder.Length >= 1)
                {
                    // Drops the leading comma of the first entry, so the example above becomes
                    // "Alpha,Beta,Gamma,Delta ...". When no rows match, the builder is empty and
                    // Text becomes an empty string.
                    builder.Remove(0, 1);
                }
                this.Text = builder.ToString();
            }
        }
    }
}
