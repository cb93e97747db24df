using System;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 数据库取值转换(空值与 DBNull 得默认值), 由 ConvertService 完成
    /// </summary>
    public static class DataConvert
    {
        public static bool ToBool(object value) { return ConvertService.ConvertToBool(value); }

        public static DateTime ToDateTime(object value) { return ConvertService.ConvertToDateTime(value); }

        public static decimal ToDecimal(object value) { return ConvertService.ConvertToDecimal(value); }

        public static double ToDouble(object value) { return (double)ConvertService.ConvertToDecimal(value); }

        public static Guid ToGuid(object value) { return ConvertService.ConvertToGuid(value); }

        public static int ToInt(object value) { return ConvertService.ConvertToInt(value); }

        public static string ToString(object value) { return ConvertService.ConvertToString(value); }
    }
}
