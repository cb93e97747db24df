namespace Torvoza.Eip
{
    /// <summary>
    /// 界面语言文字：语言文件中有则取之，否则用调用处给的中文。
    /// </summary>
    public partial class LanguageManager
    {
        public static string GetLanguage(string moduleID, string textID)
        {
            return Regent.Common.LanguageManager.GetLanguage(moduleID, textID);
        }

        public static string GetLanguage(string moduleID, string textID, string defaultText)
        {
            return Regent.Common.LanguageManager.FindText(moduleID, textID) ?? defaultText;
        }
    }
}
