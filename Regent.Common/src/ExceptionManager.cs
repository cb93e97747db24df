using System;
using System.Drawing;
using System.Windows.Forms;

namespace Regent.Common
{
    /// <summary>
    /// 错误对话框：显示错误信息，可展开查看详细内容。
    /// </summary>
    public partial class ExceptionManager
    {
        public static void ShowMessage(string message, string caption, string detail)
        {
            using (Form form = CreateDialog(message, caption, detail))
            {
                form.ShowDialog();
            }
        }

        internal static Form CreateDialog(string message, string caption, string detail)
        {
            Form form = new Form();
            form.Text = caption;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.ClientSize = new Size(480, 130);

            PictureBox icon = new PictureBox { Image = SystemIcons.Error.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) };
            Label label = new Label { Text = message, Location = new Point(56, 12), Size = new Size(412, 70) };
            TextBox txtDetail = new TextBox
            {
                Text = detail,
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Both,
                WordWrap = false,
                Location = new Point(12, 130),
                Size = new Size(456, 200),
                Visible = false
            };
            Button btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(393, 95) };
            Button btnDetail = new Button { Text = "详细信息>>", Location = new Point(12, 95), Width = 100, Enabled = !string.IsNullOrEmpty(detail) };
            btnDetail.Click += delegate
            {
                txtDetail.Visible = !txtDetail.Visible;
                form.ClientSize = new Size(480, txtDetail.Visible ? 342 : 130);
            };
            form.Controls.AddRange(new Control[] { icon, label, txtDetail, btnOK, btnDetail });
            form.AcceptButton = btnOK;
            return form;
        }
    }
}
