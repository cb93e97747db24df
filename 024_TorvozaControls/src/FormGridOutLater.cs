/*
 * A modal picker dialog that shows a DataTable in a read-only grid and hands back the row the user
 * picks. Callers bind data through dtOutLaterPicker, then set Fields to caption and hide columns,
 * and after the form closes they read ResultFirstColumnValue and GridCurrentRow. Double-click and
 * OK both go through GetSelectedRow, which closes the form only when a row is focused. Cancel
 * clears the text result and closes.
 */
namespace Torvoza.Controls
{
    using DevExpress.Data.Filtering;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Torvoza.Core;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    internal class FormGridOutLater : Form
    {
        /// <summary>
        /// Backing store for dtOutLaterPicker; the grid is bound to this same table.
        /// </summary>
        private DataTable _dtOutLaterPicker;
        /// <summary>
        /// Captions from the last Fields value, matched to grid columns by index.
        /// </summary>
        private string[] _fArr;
        private IContainer components = null;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        public DevGridControl gridOutLaterPicker;
        private DevGridView gridOutLaterView;

        public FormGridOutLater()
        {
            this.InitializeComponent();
        }

        public DataTable dtOutLaterPicker
        {
            get
            {
                return this._dtOutLaterPicker;
            }
            set
            {
                this._dtOutLaterPicker = value;
                // Binding happens inside the setter, so Fields should be set after this to find
                // the columns the table produced.
                this.gridOutLaterPicker.DataSource = value;
            }
        }

        public string FormCaption
        {
            set
            {
                this.Text = value;
            }
        }

        public string Fields
        {
            set
            {
                // Example: "A,B" on a four-column grid gives a limit of 2, so columns 0 and 1 get
                // captions A and B and columns 2 and 3 are hidden; five names on three columns
                // give a limit of 3 and the extra names are ignored.
                this._fArr = value.Split(new char[] { ',' });
                // An empty string leaves column captions and visibility unchanged.
                if (!value.Equals(string.Empty))
                {
                    int length = this.returnMaxSize();
                    for (int i = 0; i < this.gridOutLaterView.Columns.Count; i++)
                    {
                        if (i >= length)
                        {
                            this.gridOutLaterView.Columns[i].Visible = false;
                        }
                        else
                        {
                            this.gridOutLaterView.Columns[i].Caption = this._fArr[i];
                        }
                    }
                    this.gridOutLaterView.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// Display text of column 0 for the chosen row; Cancel sets it to empty, and it stays null
        /// if the form closes without a choice.
        /// </summary>
        public string ResultFirstColumnValue { get; private set; }

        /// <summary>
        /// Cancel does not reset this, so it keeps any value set earlier.
        /// </summary>
        public DataRow GridCurrentRow { get; private set; }

        /// <summary>
        /// Errors from applying the grid options are shown through ExceptionService and do not
        /// escape the Load event.
        /// </summary>
        private void FormGridOutLater_Load(object sender, EventArgs e)
        {
            try
            {
                this.FormGridOutLater_Leave();
            }
            catch (Exception exception)
            {
                ExceptionService.ShowMessage("Error happened when data grid view loading, Please check the connection", exception.ToString());
            }
        }

        /// <summary>
        /// Runs at Load, after InitializeComponent, so these settings replace the designer's
        /// InvertSelection = true and give read-only, single-row selection.
        /// </summary>
        private void FormGridOutLater_Leave()
        {
            this.gridOutLaterView.OptionsBehavior.Editable = false;
            this.gridOutLaterView.OptionsSelection.MultiSelect = false;
            this.gridOutLaterView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridOutLaterView.OptionsSelection.EnableAppearanceFocusedRow = true;
            this.gridOutLaterView.OptionsSelection.InvertSelection = false;
            this.gridOutLaterView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        }

        private void gridOutLaterView_DoubleClick(object sender, EventArgs e)
        {
            this.GetSelectedRow();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.GetSelectedRow();
        }

        private void GetSelectedRow()
        {
            // With no focused data row the handle is negative, so nothing is recorded and the
            // dialog stays open.
            if ((this.gridOutLaterView.FocusedRowHandle >= 0) && (this.gridOutLaterView.FocusedRowHandle != -2147483648))
            {
                // Takes the formatted display text, not the raw cell value.
                this.ResultFirstColumnValue = this.gridOutLaterView.GetFocusedRowCellDisplayText(this.gridOutLaterView.Columns[0]);
                this.GridCurrentRow = this.gridOutLaterView.GetFocusedDataRow();
                base.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.ResultFirstColumnValue = string.Empty;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the smaller of the name count and the column count, which keeps the Fields loop
        /// inside both _fArr and Columns.
        /// </summary>
        private int returnMaxSize()
        {
            if (this._fArr.GetLength(0) > this.gridOutLaterView.Columns.Count)
            {
                return this.gridOutLaterView.Columns.Count;
            }
            return this._fArr.GetLength(0);
        }

        private void InitializeComponent()
        {
            this.gridOutLaterPicker = new DevGridControl();
            this.gridOutLaterView = new DevGridView();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.gridOutLaterPicker.BeginInit();
            this.gridOutLaterView.BeginInit();
            base.SuspendLayout();
            this.gridOutLaterPicker.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.gridOutLaterPicker.Location = new Point(0, 0);
            this.gridOutLaterPicker.MainView = this.gridOutLaterView;
            this.gridOutLaterPicker.Name = "devGridControl1";
            this.gridOutLaterPicker.Size = new Size(0x1d9, 0x102);
            this.gridOutLaterPicker.TabIndex = 5;
            this.gridOutLaterPicker.ViewCollection.AddRange(new BaseView[] { this.gridOutLaterView });
            this.gridOutLaterView.GridControl = this.gridOutLaterPicker;
            this.gridOutLaterView.IndicatorWidth = 30;
            this.gridOutLaterView.Name = "devGridView1";
            this.gridOutLaterView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridOutLaterView.OptionsSelection.InvertSelection = true;
            this.gridOutLaterView.OptionsView.ShowGroupPanel = false;
            this.gridOutLaterView.DoubleClick += new EventHandler(this.gridOutLaterView_DoubleClick);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x189, 0x108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x19);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(0x138, 0x108);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x19);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            base.AcceptButton = this.btnOK;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x1d8, 0x125);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.gridOutLaterPicker);
            base.Name = "FormGridOutLater";
            this.Text = "Out Later";
            base.Load += new EventHandler(this.FormGridOutLater_Load);
            this.gridOutLaterPicker.EndInit();
            this.gridOutLaterView.EndInit();
            base.ResumeLayout(false);
        }
    }
}
