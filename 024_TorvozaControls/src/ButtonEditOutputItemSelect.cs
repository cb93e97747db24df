/*
 * Button editor that opens a modal FormOutputItemSelect from its button and shows the form's
 * description of the chosen items as its text. Both table properties pass through to a single form
 * instance owned by the control. In design mode the getters return new empty tables while the
 * setters do nothing.
 */
#region using directives

using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

#endregion

namespace Torvoza.Controls {
    /// <summary>
    /// User control for _OutputItems Selection
    /// </summary>
    public class ButtonEditOutputItemSelect : ButtonEdit {

        #region Constructor and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.ComponentModel.Component"></see> class.
        /// </summary>
        public ButtonEditOutputItemSelect() {
            // Hiding the text editor leaves the button as the only input; Text changes only
            // through code here.
            this.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonClick_Event);
        }
        #endregion

        #region private variables

        /// <summary>
        /// Created with the control and reused for every button click.
        /// </summary>
        private FormOutputItemSelect _outputItemSelect = new FormOutputItemSelect();

        #endregion

        #region Public Properties

        #region OutputItemData

        /// <summary>
        /// Source of the DataTable to do the Selection from.
        /// </summary>
        public DataTable OutputItemData {
            get {
                if(this.IsDesignMode) return new DataTable();
                return this._outputItemSelect.OutputItemData;
            }
            set {
                if(this.IsDesignMode) return;
                this._outputItemSelect.OutputItemData = value;
            }
        }
        #endregion

        #region OutputItemSelectedData

        public DataTable OutputItemSelectedData {
            get {
                if(this.IsDesignMode) return new DataTable();
                return this._outputItemSelect.OutputItemSelectedData;
            }
            set {
                if(this.IsDesignMode) return;
                // A null assignment is ignored, so the form's selected table and the displayed
                // Text both stay as they were.
                if(value == null) return;
                this._outputItemSelect.OutputItemSelectedData = value;
                this.Text = this._outputItemSelect.GetOutputItemDescription();
            }
        }
        #endregion

        #endregion

        #region button edits events routines

        private void ButtonClick_Event(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            ((Form)this._outputItemSelect).ShowDialog();
            if(((Form)this._outputItemSelect).DialogResult == DialogResult.OK) {
                this.Text = this._outputItemSelect.GetOutputItemDescription();
                // Goes through the setter, which hands the form its own table again and sets Text
                // a second time; any other dialog result leaves Text unchanged.
                this.OutputItemSelectedData = this._outputItemSelect.OutputItemSelectedData;
            }
        }

        #endregion
    }
}
