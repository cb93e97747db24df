namespace Torvoza.Eip
{
    public partial class LanguageManager
    {
        /// <summary>
        /// 文字的用处 (the ModuleID of the language file)
        /// </summary>
        public enum TextType { MsgBox, ToolBar }

        /// <summary>
        /// 选用的文字编号 (the TextID of the language file)
        /// </summary>
        public enum TextSelectNote { Select28, Select29, Select047, Select055, Select056, Select057 }

        public static string GetLanguage(TextType textType, TextSelectNote textID)
        {
            return Regent.Common.LanguageManager.GetLanguage(textType.ToString(), textID.ToString());
        }
    }
}
