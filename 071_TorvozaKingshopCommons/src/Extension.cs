using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 扩展方法
    /// </summary>
    public static class Extension
    {
        /// <summary>
        /// 字符串的 MD5 (32 位小写十六进制)
        /// </summary>
        public static string ToMD5(this string value)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder text = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(value)))
                {
                    text.Append(b.ToString("x2"));
                }
                return text.ToString();
            }
        }

        /// <summary>
        /// 枚举项上的特性, 没有时为 null
        /// </summary>
        public static T GetEnumAttribute<T>(this Enum value) where T : Attribute
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            return field == null ? null : (T)Attribute.GetCustomAttribute(field, typeof(T));
        }
    }
}
