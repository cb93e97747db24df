using System.Collections.Generic;
using System.Data;

namespace Regent.Report.Generic
{
    /// <summary>
    /// 报表界面文字：每个模块的文字从语言文件读一次后留在内存中。
    /// </summary>
    public class Util
    {
        private static readonly Dictionary<string, PropertyCollection> localeStrings = new Dictionary<string, PropertyCollection>();

        /// <summary>
        /// 模块的文字，以文字编号为键
        /// </summary>
        public static PropertyCollection GetLocaleStrings(string module)
        {
            PropertyCollection props;
            if (!localeStrings.TryGetValue(module, out props))
            {
                props = Regent.Common.LanguageManager.GetModuleTexts(module);
                localeStrings[module] = props;
            }
            return props;
        }

        /// <summary>
        /// 文字编号对应的文字，没有时为缺省文字
        /// </summary>
        public static string GetItem(PropertyCollection props, string key, string defaultValue)
        {
            return props != null && props.Contains(key) ? props[key].ToString() : defaultValue;
        }

        /// <summary>
        /// 丢弃已读的文字，语言改变后重新读取
        /// </summary>
        public static void ResetBaseLocale()
        {
            localeStrings.Clear();
        }
    }
}
