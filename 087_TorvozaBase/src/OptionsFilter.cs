using System;
using System.Windows.Forms;

namespace Torvoza.Base
{
    /// <summary>
    /// 选项查询: 输入选项名称中的文字, 确定后由 Filter 交给选项窗体
    /// </summary>
    public class OptionsFilter : System.Windows.Forms.Form
    {
        private readonly TextBox txtFilter = new TextBox { Left = 12, Top = 12, Width = 260 };

        public OptionsFilter()
        {
            Text = "查询";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(284, 76);
            Button btnOk = new Button { Text = "确定", Left = 116, Top = 42, DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "取消", Left = 197, Top = 42, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { txtFilter, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>查询文字, 去掉首尾空格</summary>
        public string Filter { get { return txtFilter.Text.Trim(); } }
    }
}
