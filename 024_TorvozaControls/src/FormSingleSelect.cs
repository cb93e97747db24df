/*
 * Dialog that shows a SingleSelect above a bottom panel of OK and Cancel buttons. It copies the
 * grid's current row into the selection properties only when it closes with OK. Besides the OK
 * button, the inner control's SelectedChanged event also sets OK and closes the form, so a pick
 * made inside the control finishes the dialog at once. Cancel is the form's CancelButton, so
 * Escape closes without copying.
 */
namespace Torvoza.Controls
{
    using DevExpress.XtraEditors;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FormSingleSelect : Form
    {
        // Fields
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private SingleSelect singleSelect;

        // Methods
        public FormSingleSelect()
        {
            this.components = null;
            this.InitializeComponent();
            this.FilterProperties.ShowFilterPanel = true;
            // Subscribed after InitializeComponent, because singleSelect is created there.
            this.singleSelect.SelectedChanged += new SingleSelect.SelectedChangedEventHandler(this.SingleSelect_SelectedChanged);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.singleSelect = new SingleSelect();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 445);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(660, 33);
            this.panelControl1.TabIndex = 0;
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(0x1ec, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确 定";
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(0x23d, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.singleSelect.Dock = DockStyle.Fill;
            this.singleSelect.Location = new System.Drawing.Point(0, 0);
            this.singleSelect.Name = "singleSelect";
            this.singleSelect.Size = new System.Drawing.Size(660, 0x1bd);
            this.singleSelect.TabIndex = 1;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(660, 0x1de);
            base.Controls.Add(this.singleSelect);
            base.Controls.Add(this.panelControl1);
            base.Name = "FormSingleSelect";
            base.ShowInTaskbar = false;
            this.Text = "  选择支援专员";
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSingleSelect_FormClosed);
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public SingleSelect SingleSelect
        {
            get
            {
                return this.singleSelect;
            }
        }

        public BaseSelectFilterProperties FilterProperties
        {
            get
            {
                return this.singleSelect.FilterProperties;
            }
            set
            {
                this.singleSelect.FilterProperties = value;
            }
        }

        public BaseSingleSelectProperties SelectProperties
        {
            get
            {
                return this.singleSelect.SelectProperties;
            }
        }

        private void FormSingleSelect_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult.OK == base.DialogResult)
            {
                // The row is read from the grid at close time; on any other result SelectedDataRow
                // keeps whatever value it had before.
                this.SelectProperties.SelectedDataRow = this.singleSelect.GridSelectedDataRow;
            }
        }

        private void SingleSelect_SelectedChanged()
        {
            // DialogResult is set before Close so that the FormClosed handler sees OK and copies
            // the row.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }
    }
}
