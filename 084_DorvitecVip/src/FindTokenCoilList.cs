using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dorvitec.Vip
{
    /// <summary>
    /// 代用券选择：列出可兑换的代用券（积分兑换的券列表），选中一张时返回 OK，券号为 SelectID
    /// </summary>
    public class FindTokenCoilList : XtraForm
    {
        private readonly DataGridView dgTokenCoil = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };

        public string SelectID { get; private set; }

        public FindTokenCoilList(Regent.Generic.GlobalRegent globalRegent)
        {
            Text = "代用券";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 320);
            dgTokenCoil.SetBounds(12, 12, 456, 260);
            dgTokenCoil.DataSource = Torvoza.Vip.Agent.VipIntegralExchange.GetTokenCoilList();
            dgTokenCoil.CellDoubleClick += delegate { Select(); };
            SimpleButton btnOK = new SimpleButton { Text = "确定" };
            btnOK.SetBounds(312, 284, 75, 25);
            btnOK.Click += delegate { Select(); };
            SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            btnCancel.SetBounds(393, 284, 75, 25);
            Controls.AddRange(new Control[] { dgTokenCoil, btnOK, btnCancel });
            CancelButton = btnCancel;
        }

        /// <summary>
        /// 当前行的券号（TokenCoilID 列）
        /// </summary>
        private new void Select()
        {
            if (dgTokenCoil.CurrentRow == null) return;
            SelectID = Convert.ToString(((DataRowView)dgTokenCoil.CurrentRow.DataBoundItem)["TokenCoilID"]).Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
