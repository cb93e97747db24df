using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Report.Agent;

namespace Torvoza.Report.Core
{
    /// <summary>
    /// 报表方案管理: 列出模块 ModuleID 中当前用户的方案, 可改名、删除、设为默认; 有改动时 IsModifyScheme 为 true
    /// </summary>
    public class FormScheme : XtraForm
    {
        private readonly GridControl gridScheme = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView viewScheme = new GridView();
        private readonly SimpleButton btnRename = new SimpleButton { Text = "改名" };
        private readonly SimpleButton btnDelete = new SimpleButton { Text = "删除" };
        private readonly SimpleButton btnDefault = new SimpleButton { Text = "设为默认" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "关闭", DialogResult = DialogResult.Cancel };

        public FormScheme()
        {
            Text = "报表方案";
            Width = 420;
            Height = 320;
            StartPosition = FormStartPosition.CenterParent;
            gridScheme.MainView = viewScheme;
            viewScheme.OptionsBehavior.Editable = false;
            viewScheme.Columns.AddVisible("SchemeName", "方案名称");
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnClose, btnDefault, btnDelete, btnRename });
            Controls.Add(gridScheme);
            Controls.Add(buttons);
            CancelButton = btnClose;
            btnRename.Click += btnRename_Click;
            btnDelete.Click += btnDelete_Click;
            btnDefault.Click += btnDefault_Click;
            Load += (s, e) => LoadScheme();
        }

        public string ModuleID { get; set; }

        public bool IsModifyScheme { get; private set; }

        private void LoadScheme()
        {
            gridScheme.DataSource = ReportScheme.SelectSchemeListByModuleIDAndUserNo(ModuleID, GlobalObject.UserID);
        }

        private string FocusedSchemeID()
        {
            DataRow row = viewScheme.GetFocusedDataRow();
            return row == null ? null : row["SchemeID"].ToString();
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            string schemeID = FocusedSchemeID();
            if (schemeID == null) return;
            using (FormSchemeName f = new FormSchemeName { ModuleID = ModuleID, SchemeName = viewScheme.GetFocusedDataRow()["SchemeName"].ToString(), ShowDefault = false })
            {
                if (f.ShowDialog() != DialogResult.OK) return;
                ReportScheme.RenameSchemeNameBySchemeID(schemeID, f.SchemeName);
            }
            IsModifyScheme = true;
            LoadScheme();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string schemeID = FocusedSchemeID();
            if (schemeID == null) return;
            if (XtraMessageBox.Show("确定删除此方案?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            ReportScheme.DeleteBySchemeID(schemeID);
            IsModifyScheme = true;
            LoadScheme();
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            string schemeID = FocusedSchemeID();
            if (schemeID == null) return;
            ReportScheme.SetDefaultScheme(ModuleID, GlobalObject.UserID, schemeID);
            IsModifyScheme = true;
            LoadScheme();
        }
    }

    /// <summary>
    /// 方案名称: 输入新方案的名称(模块 ModuleID 中不可重名)及是否设为默认
    /// </summary>
    public class FormSchemeName : XtraForm
    {
        private readonly TextEdit txtSchemeName = new TextEdit { Dock = DockStyle.Top };
        private readonly CheckEdit chkDefault = new CheckEdit { Dock = DockStyle.Top, Text = "设为默认方案" };
        private readonly SimpleButton btnOK = new SimpleButton { Text = "确定" };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };

        public FormSchemeName()
        {
            Text = "方案名称";
            Width = 320;
            Height = 140;
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(chkDefault);
            Controls.Add(txtSchemeName);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
            ShowDefault = true;
        }

        public string ModuleID { get; set; }

        public string SchemeName
        {
            get { return txtSchemeName.Text.Trim(); }
            set { txtSchemeName.Text = value; }
        }

        public bool IsDefault { get { return chkDefault.Checked; } }

        public bool ShowDefault
        {
            get { return chkDefault.Visible; }
            set { chkDefault.Visible = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SchemeName.Length == 0)
            {
                XtraMessageBox.Show("请输入方案名称。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (ReportScheme.ExistsBySchemeName(SchemeName, ModuleID, GlobalObject.UserID))
            {
                XtraMessageBox.Show("方案名称已存在。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
