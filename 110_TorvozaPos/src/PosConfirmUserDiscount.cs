using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Regent.Pos
{
    /// <summary>
    /// 授权用户确认：另一用户以工号和密码授权（折扣、重打小票等），密码正确时返回 OK，UserNo 为授权用户
    /// </summary>
    public partial class PosConfirmUserDiscount : XtraForm
    {
        public string UserNo { get; private set; }

        public PosConfirmUserDiscount()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string userNo = txtUserNo.Text.Trim();
            if (userNo == "" || !Torvoza.Com.Agent.Common.VerifyUser(userNo, txtPassword.Text))
            {
                XtraMessageBox.Show("用户或密码错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPassword.Focus();
                return;
            }
            UserNo = userNo;
            DialogResult = DialogResult.OK;
        }
    }
}
