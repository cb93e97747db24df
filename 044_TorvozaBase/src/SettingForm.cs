using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Torvoza.Base
{
    /// <summary>
    /// 条码打印设置：导出文件的输出文件夹（记在 SOFTWARE\RegentPlugin 的 OutPut，与 PrintBarCode 读取的相同）。
    /// </summary>
    public class SettingForm : Torvoza.Controls.Form
    {
        private readonly TextBox txtOutPut = new TextBox { Left = 90, Top = 15, Width = 260 };
        private readonly Button btnBrowse = new Button { Text = "...", Left = 355, Top = 14, Width = 30 };
        private readonly Button btnOK = new Button { Text = "确定", Left = 230, Top = 50, DialogResult = DialogResult.OK };
        private readonly Button btnCancel = new Button { Text = "取消", Left = 310, Top = 50, DialogResult = DialogResult.Cancel };

        public SettingForm()
        {
            Text = "设置";
            ClientSize = new System.Drawing.Size(400, 85);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "输出文件夹", Left = 10, Top = 18, AutoSize = true });
            Controls.AddRange(new Control[] { txtOutPut, btnBrowse, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            txtOutPut.Text = OutPut;
            btnBrowse.Click += (s, e) =>
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = txtOutPut.Text })
                    if (dialog.ShowDialog(this) == DialogResult.OK) txtOutPut.Text = dialog.SelectedPath;
            };
            btnOK.Click += (s, e) => { if (txtOutPut.Text.Trim() != string.Empty) OutPut = txtOutPut.Text.Trim(); };
        }

        /// <summary>
        /// 输出文件夹，未设置时为 D:
        /// </summary>
        public static string OutPut
        {
            get
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\RegentPlugin"))
                    return key.GetValue("OutPut", "D:").ToString();
            }
            set
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\RegentPlugin"))
                    key.SetValue("OutPut", value);
            }
        }
    }
}
