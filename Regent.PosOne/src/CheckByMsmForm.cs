using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Regent.PosOne
{
    /// <summary>
    /// 会员短信验证：向会员手机发送验证码，收银员录入会员收到的验证码（或会员密码）相符时返回 OK，取消时返回 Cancel
    /// </summary>
    public partial class CheckByMsmForm : XtraForm
    {
        private readonly string _VipPassword;
        private readonly string _MobileTel;
        private string _Code = "";

        /// <summary>
        /// 渠道选项 Cust_PosUseVipControl（POS 销售使用 VIP 卡的验证方式）
        /// </summary>
        public string PosUseVipControl { get; set; }

        public CheckByMsmForm(string vipPassword, string vip, string name, string mobileTel)
        {
            InitializeComponent();
            _VipPassword = vipPassword;
            _MobileTel = mobileTel;
            lblVip.Text = string.Format("{0} {1}", vip, name);
            lblMobile.Text = mobileTel;
        }

        /// <summary>
        /// 发送 6 位验证码
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            _Code = new Random().Next(0, 1000000).ToString("000000");
            string error = Torvoza.Fgs.Agent.Generic.SendMessage(_MobileTel, string.Format("您的会员验证码为{0}", _Code));
            if (!string.IsNullOrEmpty(error))
            {
                _Code = "";
                XtraMessageBox.Show(error, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string input = txtCode.Text.Trim();
            if ((_Code != "" && input == _Code) || (!string.IsNullOrEmpty(_VipPassword) && input == _VipPassword))
            {
                DialogResult = DialogResult.OK;
                return;
            }
            XtraMessageBox.Show("验证码错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            txtCode.Focus();
        }
    }
}
