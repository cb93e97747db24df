using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;

namespace Torvoza.Eip
{
    /// <summary>
    /// 批量授权：把一个资料（FormType 0 为客户/公司，1 为仓库）的浏览、编辑权限一次授给勾选的用户
    /// （本用户组织下的用户，列 UserNo）
    /// </summary>
    public class AuthorizationByBatchForm : XtraForm
    {
        private readonly string _ID;
        private readonly DataGridView dgUser = new DataGridView { AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly CheckEdit chkBrow = new CheckEdit { Text = "浏览", Checked = true };
        private readonly CheckEdit chkEdit = new CheckEdit { Text = "编辑" };
        private DataTable _DtUser;

        /// <summary>
        /// 0 为客户（公司），1 为仓库
        /// </summary>
        public int FormType { get; set; }

        public AuthorizationByBatchForm(string idCaption, string nameCaption, string id, string name, bool isWarehouse)
        {
            _ID = id;
            Text = "批量授权";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 380);
            Label lblItem = new Label { Text = idCaption + " " + id + "    " + nameCaption + " " + name, Location = new Point(12, 12), AutoSize = true };
            dgUser.SetBounds(12, 36, 396, 270);
            chkBrow.SetBounds(12, 314, 80, 20);
            chkEdit.SetBounds(100, 314, 80, 20);
            SimpleButton btnOK = new SimpleButton { Text = "授权" };
            btnOK.SetBounds(252, 344, 75, 25);
            btnOK.Click += btnOK_Click;
            SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            btnCancel.SetBounds(333, 344, 75, 25);
            Controls.AddRange(new Control[] { lblItem, dgUser, chkBrow, chkEdit, btnOK, btnCancel });
            CancelButton = btnCancel;
            Load += AuthorizationByBatchForm_Load;
        }

        private void AuthorizationByBatchForm_Load(object sender, EventArgs e)
        {
            DataSet ds = Torvoza.Fgs.Agent.Right.GetChannelAndUserByOrganization(GlobalObject.UserID);
            foreach (DataTable dt in ds.Tables)
                if (dt.Columns.Contains("UserNo")) _DtUser = dt;
            if (_DtUser == null) _DtUser = new DataTable();
            if (!_DtUser.Columns.Contains("Select")) _DtUser.Columns.Add("Select", typeof(bool)).SetOrdinal(0);
            foreach (DataRow row in _DtUser.Rows) row["Select"] = false;
            dgUser.DataSource = _DtUser;
        }

        /// <summary>
        /// 勾选的用户（UserNo）得到所选的权限
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            dgUser.EndEdit();
            DataTable dtSelect = _DtUser.Clone();
            foreach (DataRow row in _DtUser.Rows)
                if (row["Select"] is bool && (bool)row["Select"]) dtSelect.ImportRow(row);
            if (dtSelect.Rows.Count == 0)
            {
                BusinessCommon.ShowMessage("请选择要授权的用户", "");
                return;
            }
            dtSelect.Columns.Remove("Select");
            DataSet dsData = new DataSet();
            dsData.Tables.Add(dtSelect);
            if (Torvoza.Fgs.Agent.Right.SaveCustOrWareRight(FormType, _ID, chkBrow.Checked, chkEdit.Checked, dsData))
            {
                BusinessCommon.ShowMessage("授权成功", "");
                DialogResult = DialogResult.OK;
            }
        }
    }
}
