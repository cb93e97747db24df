using System;
using System.Data;
using System.Diagnostics;
using Torvoza.Common;
using Torvoza.Core;

namespace Regent.Generic
{
    /// <summary>
    /// 通用方法：类型转换与屏幕键盘；表格与字串的方法取自 GenericCommon。
    /// </summary>
    public partial class GenericObject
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

        public static bool IsHasRow(DataTable dt)
        {
            return GenericCommon.IsHasRow(dt);
        }

        public static DataRow GetDataRowByDataTableSelect(DataTable dt, string filter)
        {
            return GenericCommon.GetDataRowByDataTableSelect(dt, filter);
        }

        /// <summary>
        /// 输入的 "编号" 或 "编号/简称" 按表的第一列（编号）找行，得 "编号/简称"（第二列）；找不到时为空串
        /// </summary>
        public static string GetTheName(DataTable dt, string text)
        {
            string id = (text ?? "").Split('/')[0].Trim();
            foreach (DataRow row in dt.Rows)
            {
                if (string.Equals(ConvertToString(row[0]).Trim(), id, StringComparison.OrdinalIgnoreCase))
                    return ConvertToString(row[0]).Trim() + "/" + ConvertToString(row[1]).Trim();
            }
            return "";
        }

        public static string SplitID(string text, string separator)
        {
            return GenericCommon.SplitID(text, separator);
        }

        public static string ConvertSBCCaseToDBCCase(string text)
        {
            return GenericCommon.ConvertSBCCaseToDBCCase(text);
        }

        public static void WriteTextLog(string text)
        {
            GenericCommon.WriteTextLog(text);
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
