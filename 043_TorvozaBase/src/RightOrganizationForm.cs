using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    /// <summary>
    /// 组织选择：列出组织（OrganizationID、Organization），定位到传入的 OrganizationID；确定时交回所选的编号与名称
    /// </summary>
    public class RightOrganizationForm : XtraForm
    {
        private readonly DataGridView dgOrganization = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public Guid OrganizationID { get; set; }

        public string Organization { get; private set; }

        public RightOrganizationForm(bool isSingleSelect)
        {
            Text = "组织";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 320);
            dgOrganization.SetBounds(12, 12, 336, 260);
            dgOrganization.CellDoubleClick += delegate { btnOK_Click(null, null); };
            SimpleButton btnOK = new SimpleButton { Text = "确定" };
            btnOK.SetBounds(192, 284, 75, 25);
            btnOK.Click += btnOK_Click;
            SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            btnCancel.SetBounds(273, 284, 75, 25);
            Controls.AddRange(new Control[] { dgOrganization, btnOK, btnCancel });
            CancelButton = btnCancel;
            Load += RightOrganizationForm_Load;
        }

        private void RightOrganizationForm_Load(object sender, EventArgs e)
        {
            DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData("Organization", "OrganizationID,Organization", "").Tables[0];
            dgOrganization.DataSource = dt;
            foreach (DataGridViewRow row in dgOrganization.Rows)
            {
                if (string.Equals(Convert.ToString(((DataRowView)row.DataBoundItem)["OrganizationID"]), OrganizationID.ToString(), StringComparison.OrdinalIgnoreCase))
                    dgOrganization.CurrentCell = row.Cells[0];
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgOrganization.CurrentRow == null) return;
            DataRowView row = (DataRowView)dgOrganization.CurrentRow.DataBoundItem;
            OrganizationID = new Guid(Convert.ToString(row["OrganizationID"]));
            Organization = Convert.ToString(row["Organization"]).Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
