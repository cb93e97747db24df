using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dorvitec.FgsForms
{
    /// <summary>
    /// 界面公用：提示框
    /// </summary>
    public static class UICommon
    {
        public static void Show(string text, string caption)
        {
            XtraMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
