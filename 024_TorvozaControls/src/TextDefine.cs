namespace Torvoza.Controls
{
    /// <summary>
    /// Texts that the controls show in their prompts.
    /// </summary>
    public static class TextDefine
    {
        public const string Prompt = "提示";
        public const string WarningEnterError = "输入的资料不存在, 请重新输入!";
    }
}
