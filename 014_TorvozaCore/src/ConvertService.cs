/*
 * Converts loosely typed values into CLR types and maps between CLR types, DbType values and SQL
 * type names. Most converters catch their own exceptions and return a fixed fallback instead of
 * throwing. The bool and int converters check a few text forms before the framework conversion,
 * while the enum and date converters try the framework first and fall back afterwards.
 * ConvertToDateTime and the clamped ConvertToInt build on ConvertToInt. The mapping methods match
 * exact type names or upper-cased text, and anything unmatched falls to Object or TEXT.
 */
using System;
using System.Data;
using System.Globalization;

namespace Torvoza.Core
{
    /// <summary>
    /// 类型转换服务
    /// </summary>
    public class ConvertService
    {

        #region 转换为sql类型
        /// <summary>
        /// 转换数据库类型
        /// </summary>
        /// <param name="type">类型</param>
        /// <returns>数据库类型</returns>
        public static DbType ConvertDbType(Type type)
        {
            // Matches on the full type name, so nullable types and every unlisted type, String and
            // DateTime included, map to DbType.Object; Byte and SByte both widen to Int16. A null
            // type throws NullReferenceException.
            switch (type.ToString())
            {
                case "System.Byte":
                    return DbType.Int16;
                case "System.Decimal":
                    return DbType.Decimal;
                case "System.Double":
                    return DbType.Double;
                case "System.Int16":
                    return DbType.Int16;
                case "System.Int32":
                    return DbType.Int32;
                case "System.Int64":
                    return DbType.Int64;
                case "System.Single":
                    return DbType.Single;
                case "System.TimeSpan":
                    return DbType.Object;
                case "System.SByte":
                    return DbType.Int16;
                case "System.Int128":
                    return DbType.Double;
                default:
                    return DbType.Object;
            }
        }

        /// <summary>
        /// 转换为Sqlserver的数据库类型
        /// </summary>
        /// <param name="type">类型</param>
        /// <returns>Sqlserver的数据库类型</returns>
        public static string ConvertToSqlType(Type type)
        {
            // Uses the same name matching as ConvertDbType but yields SQL Server column type text;
            // unlisted types, String included, become TEXT.
            switch (type.ToString())
            {
                case "System.Byte":
                    return "TINYINT";
                case "System.Decimal":
                    return "NUMERIC";
                case "System.Double":
                    return "FLOAT";
                case "System.Int16":
                    return "SMALLINT";
                case "System.Int32":
                    return "INT";
                case "System.Int64":
                    return "BIGINT";
                case "System.Single":
                    return "REAL";
                case "System.SByte":
                    return "SMALLINT";
                case "System.Int128":
                    return "Double";
                default:
                    return "TEXT";
            }
        }

        /// <summary>
        /// 布尔型转换
        /// </summary>
        /// <param name="value">需要转换的值</param>
        /// <returns>转后的布尔型,如果失败则返回false</returns>
        public static bool ConvertToBool(object value)
        {
            bool result;

            try
            {
                if (value == null)
                    return false;

                // The known text forms are checked first. Any other value goes to
                // Convert.ToBoolean, which accepts numbers (the int 2 gives true) but throws for
                // text such as "yes" or "2", and the catch turns that into false.
                switch (value.ToString().ToUpper(CultureInfo.CurrentCulture))
                {
                    case "1":
                        return true;
                    case "0":
                        return false;
                    case "T":
                        return true;
                    case "F":
                        return false;
                    case "TRUE":
                        return true;
                    case "FALSE":
                        return false;
                    default:
                        result = Convert.ToBoolean(value);
                        break;
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// guid转换
        /// </summary>
        /// <param name="value">需要转换的值</param>
        /// <returns>转后的guid,如果失败则返回新的guid</returns>
        public static Guid ConvertToGuid(object value)
        {
            Guid Empty;
            try
            {
                // Empty or unparsable input yields a fresh random Guid, so two calls on the same
                // bad value return different results.
                if ((value == null) || (value.ToString() == ""))
                    return Guid.NewGuid();
                Empty = new Guid(value.ToString());
            }
            catch
            {
                Empty = Guid.NewGuid();
            }
            return Empty;
        }
        #endregion

        #region 转换为常规类型

        /// <summary>
        /// 转换为字符串
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ConvertToString(object value)
        {
            if (value == null)
                return "";
            else
                return value.ToString();
        }

        /// <summary>
        /// 转为 long; null 或不能转换的值为 0
        /// </summary>
        public static long ConvertToInt64(object value)
        {
            try
            {
                // DBNull, non-numeric text and out-of-range numbers all throw inside
                // Convert.ToInt64 and come back as 0.
                return value == null ? 0 : Convert.ToInt64(value);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 整型转换
        /// </summary>
        /// <param name="value">需要转换的值</param>
        /// <returns>转换后的整型，如果失败则为0</returns>
        public static int ConvertToInt(object value)
        {
            int intValue;

            try
            {
                if (value == null)
                    return 0;

                // The text of bool values ("True"/"False") is matched before Convert.ToInt32,
                // which rounds fractional numbers to the nearest even integer, e.g. 2.5 gives 2
                // and 3.5 gives 4.
                if (value.ToString() == "True")
                {
                    intValue = 1;
                }
                else if (value.ToString() == "False")
                {
                    intValue = 0;
                }
                else
                {
                    intValue = Convert.ToInt32(value);
                }
            }
            catch
            {
                // This is a second chance after a failed conversion: lower-case "true" and "false"
                // map to 1 and 0, and anything else retries Convert.ToInt32, whose failure lands
                // in the inner catch as 0. "12.5", "TRUE" and "abc" all end as 0, because
                // Convert.ToInt32 does not parse decimal text.
                try
                {
                    string str = value as string;
                    switch (str)
                    {
                        case "true":
                            return 1;
                        case "false":
                            intValue = 0;
                            break;
                        default:
                            return Convert.ToInt32(value);
                    }
                }
                catch
                {
                    intValue = 0;
                }
            }

            return intValue;
        }
        public static int ConvertToInt(object value, int MinValue, int MaxValue)
        {
            // The upper bound is applied before the lower one, so when MinValue exceeds MaxValue
            // the result is MinValue; 150 with 0 and 100 gives 100.
            int result = ConvertToInt(value);

            if(result > MaxValue)
            {
                result = MaxValue;
            }

            if (result < MinValue)
            {
                result = MinValue;
            }

            return result;
        }

        /// <summary>
        /// 枚举类型转换
        /// </summary>
        /// <param name="value">需要转换的值</param>
        /// <returns>转后后的枚举类型</returns>
        /// <remarks>如果值为空的话，那么返回枚举里的成员</remarks>
        public static T ConvertToEnum<T>(object value)
        {
            try
            {
                // Enum.Parse is case-sensitive and accepts member names or numeric text; a null
                // value becomes "" and fails here.
                return (T)Enum.Parse(typeof(T), ConvertToString(value));
            }
            catch                
            {
                try
                {
                    // The fallback is the first entry of GetValues, which orders members by value
                    // rather than by declaration; an enum with no members, or a T that is not an
                    // enum, returns default(T).
                    Array array = Enum.GetValues(typeof(T));
                    return (T)array.GetValue(0);
                }
                catch { return default(T); }
            }
        }

        /// <summary>
        /// 日期转换
        /// </summary>
        /// <param name="value">需要转换的值</param>
        /// <returns>转后的日期,如果失败则返回DateTime.MinValue</returns>
        public static DateTime ConvertToDateTime(object value)
        {
            DateTime minValue;
            try
            {
                // A null value gives DateTime.MinValue here without throwing.
                minValue = Convert.ToDateTime(value);
            }
            catch
            {
                try
                {
                    // When the value is not a date, any non-zero integer reading maps to the fixed
                    // date below and anything else to MinValue; the int 5 gives the fixed date,
                    // while "abc" gives MinValue.
                    if (ConvertToInt(value) != 0)
                        minValue = new DateTime(2000, 1, 1);
                    else
                        minValue = DateTime.MinValue;
                }
                catch
                {
                    minValue = DateTime.MinValue;
                }
            }

            return minValue;
        }


        public static void ParseTime(string value, out int hour, out int minute)
        {
            // Expects "hour:minute" text: "08:30" gives 8 and 30, and "8:30:15" drops the seconds.
            // Text without ':' throws IndexOutOfRangeException and non-numeric parts throw
            // FormatException; only null or empty input gives 0 and 0.
            if (value != null && value.Length > 0)
            {
                string[] items = value.Split(':');
                hour = int.Parse(items[0]);
                minute = int.Parse(items[1]);
            }
            else
            {
                hour = 0;
                minute = 0;
            }
        }
        /// <summary>
        /// 带小数转换
        /// </summary>
        /// <param name="value">需要转换的值</param>
        /// <returns>返回转后的小数,如果失败则返回0</returns>
        public static decimal ConvertToDecimal(object value)
        {
            decimal dmalValue;
            try
            {
                // Null converts to 0 without throwing; DBNull and non-numeric text throw and are
                // caught as 0.
                dmalValue = Convert.ToDecimal(value);
            }
            catch
            {
                dmalValue = 0;
            }

            return dmalValue;
        }

        /// <summary>
        /// 带小数转换
        /// </summary>
        /// <param name="value">需要转换的值</param>
        /// <param name="precision">精度</param>
        /// <param name="N">小数点位数</param>
        /// <returns>返回转后的小数,如果失败则返回0</returns>
        public static decimal ConvertToDecimal(object value,int precision,int N)
        {
            decimal dmalValue;
            try
            {
                dmalValue = Convert.ToDecimal(value);
                // precision is the total digit count and N the decimal places, so precision - N
                // integer digits are allowed. With precision 5 and N 2, decMax is 1000: 1234.567
                // clamps to 999, -1500 to -999, and 12.345 rounds to 12.34 because decimal.Round
                // rounds halves to even. A clamped result has no fractional part, and precision -
                // N of 29 or more overflows the decimal cast, so the catch returns 0.
                int intIntegerCount=precision-N;
                //整型最大值
                decimal decMax = (decimal)Math.Pow(10, intIntegerCount);

                if (Math.Abs(dmalValue) >= decMax)
                    dmalValue = dmalValue < 0 ? 1 - decMax : decMax - 1;
                else
                    dmalValue = decimal.Round(dmalValue, N);
            }
            catch
            {
                dmalValue = 0;
            }

            return dmalValue;

        }
        #endregion

        #region 数据库类型转换

        /// <summary>
        /// 字符串数据库类型转换
        /// </summary>
        /// <param name="type">类型</param>
        /// <returns>转换后的数据类型</returns>
        public static DbType String2DataType(string type)
        {
            // Matches trimmed, upper-cased names from several database dialects: FLOAT maps to
            // Single, REAL and DOUBLE to Double, and NUMERIC and MONEY to Currency rather than
            // Decimal. Unknown names give DbType.Object, and a null name throws.
            switch (type.Trim().ToUpper())
            {
                case "BINARY":
                case "BLOB":
                case "BYTEA":
                case "IMAGE":
                    return DbType.Binary;
                case "SMALLINT":
                    return DbType.Int16;
                case "INT":
                case "INTEGER":
                case "MEDIUMINT":
                    return DbType.Int32;
                case "BIGINT":
                    return DbType.Int64;
                case "BIT":
                    return DbType.Boolean;
                case "CHAR":
                    return DbType.StringFixedLength;
                case "VARCHAR":
                case "VARCHAR2":
                case "NVARCHAR":
                    return DbType.String;
                case "DATE":
                case "TIME":
                case "DATETIME":
                    return DbType.DateTime;
                case "DECIMAL":
                    return DbType.Decimal;
                case "NUMERIC":
                case "MONEY":
                    return DbType.Currency;
                case "FLOAT":
                    return DbType.Single;
                case "DOUBLE":
                case "REAL":
                    return DbType.Double;
                case "TEXT":
                case "LONGTEXT":
                case "MEDIUMTEXT":
                    return DbType.String;
                default:
                    return DbType.Object;
            }
        }

        /// <summary>
        /// 数据库类型转换String
        /// </summary>
        /// <param name="type">类型</param>
        /// <returns>转换后的字符串</returns>
        public static string DataType2String(DbType type)
        {
            // This is not an exact inverse of String2DataType. Single gives "FLOAT" and Currency
            // gives "NUMERIC", and both map back. DateTime and AnsiString give "TEXT", which maps
            // back to String, and Guid gives "CHAR", which maps back to StringFixedLength.
            switch (type)
            {
                case DbType.Int16:
                    return "SMALLINT";
                case DbType.Int32:
                    return "INT";
                case DbType.Int64:
                    return "BIGINT";
                case DbType.Boolean:
                    return "BIT";
                case DbType.Decimal:
                    return "DECIMAL";
                case DbType.Double:
                    return "DOUBLE";
                case DbType.Single:
                    return "FLOAT";
                case DbType.Guid:
                case DbType.StringFixedLength:
                    return "CHAR";
                case DbType.AnsiString:
                case DbType.DateTime:
                    return "TEXT";
                case DbType.Currency:
                    return "NUMERIC";
                default:
                    return "TEXT";
            }
        }

        #endregion
    }
}
