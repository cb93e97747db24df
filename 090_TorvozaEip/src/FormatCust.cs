using System;

namespace Torvoza.Eip
{
    /// <summary>
    /// 成本户口范围的性质栏: Type 1 shows as 仓库, any other value as 店铺 (as the export writes it)
    /// </summary>
    public class FormatCust : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType)
        {
            return formatType == typeof(ICustomFormatter) ? this : null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg == null || arg is DBNull) return "";
            return Convert.ToString(arg).Trim() == "1" ? LanguageManager.GetLanguage("", "", "仓库") : LanguageManager.GetLanguage("", "", "店铺");
        }
    }
}
