using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Pos
{
    /// <summary>
    /// 修改当前用户的密码（联机时）：原密码须正确，新密码须录两次相同
    /// </summary>
    public partial class FormModifyPwd : XtraForm
    {
        private readonly string _UserID;

        public FormModifyPwd(string languageID, string userID)
        {
            InitializeComponent();
            _UserID = userID;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                XtraMessageBox.Show("两次录入的新密码不同！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!Torvoza.Fgs.Agent.Generic.VerifyUser(_UserID, txtOldPassword.Text))
            {
                XtraMessageBox.Show("原密码错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Torvoza.Fgs.Agent.Right.ChangePassword(_UserID, txtOldPassword.Text, txtNewPassword.Text);
            XtraMessageBox.Show("密码已修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
