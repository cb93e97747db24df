using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    /// <summary>
    /// 提示对话框：文字与标题，一个确定按钮（BusinessCommon.ShowMessage 配声音时、导入中的提示用）
    /// </summary>
    public class CustMessageBoxForm : XtraForm
    {
        public CustMessageBoxForm(string text, string caption)
        {
            Text = caption;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 140);

            Label label = new Label();
            label.Text = text;
            label.Dock = DockStyle.Fill;
            label.Padding = new Padding(12);
            label.TextAlign = ContentAlignment.MiddleCenter;

            Button ok = new Button();
            ok.Text = "确定";
            ok.DialogResult = DialogResult.OK;
            ok.Dock = DockStyle.Bottom;

            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
