using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Torvoza.Core
{
    /// <summary>
    /// 程序信息、连接串与配置值的加解密
    /// </summary>
    public static class Strings
    {
        private static readonly byte[] DefaultKey = Encoding.ASCII.GetBytes("TvZ@2k9!");

        /// <summary>
        /// 当前程序
        /// </summary>
        public static class Application
        {
            /// <summary>
            /// 程序的配置文件(程序名.ini)
            /// </summary>
            public static string AssemblyLocation
            {
                get
                {
                    Assembly entry = Assembly.GetEntryAssembly() ?? typeof(Strings).Assembly;
                    return Path.ChangeExtension(entry.Location, ".ini");
                }
            }

            public static void Terminate()
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// 信息系统
        /// </summary>
        public static class InformationSystem
        {
            public static string ConnectionString
            {
                get
                {
                    ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["InformationSystem"];
                    return settings == null ? null : settings.ConnectionString;
                }
            }
        }

        /// <summary>
        /// DES加密字符串，失败返回源串
        /// </summary>
        public static string Encrypt(string encryptString)
        {
            return EncryptByRegent(encryptString, null);
        }

        /// <summary>
        /// 解密字符串，失败返回源串
        /// </summary>
        public static string Decrypt(string decryptString)
        {
            return DecryptByRegent(decryptString, null);
        }

        public static string EncryptByRegent(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                using (DES des = CreateDes(key))
                using (ICryptoTransform transform = des.CreateEncryptor())
                    return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
            }
            catch (CryptographicException)
            {
                return text;
            }
        }

        public static string DecryptByRegent(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            try
            {
                byte[] data = Convert.FromBase64String(text);
                using (DES des = CreateDes(key))
                using (ICryptoTransform transform = des.CreateDecryptor())
                    return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
            }
            catch (FormatException)
            {
                return text;
            }
            catch (CryptographicException)
            {
                return text;
            }
        }

        private static DES CreateDes(string key)
        {
            byte[] rgbKey = string.IsNullOrEmpty(key) ? DefaultKey : Encoding.UTF8.GetBytes(key.PadRight(8).Substring(0, 8));
            DES des = DES.Create();
            des.Key = rgbKey;
            des.IV = rgbKey;
            return des;
        }
    }

    /// <summary>
    /// 字符串工具
    /// </summary>
    public static class StringUtility
    {
        /// <summary>
        /// 指定位置的字符是否为大写字母
        /// </summary>
        public static bool IsUpperCaseFirstLetter(string text, int index)
        {
            return !string.IsNullOrEmpty(text) && index < text.Length && char.IsUpper(text[index]);
        }

        public static StringBuilder ConcatFormat(this StringBuilder builder, string format, params object[] args)
        {
            return builder.AppendFormat(format, args);
        }

        public static StringBuilder ConcatLine(this StringBuilder builder, string value)
        {
            return builder.AppendLine(value);
        }

        public static string Join(this IEnumerable<string> values, string separator)
        {
            return string.Join(separator, values);
        }
    }

    /// <summary>
    /// 摘要
    /// </summary>
    public static class Encryptions
    {
        public static string GetMD5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder hex = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }
    }

    public static partial class CommonService
    {
        /// <summary>
        /// 把配置值写入程序配置文件的 Profile 段
        /// </summary>
        public static void WriteProfileString(string key, string value)
        {
            WritePrivateProfileString("Profile", key, value, Strings.Application.AssemblyLocation);
        }
    }
}
