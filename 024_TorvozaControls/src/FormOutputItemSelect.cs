namespace Torvoza.Controls
{
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for choosing and ordering the output items of a report: the tree of all items on
    /// the left, the chosen items on the right.
    /// </summary>
    public class FormOutputItemSelect : Form
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private BaseOutputItemSelect outputItemSelect;

        public FormOutputItemSelect()
        {
            this.InitializeComponent();
        }

        public DataTable OutputItemData
        {
            get { return this.outputItemSelect.OutputItemData; }
            set { this.outputItemSelect.OutputItemData = value; }
        }

        /// <summary>
        /// The chosen items; setting them hides them in the tree of all items.
        /// </summary>
        public DataTable OutputItemSelectedData
        {
            get { return this.outputItemSelect.OutputItemSelectedData; }
            set
            {
                this.outputItemSelect.OutputItemSelectedData = value;
                if (value != null && this.outputItemSelect.OutputItemData != null) this.outputItemSelect.RefreshListTree();
            }
        }

        /// <summary>
        /// The captions (FieldName) of the chosen items in their order, joined by commas.
        /// </summary>
        public string GetOutputItemDescription()
        {
            DataTable data = this.outputItemSelect.OutputItemData == null ? null : this.OutputItemSelectedData;
            if (data == null || !data.Columns.Contains("FieldName")) return "";
            var rows = data.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
            if (data.Columns.Contains("Tran_No")) rows = rows.OrderBy(r => Torvoza.Core.ConvertService.ConvertToInt(r["Tran_No"]));
            return string.Join(",", rows.Select(r => r["FieldName"].ToString().Trim()));
        }

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.outputItemSelect = new BaseOutputItemSelect();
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
            this.outputItemSelect.Dock = DockStyle.Fill;
            this.outputItemSelect.Name = "outputItemSelect";
            base.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(660, 478);
            base.Controls.Add(this.outputItemSelect);
            base.Controls.Add(this.panelControl1);
            base.Name = "FormOutputItemSelect";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择输出字段";
            this.panelControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
