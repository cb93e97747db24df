namespace Torvoza.Eip
{
    /// <summary>
    /// 错误对话框，即 Regent.Common.ExceptionManager 的对话框
    /// </summary>
    public class ExceptionManager
    {
        public static void ShowMessage(string message, string caption, string detail)
        {
            Regent.Common.ExceptionManager.ShowMessage(message, caption, detail);
        }
    }
}
