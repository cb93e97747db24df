using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Eip
{
    /// <summary>
    /// 多账套：配置 MultiService 为 1 时启动选择要连接的账套。账套列在程序目录的 MultiService.xml
    /// （各行 ID、Name、Service：编号、名称、服务地址）
    /// </summary>
    public class MultiAccountSelectFrom : XtraForm
    {
        private readonly GridControl gridAccount = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvAccount = new GridView();

        public MultiAccountSelectFrom()
        {
            Text = LanguageManager.GetLanguage("", "", "选择账套");
            gridAccount.MainView = gvAccount;
            gvAccount.GridControl = gridAccount;
            gvAccount.OptionsBehavior.Editable = false;
            gvAccount.DoubleClick += (s, e) => Choose();
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            SimpleButton btnCancel = new SimpleButton { Text = LanguageManager.GetLanguage("", "", "取消"), DialogResult = DialogResult.Cancel };
            SimpleButton btnOK = new SimpleButton { Text = LanguageManager.GetLanguage("", "", "确定") };
            btnOK.Click += (s, e) => Choose();
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(gridAccount);
            Controls.Add(buttons);
            Width = 420;
            Height = 320;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>所选账套的编号</summary>
        public string ID { get; private set; }

        /// <summary>所选账套的服务地址</summary>
        public string Service { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DataSet accounts = new DataSet();
            string file = Path.Combine(Application.StartupPath, "MultiService.xml");
            if (File.Exists(file)) accounts.ReadXml(file);
            gridAccount.DataSource = accounts.Tables.Count > 0 ? accounts.Tables[0] : null;
        }

        private void Choose()
        {
            DataRow row = gvAccount.GetFocusedDataRow();
            if (row == null) return;
            ID = Convert.ToString(row["ID"]).Trim();
            Service = Convert.ToString(row["Service"]).Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
