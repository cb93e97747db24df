using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 提示信息的类别
    /// </summary>
    public enum MessageType
    {
        Information,
        Warning,
        Error
    }

    public partial class BusinessCommon
    {
        /// <summary>
        /// 按类别显示提示对话框
        /// </summary>
        public static void ShowMessage(string text, MessageType type)
        {
            MessageBoxIcon icon = type == MessageType.Error ? MessageBoxIcon.Error : type == MessageType.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Asterisk;
            ShowMessage(text, "提示信息", icon);
        }
    }

    /// <summary>
    /// 操作日志的操作代码
    /// </summary>
    public static class OperateCodeControl
    {
        public enum OperateType : short
        {
            Normal = Torvoza.OperateType.Normal,
            OpenForm = Torvoza.OperateType.OpenForm,
            Button = Torvoza.OperateType.Button,
            Save = Torvoza.OperateType.Save
        }
    }

    /// <summary>
    /// 操作日志的类别 (062): Submit is another name of Save
    /// </summary>
    public enum OperatorTypeDef : short
    {
        Submit = Torvoza.OperateType.Save
    }
}
