using System.Windows.Forms;

namespace Dorvitec.FgsForms
{
    /// <summary>
    /// 界面共用：提示框、公共文字（语言文件 "Common" 模块）、整体切换控件可用
    /// </summary>
    public class UICommon
    {
        public static void Show(string text, string caption)
        {
            MessageBox.Show(text, caption ?? "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowError(string text, string caption)
        {
            MessageBox.Show(text, caption ?? "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 公共文字，没有时为文字编号（界面只有一种语言文件，language 不另选文件）
        /// </summary>
        public static string GetCaptionOfCommon(string id, string language)
        {
            return Regent.Common.LanguageManager.GetLanguage("Common", id);
        }

        /// <summary>
        /// 各层控件（标签除外）设为可用或不可用
        /// </summary>
        public static void SetControlEnable(Control.ControlCollection controls, bool enabled)
        {
            foreach (Control control in controls)
            {
                if (control is Label || control is DevExpress.XtraEditors.LabelControl) continue;
                if (control.Controls.Count > 0 && !(control is DevExpress.XtraEditors.BaseEdit))
                    SetControlEnable(control.Controls, enabled);
                else
                    control.Enabled = enabled;
            }
        }
    }
}
