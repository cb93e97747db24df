using System;
using System.Data;
using System.Diagnostics;
using System.Text;
using Torvoza.Core;

namespace Regent.Generic
{
    /// <summary>
    /// 通用方法：类型转换、DataTable 查找、全角半角转换、屏幕键盘。
    /// </summary>
    public class GenericObject
    {
        /// <summary>
        /// 是否离线模式
        /// </summary>
        public static bool IsOffline { get; set; }

        public static string ConvertToString(object value)
        {
            return ConvertService.ConvertToString(value);
        }

        public static decimal ConvertToDecimal(object value)
        {
            return ConvertService.ConvertToDecimal(value);
        }

        public static int ConvertToInt(object value)
        {
            return ConvertService.ConvertToInt(value);
        }

        public static bool ConvertToBoolean(object value)
        {
            return ConvertService.ConvertToBool(value);
        }

        /// <summary>
        /// 表是否有记录
        /// </summary>
        public static bool IsHasRow(DataTable dt)
        {
            return dt != null && dt.Rows.Count > 0;
        }

        /// <summary>
        /// 按条件取表中第一行，没有则返回 null
        /// </summary>
        public static DataRow GetDataRowByDataTableSelect(DataTable dt, string filter)
        {
            if (dt == null) return null;
            DataRow[] rows = dt.Select(filter);
            return rows.Length > 0 ? rows[0] : null;
        }

        /// <summary>
        /// 取 "编号/名称" 中分隔符前的编号
        /// </summary>
        public static string SplitID(string text, string separator)
        {
            if (string.IsNullOrEmpty(text)) return "";
            int index = text.IndexOf(separator, StringComparison.Ordinal);
            return index >= 0 ? text.Substring(0, index) : text;
        }

        /// <summary>
        /// 全角字符转半角字符
        /// </summary>
        public static string ConvertSBCCaseToDBCCase(string text)
        {
            if (text == null) return null;
            StringBuilder sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c == '\u3000')
                    sb.Append(' ');
                else if (c >= '\uFF01' && c <= '\uFF5E')
                    sb.Append((char)(c - 0xFEE0));
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private static bool _ScreenKeyboardHidden;

        /// <summary>
        /// 关闭已打开的屏幕键盘，记下以便之后重新打开
        /// </summary>
        public static void ScreenKeyboardHide()
        {
            foreach (Process process in Process.GetProcessesByName("osk"))
            {
                process.Kill();
                _ScreenKeyboardHidden = true;
            }
        }

        /// <summary>
        /// 重新打开先前被关闭的屏幕键盘
        /// </summary>
        public static void ScreenKeyboardShow()
        {
            if (!_ScreenKeyboardHidden) return;
            _ScreenKeyboardHidden = false;
            Process.Start("osk.exe");
        }
    }
}
