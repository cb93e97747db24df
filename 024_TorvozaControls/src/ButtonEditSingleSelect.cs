/*
 * Button editor that opens a modal FormSingleSelect and displays the SelectedText of that form's
 * select properties. Caption and SelectProperties forward to one form instance created with the
 * control, so data and columns are configured there before the button is clicked.
 */
#region using directives

using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

#endregion

namespace Torvoza.Controls {
    public class ButtonEditSingleSelect : ButtonEdit {
        #region Constructor and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.ComponentModel.Component"></see> class.
        /// </summary>
        public ButtonEditSingleSelect() {
            this.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonClick_Event);
        }

        #endregion

        #region private variables

        private FormSingleSelect _formSingleSelect = new FormSingleSelect();

        #endregion

        #region events

        /// <summary>
        /// Raised only after an OK dialog, not when ResetDisplayText is called directly.
        /// </summary>
        public event EventHandler ValueChanged;

        #endregion

        #region public properties

        /// <summary>
        /// Caption of the selection form
        /// </summary>
        public string Caption {
            get { return this._formSingleSelect.Text; }
            set { this._formSingleSelect.Text = value; }
        }

        public FormSingleSelect FormSingleSelect {
            get { return this._formSingleSelect; }
        }

        public BaseSingleSelectProperties SelectProperties {
            get { return _formSingleSelect.SelectProperties; }
        }

        #endregion

        #region button edits events routines

        private void ButtonClick_Event(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // A read-only editor ignores the button without opening the form.
            if(this.Properties.ReadOnly) return;
            // Only an OK result refreshes Text and raises ValueChanged; any other result leaves
            // both untouched.
            if(this._formSingleSelect.ShowDialog() == DialogResult.OK) {
                this.ResetDisplayText();
                if(this.ValueChanged != null) this.ValueChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region public functions

        /// <summary>
        /// Public so callers that change the selection through SelectProperties can resync the
        /// shown text without opening the form.
        /// </summary>
        public void ResetDisplayText() {
            this.Text = _formSingleSelect.SelectProperties.SelectedText;
        }

        #endregion
    }
}
