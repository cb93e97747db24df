using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Pos
{
    /// <summary>
    /// 锁定销售界面：只有当前用户录入自己的密码才解锁关闭
    /// </summary>
    public partial class FormLock : XtraForm
    {
        private readonly string _UserID;
        private bool _Unlocked = false;

        public FormLock(string languageID, string userID)
        {
            InitializeComponent();
            _UserID = userID;
            txtUser.Text = userID;
            txtUser.Properties.ReadOnly = true;
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            if (!Torvoza.Fgs.Agent.Generic.VerifyUser(_UserID, txtPassword.Text))
            {
                XtraMessageBox.Show("密码错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPassword.Text = "";
                return;
            }
            _Unlocked = true;
            DialogResult = DialogResult.OK;
        }

        private void FormLock_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 未解锁不能关闭（关机等系统关闭除外）
            if (!_Unlocked && e.CloseReason == CloseReason.UserClosing) e.Cancel = true;
        }
    }
}
