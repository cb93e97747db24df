using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Vip;

namespace Dorvitec.Vip
{
    /// <summary>
    /// 会员查询：按会员条件查会员，选中一位时返回 OK，卡号为 VipNo；查不到时 IsShotMess 决定是否提示
    /// </summary>
    public class PosVipInquire : XtraForm
    {
        private readonly UserVIPFilter vipFilter = new UserVIPFilter { Dock = DockStyle.Top, Height = 100 };
        private readonly DataGridView dgVip = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, Dock = DockStyle.Fill };

        /// <summary>
        /// 查不到会员时是否提示
        /// </summary>
        public bool IsShotMess { get; set; } = true;

        public string VipNo { get; private set; }

        public PosVipInquire(string languageID, bool isSelect, bool isOffline, Regent.Generic.GlobalRegent globalRegent)
        {
            Text = "会员查询";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 420);
            vipFilter.UserID = globalRegent == null ? null : globalRegent.UserID;
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            SimpleButton btnQuery = new SimpleButton { Text = "查询" };
            btnQuery.SetBounds(12, 6, 75, 25);
            btnQuery.Click += btnQuery_Click;
            SimpleButton btnOK = new SimpleButton { Text = "确定" };
            btnOK.SetBounds(472, 6, 75, 25);
            btnOK.Click += delegate { SelectVip(); };
            SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            btnCancel.SetBounds(553, 6, 75, 25);
            buttons.Controls.AddRange(new Control[] { btnQuery, btnOK, btnCancel });
            dgVip.CellDoubleClick += delegate { SelectVip(); };
            Controls.AddRange(new Control[] { dgVip, vipFilter, buttons });
            CancelButton = btnCancel;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            DataSet ds = Torvoza.Vip.Agent.CustomerVip.Find(vipFilter.GetFilter());
            DataTable dt = ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];
            dgVip.DataSource = dt;
            if ((dt == null || dt.Rows.Count == 0) && IsShotMess)
                XtraMessageBox.Show("没有符合条件的会员", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 当前行的卡号（VIP 列）
        /// </summary>
        private void SelectVip()
        {
            if (dgVip.CurrentRow == null) return;
            VipNo = Convert.ToString(((DataRowView)dgVip.CurrentRow.DataBoundItem)["VIP"]).Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
