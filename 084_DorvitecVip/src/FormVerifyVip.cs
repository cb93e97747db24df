using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dorvitec.Vip
{
    /// <summary>
    /// 会员密码验证：输入的密码与会员卡的密码相符时返回 OK，取消时返回 Cancel
    /// </summary>
    public class FormVerifyVip : XtraForm
    {
        private readonly string _Vip;
        private readonly TextEdit txtPassword = new TextEdit();

        public FormVerifyVip(string vip)
        {
            _Vip = vip;
            Text = "会员密码验证 " + vip;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 90);
            txtPassword.Properties.PasswordChar = '*';
            txtPassword.SetBounds(80, 12, 208, 20);
            SimpleButton btnOK = new SimpleButton { Text = "确定" };
            btnOK.SetBounds(132, 52, 75, 25);
            btnOK.Click += btnOK_Click;
            SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            btnCancel.SetBounds(213, 52, 75, 25);
            Controls.AddRange(new Control[] { new Label { Text = "密码", Location = new Point(12, 15), AutoSize = true }, txtPassword, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int returnId = 0;
            string returnMessage = "";
            if (Torvoza.Vip.Agent.Service.GetService().IsExistsVipByPassword(_Vip, txtPassword.Text, ref returnId, ref returnMessage))
            {
                DialogResult = DialogResult.OK;
                return;
            }
            XtraMessageBox.Show(returnId < 0 ? returnMessage : "密码错误", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            txtPassword.Focus();
        }
    }
}
