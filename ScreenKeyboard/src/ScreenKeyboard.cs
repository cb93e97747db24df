using System.Drawing;
using System.Windows.Forms;

namespace ScreenKeyboard
{
    /// <summary>
    /// 屏幕键盘：按键把字符写入打开键盘时用户所在的控件，退格删去最后一个字符
    /// </summary>
    public class ScreenKeyboard : Form
    {
        private const string Keys = "1234567890QWERTYUIOPASDFGHJKLZXCVBNM";
        private readonly Control _Target;

        public ScreenKeyboard(Form owner, Control target)
        {
            Owner = owner;
            _Target = target;
            Text = "屏幕键盘";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ClientSize = new Size(10 * 40 + 10, 4 * 40 + 10);
            for (int i = 0; i <= Keys.Length; i++)
            {
                Button key = new Button { Text = i < Keys.Length ? Keys[i].ToString() : "←", Size = new Size(38, 38), Location = new Point(5 + (i % 10) * 40, 5 + (i / 10) * 40) };
                key.Click += (sender, e) => Press(((Button)sender).Text);
                Controls.Add(key);
            }
        }

        /// <summary>
        /// 按下一个键：字符追加到目标控件，"←" 为退格
        /// </summary>
        public void Press(string key)
        {
            if (_Target == null) return;
            string text = _Target.Text ?? "";
            _Target.Text = key == "←" ? (text.Length > 0 ? text.Substring(0, text.Length - 1) : text) : text + key;
        }
    }
}
