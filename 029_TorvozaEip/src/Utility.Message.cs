using System.Windows.Forms;

namespace Torvoza.Eip
{
    partial class Utility
    {
        /// <summary>
        /// 提示框（见 Regent.Common.Utility）
        /// </summary>
        public static void ShowMessage(string text, string caption)
        {
            Regent.Common.Utility.ShowMessage(text, caption);
        }

        /// <summary>
        /// 询问框：返回所按的按钮
        /// </summary>
        public static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Regent.Common.Utility.ShowMessage(text, caption, buttons, icon);
        }
    }
}
