using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Generic;

namespace Torvoza.Vip
{
    /// <summary>
    /// 会员资料：按卡号打开会员修改；不带卡号时开新卡（OpenVipInfo 给出等级、状态、开卡小票号），
    /// 保存后以 HandleBill 送出保存的会员行（Vip、VipGrade …）
    /// </summary>
    public partial class UserVIPForm : XtraForm
    {
        private DataSet _DsVip;
        private bool _IsModify;

        /// <summary>
        /// 开卡时的会员资料（列 VipGrade、Status、PayCardUser）
        /// </summary>
        public DataTable OpenVipInfo { get; set; }

        public event EventHandler<ObjectEventArgs> HandleBill;

        public UserVIPForm() : this("") { }

        public UserVIPForm(string vip)
        {
            InitializeComponent();
            _IsModify = !string.IsNullOrEmpty(vip);
            if (_IsModify)
            {
                _DsVip = Torvoza.Vip.Agent.CustomerVip.SelectByID(vip, false);
            }
            else
            {
                DataTable dt = new DataTable("CustomerVip");
                foreach (string column in new[] { "Vip", "Name", "MobileTel", "VipGrade", "Status", "PayCardUser", "Customer_ID" })
                    dt.Columns.Add(column, typeof(string));
                _DsVip = new DataSet();
                _DsVip.Tables.Add(dt);
            }
        }

        private void UserVIPForm_Load(object sender, EventArgs e)
        {
            DataTable dt = _DsVip.Tables[0];
            if (dt.Rows.Count == 0)
            {
                DataRow row = dt.NewRow();
                row["Customer_ID"] = GlobalRegent.GlobalRegentObject.ShopID;
                if (OpenVipInfo != null && OpenVipInfo.Rows.Count > 0)
                {
                    foreach (DataColumn column in OpenVipInfo.Columns)
                        if (dt.Columns.Contains(column.ColumnName)) row[column.ColumnName] = OpenVipInfo.Rows[0][column];
                }
                dt.Rows.Add(row);
            }
            txtVip.DataBindings.Add("EditValue", dt, "Vip");
            txtName.DataBindings.Add("EditValue", dt, "Name");
            txtMobileTel.DataBindings.Add("EditValue", dt, "MobileTel");
            txtVipGrade.DataBindings.Add("EditValue", dt, "VipGrade");
            txtStatus.DataBindings.Add("EditValue", dt, "Status");
            txtVip.Properties.ReadOnly = _IsModify;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            BindingContext[_DsVip.Tables[0]].EndCurrentEdit();
            DataRow row = _DsVip.Tables[0].Rows[0];
            string vip = GenericObject.ConvertToString(row["Vip"]).Trim();
            string savedVip = Torvoza.Vip.Agent.CustomerVip.Save(_DsVip, _IsModify, vip, vip == "", GlobalRegent.GlobalRegentObject.UserID);
            if (string.IsNullOrEmpty(savedVip))
            {
                XtraMessageBox.Show("会员保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            row["Vip"] = savedVip;
            _DsVip.AcceptChanges();
            if (HandleBill != null) HandleBill(this, new ObjectEventArgs { ObjectRegent = _DsVip.Tables[0] });
            DialogResult = DialogResult.OK;
            if (!Modal) Close();
        }
    }
}
