using System;
using Torvoza.Core;

namespace Torvoza
{
    /// <summary>
    /// 取值转换的扩展写法: value.ConvertToDecimal(), 由 ConvertService 完成(空值与 DBNull 得默认值)
    /// </summary>
    public static class ConvertExtensions
    {
        public static bool ConvertToBool(this object value) { return ConvertService.ConvertToBool(value); }

        public static bool ConvertToBoolean(this object value) { return ConvertService.ConvertToBool(value); }

        public static decimal ConvertToDecimal(this object value) { return ConvertService.ConvertToDecimal(value); }

        public static int ConvertToInt(this object value) { return ConvertService.ConvertToInt(value); }

        public static long ConvertToInt64(this object value) { return ConvertService.ConvertToInt64(value); }

        public static string ConvertToString(this object value) { return ConvertService.ConvertToString(value); }

        public static DateTime ConvertToDateTime(this object value) { return ConvertService.ConvertToDateTime(value); }
    }
}
