/*
 * Converts loosely typed values, JSON, XML and DataTable rows without callers writing their own
 * try/catch. Most conversions come in pairs that route through the two FuncType overloads. The
 * default-value form returns its fallback when the input is null or the conversion throws. The
 * Exception form runs the conversion even on null and replaces any failure with the exception the
 * caller passed in. The non-nullable default forms call their OrNull twin and cast the result, and
 * the JSON helpers use Json.NET in some places and JavaScriptSerializer in others.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Xml;

namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 类型转换类
    /// </summary>
    public static class UstomConvert
    {
        /// <summary>
        /// ToInt16
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static short ToInt16<T>(T obj, short defaultValue = default)
        {
            // The cast cannot fail because defaultValue is a non-null short that FuncType returns
            // on null or on any exception: ToInt16("abc", 5) hits a FormatException and yields 5,
            // and ToInt16("70000") overflows and yields 0.
            return (short)ToInt16OrNull<T>(obj, defaultValue);
        }

        /// <summary>
        /// ToInt16OrNull
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static short? ToInt16OrNull<T>(T obj, short? defaultValue = null)
        {
            // The lambda reads the captured obj rather than its value argument; both are the same
            // object because FuncType passes t straight through.
            return FuncType<T, short?>(obj, new Func<T, short?>((value) =>
            {
                return Convert.ToInt16(obj);
            }), defaultValue);
        }

        /// <summary>
        /// ToInt16
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static short ToInt16<T>(T obj, Exception ex)
        {
            // Null does not count as a failure here: this FuncType overload skips the null check,
            // and Convert.ToInt16 of a null object returns 0, so ex is thrown only for unparsable
            // or out-of-range input.
            return FuncType<T, short>(obj, new Func<T, short>((value) =>
             {
                 return Convert.ToInt16(obj);
             }), ex);
        }

        /// <summary>
        /// ToInt16OrNull
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static short? ToInt16OrNull<T>(T obj, Exception ex)
        {
            // Unlike ToInt16(obj, ex), a null input gives null instead of 0, because the lambda
            // tests obj before calling Convert.
            return FuncType<T, short?>(obj, new Func<T, short?>((value) =>
            {
                if (obj == null)
                {
                    return null;
                }
                return Convert.ToInt16(obj);
            }), ex);
        }


        /// <summary>
        /// ToInt32
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int ToInt32<T>(this T obj, int defaultValue = default)
        {
            // Declared as an extension on any T, so value.ToInt32() works on strings, objects and
            // numbers. Convert rounds fractional numbers to the nearest even integer, so 12.5
            // gives 12 and 13.5 gives 14, while the string "12.5" throws inside and falls back to
            // defaultValue.
            return (int)ToInt32OrNull<T>(obj, defaultValue);
        }

        /// <summary>
        /// ToInt32OrNull
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int? ToInt32OrNull<T>(T obj, int? defaultValue = null)
        {
            // With no default given, both null and failed conversions yield null, which lets
            // callers tell a missing value apart from 0.
            return FuncType<T, int?>(obj, new Func<T, int?>((value) =>
            {
                return Convert.ToInt32(obj);
            }), defaultValue);
        }

        /// <summary>
        /// ToInt32
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int ToInt32<T>(T obj, Exception ex)
        {
            return FuncType<T, int>(obj, new Func<T, int>((value) =>
            {
                return Convert.ToInt32(obj);
            }), ex);
        }

        /// <summary>
        /// ToInt32OrNull
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int? ToInt32OrNull<T>(T obj, Exception ex)
        {
            return FuncType<T, int?>(obj, new Func<T, int?>((value) =>
            {
                if (obj == null)
                {
                    return null;
                }
                return Convert.ToInt32(obj);
            }), ex);
        }


        /// <summary>
        /// ToLong
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static long ToLong<T>(this T obj, long defaultValue = default)
        {
            // Same fallback path as ToInt32 but checked against the Int64 range, so "9999999999"
            // converts here while ToInt32 would fall back.
            return (long)ToLongOrNull<T>(obj, defaultValue);
        }

        /// <summary>
        /// ToLongOrNull
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static long? ToLongOrNull<T>(T obj, long? defaultValue = null)
        {
            return FuncType<T, long?>(obj, new Func<T, long?>((value) =>
            {
                return Convert.ToInt64(obj);
            }), defaultValue);
        }

        /// <summary>
        /// ToLong
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static long ToLong<T>(T obj, Exception ex)
        {
            // As in the other numeric Exception forms, a null obj reaches Convert.ToInt64 and
            // yields 0 instead of throwing ex.
            return FuncType<T, long>(obj, new Func<T, long>((value) =>
            {
                return Convert.ToInt64(obj);
            }), ex);
        }

        /// <summary>
        /// ToLongOrNull
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static long? ToLongOrNull<T>(T obj, Exception ex)
        {
            return FuncType<T, long?>(obj, new Func<T, long?>((value) =>
            {
                if (obj == null)
                {
                    return null;
                }
                return Convert.ToInt64(obj);
            }), ex);
        }

        /// <summary>
        /// ToDateTime
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static DateTime ToDateTime<T>(this T obj, DateTime defaultValue = default)
        {
            // Falls back to defaultValue, which is DateTime.MinValue unless given.
            // Convert.ToDateTime parses strings under the current culture, so the same text can
            // convert on one machine and fall back on another. A number such as 5 always falls
            // back because Convert rejects numeric-to-DateTime conversion.
            return (DateTime)ToDateTimeOrNull<T>(obj, defaultValue);
        }

        /// <summary>
        /// ToDateTimeOrNull
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static DateTime? ToDateTimeOrNull<T>(this T obj, DateTime? defaultValue = null)
        {
            // Also an extension, so text.ToDateTimeOrNull() returns null whenever the text is null
            // or cannot be parsed.
            return FuncType<T, DateTime?>(obj, new Func<T, DateTime?>((value) =>
            {
                return Convert.ToDateTime(obj);
            }), defaultValue);
        }

        /// <summary>
        /// ToDateTime
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static DateTime ToDateTime<T>(T obj, Exception ex)
        {
            // A null obj yields DateTime.MinValue from Convert.ToDateTime rather than throwing ex.
            return FuncType<T, DateTime>(obj, new Func<T, DateTime>((value) =>
            {
                return Convert.ToDateTime(obj);
            }), ex);
        }

        /// <summary>
        /// ToDateTimeOrNull
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static DateTime? ToDateTimeOrNull<T>(T obj, Exception ex)
        {
            return FuncType<T, DateTime?>(obj, new Func<T, DateTime?>((value) =>
            {
                if (obj == null)
                {
                    return null;
                }
                return Convert.ToDateTime(obj);
            }), ex);
        }


        /// <summary>
        /// ToDecimal
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static decimal ToDecimal<T>(T obj, decimal defaultValue = default)
        {
            // Same pattern for decimal; Convert.ToDecimal reads strings with the current culture's
            // decimal and group separators.
            return (decimal)ToDecimalOrNull<T>(obj, defaultValue);
        }

        /// <summary>
        /// ToDecimalOrNull
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static decimal? ToDecimalOrNull<T>(T obj, decimal? defaultValue = null)
        {
            return FuncType<T, decimal?>(obj, new Func<T, decimal?>((value) =>
            {
                return Convert.ToDecimal(obj);
            }), defaultValue);
        }

        /// <summary>
        /// ToDecimal
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static decimal ToDecimal<T>(T obj, Exception ex)
        {
            return FuncType<T, decimal>(obj, new Func<T, decimal>((value) =>
            {
                return Convert.ToDecimal(obj);
            }), ex);
        }

        /// <summary>
        /// ToDecimalOrNull
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static decimal? ToDecimalOrNull<T>(T obj, Exception ex)
        {
            return FuncType<T, decimal?>(obj, new Func<T, decimal?>((value) =>
            {
                if (obj == null)
                {
                    return null;
                }
                return Convert.ToDecimal(obj);
            }), ex);
        }


        /// <summary>
        /// ToDouble
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static double ToDouble<T>(this T obj, double defaultValue = default)
        {
            // T is not named here; inference picks the default-value overload because a double
            // converts to double? and not to Exception.
            return (double)ToDoubleOrNull(obj, defaultValue);
        }

        /// <summary>
        /// ToDoubleOrNull
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static double? ToDoubleOrNull<T>(T obj, double? defaultValue = null)
        {
            return FuncType<T, double?>(obj, new Func<T, double?>((value) =>
            {
                return Convert.ToDouble(obj);
            }), defaultValue);
        }

        /// <summary>
        /// ToDouble
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static double ToDouble<T>(T obj, Exception ex)
        {
            return FuncType<T, double>(obj, new Func<T, double>((value) =>
            {
                return Convert.ToDouble(obj);
            }), ex);
        }

        /// <summary>
        /// ToDoubleOrNull
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static double? ToDoubleOrNull<T>(T obj, Exception ex)
        {
            return FuncType<T, double?>(obj, new Func<T, double?>((value) =>
            {
                if (obj == null)
                {
                    return null;
                }
                return Convert.ToDouble(obj);
            }), ex);
        }

        /// <summary>
        /// ToBool 
        /// </summary>
        public static bool ToBool<T>(this T obj, bool defaultValue = default)
        {
            // The cast is safe because defaultValue is non-null; ToBoolOrNull decides how each
            // input is read.
            return (bool)ToBoolOrNull<T>(obj, defaultValue);
        }

        /// <summary>
        /// ToBoolOrNull 
        /// </summary>
        public static bool? ToBoolOrNull<T>(T obj, bool? defaultValue = null)
        {
            return FuncType<T, bool?>(obj, new Func<T, bool?>((value) =>
            {
                // The values "0" and "1" (strings, or numbers whose ToString matches) are mapped
                // before Convert.ToBoolean, which would reject those strings. Everything else goes
                // to Convert: "True" or "false" parse regardless of case, any non-zero number such
                // as 2 gives true, and "yes" throws and falls back.
                if (value.ToString().Equals("0"))
                {
                    return false;
                }
                else if (value.ToString().Equals("1"))
                {
                    return true;
                }
                return Convert.ToBoolean(obj);
            }), defaultValue);
        }

        /// <summary>
        /// ToBool 
        /// </summary>
        public static bool ToBool<T>(T obj, Exception ex)
        {
            // With a null obj, value.ToString() throws NullReferenceException, which FuncType
            // turns into ex; so unlike the numeric Exception forms, null is reported as a failure
            // here.
            return FuncType<T, bool>(obj, new Func<T, bool>((value) =>
            {
                if (value.ToString().Equals("0"))
                {
                    return false;
                }
                else if (value.ToString().Equals("1"))
                {
                    return true;
                }
                return Convert.ToBoolean(obj);
            }), ex);
        }

        /// <summary>
        /// ToBoolOrNull
        /// </summary>
        public static bool? ToBoolOrNull<T>(T obj, Exception ex)
        {
            return FuncType<T, bool?>(obj, new Func<T, bool?>((value) =>
            {
                // Testing for null first keeps value.ToString() from throwing, so null becomes
                // null instead of ex.
                if (value == null)
                {
                    return null;
                }
                else if (value.ToString().Equals("0"))
                {
                    return false;
                }
                else if (value.ToString().Equals("1"))
                {
                    return true;
                }
                return Convert.ToBoolean(obj);
            }), ex);
        }

        /// <summary>
        /// 处理类型转换方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="Tn"></typeparam>
        /// <param name="t"></param>
        /// <param name="func"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static Tn FuncType<T, Tn>(T t, Func<T, Tn> func, Tn defaultValue)
        {
            try
            {
                // For a non-nullable value type T this test is always false, so only reference or
                // Nullable inputs short-circuit. The catch turns every exception from func,
                // including overflow and cast errors, into defaultValue.
                if (t == null)
                {
                    return defaultValue;
                }
                return func(t);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Runs func even when t is null, so each lambda decides what null means. Any exception
        /// from func is discarded and the caller's ex is thrown in its place; callers must pass a
        /// non-null ex, since throwing a null reference raises NullReferenceException instead.
        /// </summary>
        public static Tn FuncType<T, Tn>(T t, Func<T, Tn> func, Exception ex)
        {
            try
            {
                return func(t);
            }
            catch (Exception)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Json转Dictionary 如转换异常不处理任何报错
        /// </summary>
        public static Dictionary<string, object> JsonToDictionary(string json, Dictionary<string, object> defaultValue = null)
        {
            return FuncType(json, new Func<string, Dictionary<string, object>>((value) =>
            {
                // A null json never reaches this lambda because FuncType returns defaultValue
                // first, so only the empty string is caught here. DeserializeObject yields a
                // Dictionary only for a JSON object, so an array such as "[1,2]" fails the cast
                // and also returns defaultValue, as does malformed text.
                if (string.IsNullOrEmpty(json))
                {
                    return defaultValue;
                }
                else
                {
                    JavaScriptSerializer Serializer = new JavaScriptSerializer();
                    Dictionary<string, object> oneInfo = (Dictionary<string, object>)Serializer.DeserializeObject(json);
                    return oneInfo;
                }

            }), defaultValue);
        }

        /// <summary>
        /// Json转Dictionary 如转换异常抛出
        /// </summary>
        public static Dictionary<string, object> JsonToDictionary(string json, Exception ex)
        {
            return FuncType(json, new Func<string, Dictionary<string, object>>((value) =>
            {
                if (string.IsNullOrEmpty(json))
                {
                    // This form treats null or empty text as an empty dictionary rather than a
                    // failure; only malformed JSON or a non-object root throws ex.
                    return new Dictionary<string, object>();
                }
                else
                {
                    JavaScriptSerializer Serializer = new JavaScriptSerializer();
                    Dictionary<string, object> oneInfo = (Dictionary<string, object>)Serializer.DeserializeObject(json);
                    return oneInfo;
                }

            }), ex);
        }

        /// <summary>
        /// 数据行集合生成数据表 如转换异常不处理任何报错
        /// </summary>
        public static DataTable RowsToDataTable(DataRow[] rows, DataTable defaultValue = null)
        {
            return FuncType(rows, new Func<DataRow[], DataTable>((value) =>
            {
                if (rows == null || rows.Length == 0)
                {
                    return defaultValue;
                }
                // Clone copies the first row's table schema without its rows, and ImportRow then
                // copies each row in, so the input rows stay attached to their own table. Null or
                // empty input returns defaultValue before rows[0] is touched.
                DataTable dt = rows[0].Table.Clone();
                foreach (DataRow row in rows)
                {
                    dt.ImportRow(row);
                }

                return dt;

            }), defaultValue);
        }

        /// <summary>
        /// 数据行集合生成数据表 如转换异常抛出
        /// </summary>
        public static DataTable RowsToDataTable(DataRow[] rows, Exception ex)
        {
            return FuncType(rows, new Func<DataRow[], DataTable>((value) =>
            {
                if (rows == null || rows.Length == 0)
                {
                    // Here a null or empty array gives a new table with no columns instead of a
                    // failure.
                    return new DataTable();
                }
                DataTable dt = rows[0].Table.Clone();
                foreach (DataRow row in rows)
                {
                    dt.ImportRow(row);
                }

                return dt;

            }), ex);
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ToString<T>(T obj, string defaultValue = null)
        {
            return FuncType(obj, new Func<T, string>((value) =>
            {
                // Only reached with a non-null obj, so ToString(null) returns defaultValue, which
                // is null unless given, rather than Convert's empty string.
                return Convert.ToString(obj);
            }), defaultValue);
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ToString<T>(T obj, Exception ex)
        {
            return FuncType(obj, new Func<T, string>((value) =>
            {
                // In this form a null obj reaches Convert.ToString, which returns an empty string,
                // so ex is thrown only if the object's own string conversion fails.
                return Convert.ToString(obj);
            }), ex);
        }

        //枚举的自定义转换静态方法
        public static T StrToEnum<T>(string str, Exception ex) where T : struct, Enum, IConvertible
        {
            var defaultValue = default(T);
            // Enum.TryParse ignores case and also accepts numeric text:
            // StrToEnum<LogIdentityEnums>("TOOL", ex) gives Tool, and "99" gives a value with no
            // named member. Null, empty or unknown names throw ex.
            if (!Enum.TryParse(str, true, out defaultValue)) throw ex;
            return defaultValue;
        }

        //枚举的自定义转换静态方法
        public static T StrToEnum<T>(string str, T defaultValue) where T : struct, Enum, IConvertible
        {
            try
            {
                // Reuses the throwing form with a throwaway exception and turns any failure into
                // defaultValue.
                return StrToEnum<T>(str, new Exception());
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// ToJsonSettings 转换为json并支持设置 转换失败则不抛出异常
        /// </summary>
        public static string ToJsonSettings<T>(T obj, JsonSerializerSettings setting = null, string defaultValue = "")
        {
            return FuncType(obj, new Func<T, string>((value) =>
            {
                if (value == null) return defaultValue;
                // Without caller settings, a PropertySortResolver contract resolver is installed;
                // the reassignment only changes this call's parameter, and any serialization error
                // returns defaultValue.
                if (setting == null)
                {
                    setting = new JsonSerializerSettings()
                    {
                        ContractResolver = new PropertySortResolver()
                    };
                }
                return JsonConvert.SerializeObject(obj, setting);
            }), defaultValue);
        }

        /// <summary>
        /// ToJson 转换为json
        /// </summary>
        public static string ToJson<T>(this T obj, string defaultValue = "")
        {
            return FuncType(obj, new Func<T, string>((value) =>
            {
                if (value == null) return defaultValue;
                // Uses JavaScriptSerializer, not Json.NET, so its output can differ from
                // ToJsonSettings for the same object. The length limit is raised to Int32.MaxValue
                // so large graphs serialize instead of throwing, and any remaining failure, such
                // as a circular reference, returns defaultValue.
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                serializer.MaxJsonLength = Int32.MaxValue;
                return serializer.Serialize(value);
            }), defaultValue);
        }

        /// <summary>
        /// XmlToJson xml转json
        /// </summary>
        public static string XmlToJson(this string xml, string defaultValue = "")
        {
            return FuncType(xml, new Func<string, string>((value) =>
            {
                if (string.IsNullOrEmpty(xml))
                {
                    return defaultValue;
                }
                else
                {
                    // The XML declaration and single-line comments are stripped before parsing so
                    // they do not appear in the JSON produced by SerializeXmlNode; the xml
                    // parameter is overwritten in place. Malformed XML makes LoadXml throw, which
                    // returns defaultValue.
                    System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("<\\?xml(.+)\\?>");
                    xml = reg.Replace(xml, "");
                    reg = new System.Text.RegularExpressions.Regex("<!--(.+?)-->");
                    xml = reg.Replace(xml, "");
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.LoadXml(xml);
                    return JsonConvert.SerializeXmlNode(xmldoc);
                }
            }), defaultValue);
        }

        /// <summary>
        /// ToJson 转换为json
        /// </summary>
        public static string ToJson<T>(T obj, Exception ex)
        {
            return FuncType(obj, new Func<T, string>((value) =>
            {
                // Null gives an empty string in this form rather than a failure; only a serializer
                // error becomes ex.
                if (value == null) return "";
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                serializer.MaxJsonLength = Int32.MaxValue;
                return serializer.Serialize(value);
            }), ex);
        }

        /// <summary>
        /// 自动赋值属性
        /// </summary>
        /// <param name="b"></param>
        /// <param name="a"></param>
        /// <returns></returns>
        public static void CopyBaseModel<T1, T2>(T1 a, T2 b)
        {
            // Copies public instance properties from a to b when both name and short type name
            // match. Only value types and types whose name starts with "String" are considered,
            // and b's property list is re-read for each candidate. A null value or one whose text
            // is empty is skipped, so b keeps its own value for empty strings, but an int 0 or
            // false is copied. Errors from SetValue propagate to the caller.
            PropertyInfo[] a_Props = a.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo item in a_Props)
            {
                string name = item.Name;
                object value = item.GetValue(a, null);
                if ((item.PropertyType.IsValueType || item.PropertyType.Name.StartsWith("String")) && value != null && !string.IsNullOrEmpty(value.ToString()))
                {
                    // 查找B对象属性，赋值
                    PropertyInfo[] b_Props = b.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
                    foreach (PropertyInfo bt in b_Props)
                    {
                        if (item.Name == bt.Name && item.PropertyType.Name == bt.PropertyType.Name)
                        {
                            bt.SetValue(b, value, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// json转为指定匿名类型
        /// </summary>
        public static T JsonToAnonymousType<T>(string json, T t, Exception ex)
        {
            try
            {
                // t only supplies the target type for deserialization; its contents are not used.
                // On failure ex is thrown, or the original exception when ex is null.
                return JsonConvert.DeserializeAnonymousType(json, t);
            }
            catch (Exception exception)
            {
                if (ex == null)
                {
                    throw exception;
                }
                throw ex;
            }
        }
        public static T JsonToAnonymousType<T>(this string json, T defaultValue)
        {
            try
            {
                // A null template returns default(T) at once, since there is no type to read from.
                // Null or empty json returns the template itself, and any parse error is caught
                // and returns it too.
                if (defaultValue == null) return default(T);
                if (string.IsNullOrEmpty(json))
                {
                    return defaultValue;
                }
                return JsonToAnonymousType(json, defaultValue, null);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 对象转为指定匿名类型
        /// </summary>
        public static T ObjToAnonymousType<T>(object obj, T defaultValue)
        {
            try
            {
                // Round-trips obj through JavaScriptSerializer text and back through Json.NET into
                // T; a null obj serializes to an empty string and so yields defaultValue.
                return JsonToAnonymousType<T>(UstomConvert.ToJson(obj), defaultValue);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 对象数组转为DataTable
        /// </summary>
        public static DataTable ObjsToDateTable(object[] datas)
        {
            // Columns come from the public properties of the first element's runtime type, each
            // typed through Common.GetNullablealueType. A null array, an empty array or a null
            // first element gives a table with no columns. Every later element must also be
            // non-null and expose those properties, or GetValue throws out of this method.
            DataTable dt = new DataTable();
            //非空验证
            if (datas == null)
            {
                return dt;
            }
            if (datas.Length > 0)
            {
                if (datas[0] == null)
                {
                    return dt;
                }
                Type type = datas[0].GetType();
                PropertyInfo[] fieldsinfo = type.GetProperties();
                foreach (PropertyInfo fieldinfo in fieldsinfo)
                {
                    Type colType = Common.GetNullablealueType(fieldinfo.PropertyType);
                    DataColumn column = new DataColumn(fieldinfo.Name, colType);
                    dt.Columns.Add(column);
                }
                for (int i = 0; i < datas.Length; i++)
                {
                    DataRow newRow = dt.NewRow();
                    foreach (PropertyInfo fieldinfo in fieldsinfo)
                    {
                        object value = fieldinfo.GetValue(datas[i], null);
                        if (value == null)
                        {
                            // A missing value is stored as null for a reference-type column and as
                            // DBNull.Value for a value-type column.
                            if (!newRow.Table.Columns[fieldinfo.Name].DataType.IsValueType) value = null;
                            else value = DBNull.Value;
                        }
                        newRow[fieldinfo.Name] = value;
                    }
                    dt.Rows.Add(newRow);
                }
            }
            return dt;
        }

        /// <summary>
        /// DataTable转Json
        /// </summary>
        /// <param name="table"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static string DataTableToJson(this DataTable table, string defaultValue = "")
        {
            string jsonString = string.Empty;
            try
            {
                // Json.NET writes the table as an array of row objects keyed by column name;
                // serialization errors return defaultValue.
                jsonString = JsonConvert.SerializeObject(table);
            }
            catch (Exception)
            {
                jsonString = defaultValue;
            }
            return jsonString;

        }

        /// <summary>
        /// Json转对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static T JsonTo<T>(string json) where T : new()
        {
            // No fallback here: malformed JSON throws to the caller, and the text "null" yields
            // null.
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Builds a table from a JSON array of objects. The first object fixes the column names and
        /// their types, taken from the runtime types of its values. Any later failure returns null
        /// rather than a partial table: [{"a":1},{"a":"x"}] makes column a Int32, "x" cannot be
        /// stored, and the whole result is null. A key absent from the first object or an element
        /// that is not an object fails the same way. An empty array gives an empty table carrying
        /// tableName.
        /// </summary>
        public static DataTable JsonToDataTable(string json, string tableName = "")
        {
            //创建dataTable
            DataTable dt = null;
            try
            {
                dt = new DataTable();
                if (!string.IsNullOrEmpty(tableName))
                {
                    dt.TableName = tableName;
                }

                //创建serializer对象
                JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
                jsSerializer.MaxJsonLength = Int32.MaxValue;
                //实例化ArrayList对象
                ArrayList jsonDataList = jsSerializer.Deserialize<ArrayList>(json);
                //遍历ArrayList
                if (jsonDataList.Count > 0)
                {
                    foreach (Dictionary<string, object> item in jsonDataList)
                    {

                        //如果该字典什么都没传值，则直接退出全部循环
                        if (item.Keys.Count() == 0)
                        {
                            // An element with no keys ends the whole loop, so rows after it are
                            // dropped rather than skipped.
                            break;
                        }
                        //定义DataRow并行复值。
                        DataRow dr;
                        //如果dataTable中没有列，设置列
                        if (dt.Columns.Count == 0)
                        {
                            foreach (string key in item.Keys)
                            {
                                // Types come only from this first element, and a null value here
                                // makes the column string whatever later rows hold.
                                dt.Columns.Add(key, item[key]?.GetType() ?? typeof(string));
                            }
                        }
                        //创建实例
                        dr = dt.NewRow();
                        foreach (string key in item.Keys)
                        {
                            dr[key] = item[key];
                        }

                        //DataRow添加进DataTable
                        dt.Rows.Add(dr);
                    }

                }

            }
            catch
            {
                dt = null;
            }
            return dt;
        }

    }
}
