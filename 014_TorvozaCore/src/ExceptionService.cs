/*
 * Shows a modal information box that joins a message with error text, and stays silent when the
 * error text matches one of two filtered values.
 */
using System;
using System.Windows.Forms;

namespace Torvoza.Core
{
    /// <summary>
    /// 异常处理服务，用定反馈客户端异常信息
    /// </summary>
    public static class ExceptionService
    {
        /// <summary>
        /// 向用户显示消息的快捷方式
        /// </summary>
        /// <param name="text">一个消息，它显示在对话框的文本区域中</param>
        /// <param name="errorText">数据源类型或查询异常，制动忽略试图错误信息</param>
        public static void ShowMessage(string text, string errorText)
        {
            // Supplies a fixed caption and applies the same filtering.
            ShowMessage(text, "系统消息", errorText);
        }

        /// <summary>
        /// 向用户显示消息的快捷方式
        /// </summary>
        /// <param name="text">一个消息，它显示在对话框的文本区域中</param>
        /// <param name="caption">标题文本，它作为对话框的标题</param>
        /// <param name="errorText">数据源类型或查询异常，制动忽略试图错误信息</param>
        public static void ShowMessage(string text, string caption, string errorText)
        {
            // An exact match on this value, ignoring case, suppresses the dialog.
            if (string.Equals(errorText, "value is invalid", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // A prefix match also suppresses the dialog; errorText must not be null, because
            // StartsWith would throw here.
            if (errorText.StartsWith("操作成功完成"))
            {
                return;
            }
            // Only errorText loses its leading and trailing line breaks before the two strings are
            // joined with a full-width exclamation mark.
            MessageBox.Show(text + "！" + errorText.Trim('\r', '\n'), caption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }
    }
}
