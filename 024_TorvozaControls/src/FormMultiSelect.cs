namespace Torvoza.Controls
{
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that moves rows between the unselected and the selected list; OK keeps the choice,
    /// any other close reverts it.
    /// </summary>
    public class FormMultiSelect : Form
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private MultiSelect multiSelect;

        public FormMultiSelect()
        {
            this.InitializeComponent();
            this.FilterProperties.ShowFilterPanel = true;
        }

        public MultiSelect MultiSelect
        {
            get { return this.multiSelect; }
        }

        public BaseSelectFilterProperties FilterProperties
        {
            get { return this.multiSelect.FilterProperties; }
            set { this.multiSelect.FilterProperties = value; }
        }

        public BaseMultiSelectProperties SelectProperties
        {
            get { return this.multiSelect.SelectProperties; }
        }

        private void FormMultiSelect_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult.OK != base.DialogResult)
            {
                this.SelectProperties.RejectChanges();
            }
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.multiSelect = new MultiSelect();
            this.panelControl1.SuspendLayout();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Size = new System.Drawing.Size(660, 33);
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(492, 5);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "确 定";
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(573, 5);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.multiSelect.Dock = DockStyle.Fill;
            this.multiSelect.Name = "multiSelect";
            base.AcceptButton = this.btnOK;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(660, 478);
            base.Controls.Add(this.multiSelect);
            base.Controls.Add(this.panelControl1);
            base.Name = "FormMultiSelect";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.FormClosed += new FormClosedEventHandler(this.FormMultiSelect_FormClosed);
            this.panelControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
