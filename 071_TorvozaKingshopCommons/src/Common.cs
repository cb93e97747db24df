/*
 * Static helpers used across the program. Settings and connection strings are read and written in
 * a Configuration object, seen through a path. Other helpers make HTTP GET and POST calls, convert
 * base64 and images, call methods by reflection in assemblies given by path or name, and split
 * free-text shipping addresses into region, contact and street fields against an area table. The
 * rest cover thread-pool queuing with batched waits and small DataTable utilities. Every settings
 * reader and writer goes through GetConfig, which keeps the opened Configuration in CacheHelper
 * under Extension.ToMD5 of the path. Connection strings are written through Encode and read back
 * through Decode. Address parsing runs a forward pass from the province down and, when that finds
 * no city, a backward pass keyed on district suffixes, then settles the recipient name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Configuration;
using System.Web;
using System.Reflection;
using System.Threading;
using System.Drawing;
using System.Data;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 通用接口类
    /// </summary>
    public class Common
    {
        /// <summary>
        /// 是否为web应用程序
        /// </summary>
        /// <returns></returns>
        public static bool IsWebApp()
        {
            // HttpContext.Current is non-null only on a thread that is handling an ASP.NET
            // request, so this returns false in console or service hosts and also on background
            // threads of a web application.
            Boolean re = false;
            if (System.Web.HttpContext.Current != null)
            {
                re = true;
            }
            return re;
        }

        /// <summary>
        /// 打开配置文件
        /// </summary>
        /// <param name="path">配置文件路径,默认 Web.config </param>
        /// <returns>配置文件</returns>
        public static Configuration GetConfig(string path)
        {

            // An empty path falls back to RootPath joined with ProcessNameExtension. The resulting
            // string is used three ways: as the cache key, as the path opened below, and, with
            // .config added, as the file handed to the cache.
            if (String.IsNullOrEmpty(path))
            {
                path = GlobalStaticVariable.RootPath + GlobalStaticVariable.ProcessNameExtension;
            }

            // A cache hit returns the stored Configuration without touching the file. Only a miss
            // opens the file and stores the result.
            Configuration myConfig = (Configuration)CacheHelper.GetCache(Extension.ToMD5(path));

            if (myConfig == null)
            {

                try
                {

                    // Paths ending in \web or /web, in any case, open with an empty exe path,
                    // which gives the running program's own configuration.
                    // GetSettingsEnumToDataTable relies on this by passing RootPath + "web".
                    if (path.ToLower().EndsWith(@"\web") || path.ToLower().EndsWith("/web"))
                    {
                        //获取EXE配置文件
                        myConfig = ConfigurationManager.OpenExeConfiguration("");
                    }
                    else
                    {
                        try
                        {
                            myConfig = ConfigurationManager.OpenExeConfiguration(path);
                        }
                        catch (ConfigurationErrorsException)
                        {
                            myConfig = ConfigurationManager.OpenExeConfiguration("");
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any other failure is rethrown as a new Exception. Its message has the path
                    // appended, and the original exception is kept as InnerException.
                    throw new Exception(e.Message+ path, e);
                }
           
                // The cache entry is registered with the path plus .config, unless the path
                // already ends in .config (compared case-insensitively). For example, Tool.exe is
                // registered with Tool.exe.config, while App.config stays App.config.
                CacheHelper.SetCacheDependencyFile(Extension.ToMD5(path), myConfig, path + (path.EndsWith(".config", StringComparison.OrdinalIgnoreCase) ? "" : ".config"));
                
            }

            return myConfig;
        }

        /// <summary>
        /// 读取资源文件内容   
        /// </summary>
        /// <param name="filename">资源名称</param>
        /// <param name="type">资源类型,用来获取当前程序集</param>
        /// <returns>文本内容，如果没有找到资源返回 Null</returns>
        public static string GetResourceTextFile(string filename, Type type)
        {
            string text = string.Empty;

            // The manifest resource name is the type's namespace, a dot, then filename, read from
            // the type's own assembly. For example, a type in namespace A.B with filename x.txt
            // reads resource A.B.x.txt.
            using (Stream stream = type.Assembly.GetManifestResourceStream(type.Namespace + "." + filename))
            {
                // A missing resource gives a null stream. Returning here yields null rather than
                // an empty string, so callers can tell an absent resource from an empty one.
                if (stream == null)
                {
                    return null;
                }
                using (StreamReader reader = new StreamReader(stream))
                {
                    text = reader.ReadToEnd();
                }
            }

            return text;
        }
        #region "字符串处理"

        /// <summary>
        /// 通过名字获取连接字符串
        /// </summary>
        /// <param name="name">链接名称</param>
        /// <param name="path">配置文件在路径,默认 Web.config </param>
        /// <returns>连接字符串 如果没有返回 Null</returns>
        public static string GetConnectionByName(string name, string path = "")
        {
            Configuration myConfig = GetConfig(path);

            // A missing entry gives null through ?. and ends as an empty string. A present value
            // goes to Decode, which reverses Encode and returns the stored text unchanged when
            // decryption throws, so unencrypted connection strings are read back as written.
            string value = myConfig.ConnectionStrings.ConnectionStrings[name]?.ConnectionString.ToString();

            if (String.IsNullOrEmpty(value))
            {
                return "";
            }

            else return Common.Decode(value);
        }

        /// <summary>
        /// 通过名字设置连接字符串
        /// </summary>
        /// <param name="name">Web.config中 connectionStrings.add[@"name"] 的值</param>
        /// <param name="newConString">Web.config中 connectionStrings.add[@"connectionString"] 的值</param>
        /// <param name="path">配置文件在路径,默认 Web.config</param>
        /// <returns></returns>
        public static void SetConnectionByName(string name, string newConString, string path = "")
        {
            // Delegates to the four-argument overload with the provider name fixed to SQLServer.
            SetConnectionByName(name, newConString, "SQLServer", path);
        }

        /// <summary>
        /// 通过名字设置连接字符串
        /// </summary>
        /// <param name="name">Web.config中 connectionStrings.add[@"name"] 的值</param>
        /// <param name="newConString">Web.config中 connectionStrings.add[@"connectionString"] 的值</param>
        /// <param name="path">配置文件在路径,默认 Web.config</param>
        /// <returns></returns>
        public static void SetConnectionByName(string name, string newConString, string providerName, string path = "")
        {
            // An empty name or an empty connection string makes the call do nothing; no file is
            // written.
            if (string.IsNullOrEmpty(newConString) || string.IsNullOrEmpty(name))
            {
                return;
            }

            Configuration myConfig = GetConfig(path);

            // An existing entry is removed before the new one is added, so the name stays unique
            // in the collection. The value is stored through Encode, which GetConnectionByName
            // reverses with Decode.
            if (myConfig.ConnectionStrings.ConnectionStrings[name] != null)
            {
                myConfig.ConnectionStrings.ConnectionStrings.Remove(name);
            };

            ConnectionStringSettings new_CS = new ConnectionStringSettings(name, Common.Encode(newConString), providerName);

            myConfig.ConnectionStrings.ConnectionStrings.Add(new_CS);

            // Save with Modified writes the changed configuration back to its file. RefreshSection
            // makes ConfigurationManager reread connectionStrings on its next access instead of
            // using its cached copy.
            myConfig.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("connectionStrings");

        }

        /// <summary>
        /// 判断在config中 connectionStrings.add[@"name"] 是否存在配置
        /// </summary>
        /// <param name="name">Web.config中 connectionStrings.add[@"name"]的值</param>
        /// <param name="path">配置文件在路径,默认 Web.config</param>
        /// <returns>存在是否返回True 否则返回False</returns>
        public static Boolean IsExisConnectionByName(string name, string path = "")
        {
            Configuration myConfig = GetConfig(path);
            // Only presence counts, so an entry whose connection string is empty still reports
            // true.
            if (myConfig.ConnectionStrings.ConnectionStrings[name] == null)
            {
                return false;
            }
            else return true;
        }


        /// <summary>
        /// 根据名称获取webconfig中appsettings中的值
        /// </summary>
        /// <param name="name">设置在appSettings.add[@"key"]的值</param>
        /// <param name="path">设置在文件在路径,默认 Web.config</param>
        /// <returns>值</returns>
        public static string GetSettingsValue(string name, string path = "")
        {
            Configuration myConfig = GetConfig(path);
            // Returns null, not an empty string, when the key is absent. The Enum overload relies
            // on this to fall back to the attribute default.
            return myConfig.AppSettings.Settings[name]?.Value;
        }


        /// <summary>
        /// 根据名称获取webconfig中appsettings中的值
        /// </summary>
        /// <param name="name">枚举名,运作会根据ConfigInfoAttribute特性取出对应值</param>
        /// <param name="path">设置在文件在路径,默认 Web.config</param>
        /// <returns>值</returns>
        public static string GetSettingsValue(Enum name, string path = "")
        {
            // The enum member's name is the appSettings key. For example,
            // ConfigSettingsEnums.ThreadPoolMinWorkerThreads reads the key
            // ThreadPoolMinWorkerThreads.
            string value = GetSettingsValue(name.ToString(), path);

            // Both a missing key and an empty value fall back to the Default of the member's
            // ConfigInfoAttribute. If reading that attribute throws, for instance because the
            // member has none, the exception is discarded and the value read above (null or empty)
            // is returned.
            if (string.IsNullOrEmpty(value))
            {
                try
                {
                    value = Extension.GetEnumAttribute<ConfigInfoAttribute>(name).Default;
                }
                catch (Exception)
                {

                }

            }
            return value;
        }

        /// <summary>
        /// 根据名称设置webconfig中appsettings中的值
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="path">设置在文件在路径,默认 Web.config</param>
        /// <returns></returns>
        public static void SetSettingsValue(string name, string value, string path = "")
        {
            // A null value is stored as an empty string. The key is removed and re-added so an
            // existing key is replaced rather than duplicated, then the file is saved and the
            // section refreshed, as in SetConnectionByName.
            if (value == null)
            {
                value = "";
            }
            Configuration myConfig = GetConfig(path);
            if (myConfig.AppSettings.Settings[name] != null)
            {
                myConfig.AppSettings.Settings.Remove(name);
            }

            myConfig.AppSettings.Settings.Add(name, value);

            myConfig.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("AppSettings");
        }

        /// <summary>
        /// 判断配置文件是否存在
        /// </summary>
        /// <param name="name"></param>
        /// <param name="path">配置文件在路径,默认 Web.config</param>
        /// <returns></returns>
        public static Boolean IsExisSettingsByName(string name, string path = "")
        {
            Configuration myConfig = GetConfig(path);
            if (myConfig.AppSettings.Settings[name] != null)
            {
                return true;
            }

            else return false;
        }

        /// <summary>
        /// 根据枚举转成DataTable
        /// </summary>
        /// <param name="t">The type.</param>
        /// <returns></returns>
        public static DataTable GetSettingsEnumToDataTable(params Enum[] t)
        {
            // Builds a two-level tree table: one depth-1 row for each distinct
            // ConfigInfoAttribute.GroupName and one depth-2 row for each attributed enum member,
            // linked by ParentID. The twelve columns are untyped. Only ID, ParentID, Depth, Name,
            // Caption, IsVisible and Data ever get content; the other columns are filled with
            // empty strings.
            DataTable table = new DataTable();
            table.Columns.Add("ID");
            table.Columns.Add("ParentID");
            table.Columns.Add("Depth");
            table.Columns.Add("Name");
            table.Columns.Add("Caption");
            table.Columns.Add("Description");
            table.Columns.Add("ControlType");
            table.Columns.Add("IsVisible");
            table.Columns.Add("Tag");
            table.Columns.Add("Data");
            table.Columns.Add("ConditionExpression");
            table.Columns.Add("ConditionMessage");
            List<ConfigInfoAttribute> Check = new List<ConfigInfoAttribute>(); ;
            // With no enums passed, the empty table is returned with its columns already defined.
            if (t == null || t.Length == 0)
            {
                return table;
            }


            // Each argument stands for its whole enum type: every member of that type is read.
            // Passing two members of the same enum type therefore lists that type's members twice.
            foreach (Enum item in t)
            {
                Array objs = Enum.GetValues(item.GetType());
                for (int i = 0; i < objs.LongLength; i++)
                {
                    Enum obj = (Enum)objs.GetValue(i);
                    ConfigInfoAttribute Attr = Extension.GetEnumAttribute<ConfigInfoAttribute>(obj);
                    // Members without ConfigInfoAttribute are skipped. For the rest, the attribute
                    // object returned by Extension.GetEnumAttribute is itself updated, with Key
                    // set to the member name.
                    if (Attr != null)
                    {
                        Attr.Key = obj.ToString();
                        // Overwrites the attribute's Default with the value now in the program's
                        // configuration, which GetConfig opens for a path ending in "web" (or the
                        // declared default). That value fills the Data column.
                        Attr.Default = Common.GetSettingsValue(obj, GlobalStaticVariable.RootPath + "web") ?? "";
                        Check.Add(Attr);
                    }
                }

            }

            // Group names are de-duplicated and sorted with the default string order. Group
            // letters therefore follow that order, not the order the members are declared in.
            List<string> root = Check.Select(s => s.GroupName).Distinct().OrderBy(s => s).ToList();
            // Group IDs are taken from this 22-entry list in order: the first sorted group gets A,
            // the second B, and so on. This bounds the number of groups the method can number at
            // 22.
            List<string> rootsId = new List<string>() { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "M", "L", "O", "P", "Q", "U", "V", "W", "X", "Y", "Z" };

            for (int i = 0; i < root.Count(); i++)
            {
                DataRow dr = table.NewRow();
                dr["ID"] = rootsId[i];
                dr["ParentID"] = "";
                dr["Depth"] = 1;
                dr["Name"] = root[i];
                dr["Caption"] = root[i];
                dr["Description"] = "";
                dr["ControlType"] = "";
                dr["IsVisible"] = "1";
                dr["Tag"] = "";
                dr["Data"] = "";
                dr["ConditionExpression"] = "";
                dr["ConditionMessage"] = "";
                table.Rows.Add(dr);
                // Every attribute in the current group has its GroupName replaced by the group's
                // letter, so the child rows below can use it as ParentID. For example, groups Base
                // and Thread get A and B, and a member grouped under Thread gets ParentID B.
                Check.Where(s => s.GroupName == root[i]).ToList().ForEach(s => { s.GroupName = rootsId[i]; });
            }
            // Child rows are ordered by Sort and numbered 0, 1, 2 and so on in that order; these
            // numbers cannot clash with the letter IDs of the group rows. Name and Caption both
            // show Remark, and Data holds the current setting value written into Default above.
            Check = Check.OrderBy(s => s.Sort).ToList();
            for (int i = 0; i < Check.Count(); i++)
            {
                DataRow dr = table.NewRow();
                dr["ID"] = i;
                dr["ParentID"] = Check[i].GroupName;
                dr["Depth"] = 2;
                dr["Name"] = Check[i].Remark;
                dr["Caption"] = Check[i].Remark;
                dr["Description"] = "";
                dr["ControlType"] = "";
                dr["IsVisible"] = "1";
                dr["Tag"] = "";
                dr["Data"] = Check[i].Default;
                dr["ConditionExpression"] = "";
                dr["ConditionMessage"] = "";
                table.Rows.Add(dr);
            }
            return table;
        }
        #endregion




        #region "Http请求Url"

        /// <summary>
        /// Http Get请求
        /// </summary>
        /// <param name="url"></param>
        /// <param name="data">格式：id=1&name=XXX 或者 /module/ction/id/1/name/XXX</param>
        /// <param name="Timeout">毫秒</param>
        /// <returns></returns>
        public static string GetHttpResponse(string url, string data, int Timeout, Dictionary<string, string> headers = null, string decode = "UTF-8")
        {
            // Non-blank data that does not already start with ? gets one prepended and is appended
            // to url as it is, without URL-encoding. For example, url …/api with data id=1
            // requests …/api?id=1. If url already holds a query string, a second ? is added.
            if (!string.IsNullOrWhiteSpace(data) && !data.Trim().StartsWith("?"))
            {
                data = "?" + data;
            }
            var httpReq = (HttpWebRequest)HttpWebRequest.Create(url + data);
            httpReq.Method = "GET";
            // Timeout is in milliseconds and applies to GetResponse. Headers go through
            // Headers.Add, which rejects headers that HttpWebRequest exposes as properties, such
            // as Content-Type or User-Agent.
            httpReq.Timeout = Timeout;

            //header设置
            if (headers != null && headers.Count > 0)
            {
                foreach (var header in headers)
                {
                    httpReq.Headers.Add(header.Key, header.Value);
                }
            }

            // GetResponse throws WebException for non-success status codes, so only successful
            // bodies reach the reader. The body is decoded with the encoding named by decode,
            // UTF-8 by default.
            using (var response = (HttpWebResponse)httpReq.GetResponse())  //获取响应
            using (Stream receiveStream = response.GetResponseStream())
            using (StreamReader readStream = new StreamReader(receiveStream, Encoding.GetEncoding(decode)))
            {
                string content = readStream.ReadToEnd();
                readStream.Close();
                receiveStream.Close();
                return content;
            }
        }

        /// <summary>
        /// Http Post请求
        /// </summary>
        /// <param name="url"></param>
        /// <param name="data">格式：'{"name":"XXX", "age":20}'</param>
        /// <param name="Timeout">毫秒</param>
        /// <param name="contentType">json格式：application/json 或者 text/json，表单：application/x-www-form-urlencoded</param>
        /// <returns></returns>
        public static string PostHttpResponse(string url, string data, int Timeout, string contentType = "application/json", Dictionary<string, string> headers = null, string encryption = "ASCII", string decode = "UTF-8")
        {
            // Method is set to Post, and ContentType is taken as given. A body, when present, is
            // turned into bytes with the encoding named by encryption. Its default, ASCII, turns
            // characters outside ASCII into question marks, so Chinese text survives only when
            // UTF-8 or a similar encoding name is passed.
            var httpReq = (HttpWebRequest)HttpWebRequest.Create(url);
            httpReq.Method = "Post";
            httpReq.Timeout = Timeout;
            httpReq.ContentType = contentType;

            //header设置
            if (headers != null && headers.Count > 0)
            {
                foreach (var header in headers)
                {
                    httpReq.Headers.Add(header.Key, header.Value);
                }
            }

            //发送请求
            if (data != null && data.Length > 0)
            {
                //把协议传送的参数转为字节数组 encryption 编码方式
                byte[] btyDatas = Encoding.GetEncoding(encryption).GetBytes(data);
                //设置请求的ContentLength 
                httpReq.ContentLength = btyDatas.Length;
                //发送请求 
                using (Stream requestStream = httpReq.GetRequestStream())
                {
                    requestStream.Write(btyDatas, 0, btyDatas.Length);
                }
            }


            //获取响应
            var response = (HttpWebResponse)httpReq.GetResponse();
            // With null or empty data, no request stream is opened and ContentLength stays unset.
            // The response is read whole with the decode encoding and returned as text.
            Stream receiveStream = response.GetResponseStream();
            StreamReader readStream = new StreamReader(receiveStream, Encoding.GetEncoding(decode));
            string content = readStream.ReadToEnd();
            readStream.Close();
            response.Close();

            //释放
            receiveStream.Close();
            response.Close();

            return content;
        }
        #endregion




        /// <summary>
        /// 编码
        /// </summary>
        /// <param name="encode"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string EncodeBase64(System.Text.Encoding encode, string source)
        {
            // GetBytes runs before the try, so a null source throws to the caller. The catch
            // covers only the base64 step, and on failure returns source unchanged.
            string enstr = "";
            byte[] bytes = encode.GetBytes(source);
            try
            {
                enstr = Convert.ToBase64String(bytes);
            }
            catch
            {
                enstr = source;
            }
            return enstr;
        }

        /// <summary>
        /// 解码
        /// </summary>
        /// <param name="encode">use Encoding.UTF8</param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string DecodeBase64(System.Text.Encoding encode, string source)
        {
            string decode = "";
            // FromBase64String runs outside the try, so text that is not valid base64 throws
            // FormatException to the caller. Only a failure of encode.GetString falls back to
            // returning source. For example, EncodeBase64(Encoding.UTF8, "ab") gives "YWI=", and
            // decoding "YWI=" the same way returns "ab".
            byte[] bytes = Convert.FromBase64String(source);
            try
            {
                decode = encode.GetString(bytes);
            }
            catch
            {
                decode = source;
            }
            return decode;
        }

        /// <summary>
        /// base64转字符串
        /// </summary>
        /// <param name="source"></param>
        /// <param name="path"></param>
        public static void Base64StringToFile(string source, string path)
        {
            try
            {
                string basestr = source;
                // Spaces are turned back into + before decoding, because a + inside base64 text
                // arrives as a space after URL form decoding. FileMode.Create then overwrites any
                // existing file at path.
                basestr = basestr.Replace(' ', '+');
                System.IO.MemoryStream stream = new System.IO.MemoryStream(System.Convert.FromBase64String(basestr));
                //声明文件流
                System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                byte[] bp = stream.ToArray();
                fs.Write(bp, 0, bp.Length);
                fs.Close();
                stream.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static string Decode(string value)
        {
            // Blank input gives an empty string. Otherwise Torvoza.Core.Strings.Decrypt is tried,
            // and any exception returns the input unchanged, so values that were never encrypted
            // read back as they are.
            if (String.IsNullOrWhiteSpace(value))
            {
                return "";
            }
            try
            {
                return Torvoza.Core.Strings.Decrypt(value);
            }
            catch (Exception)
            {
                return value;
            }
        }


        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static string Decode(string value, Byte[] SetKEY, Byte[] SetVI)
        {
            if (String.IsNullOrWhiteSpace(value))
            {
                return "";
            }
            // Uses the same blank and failure fallbacks as Decode(string), but decrypts through an
            // EncryptNew instance given the caller's key and IV bytes. The same pair must be
            // passed to Encode for text to round-trip.
            var Entity = new EncryptNew
            {
                SetKEY = SetKEY,
                SetVI = SetVI
            };
            try
            {
                return Entity.Decode(value);
            }
            catch (Exception)
            {
                return value;
            }
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="SetKEY"></param>
        /// <param name="SetVI"></param>
        /// <returns></returns>
        public static string Encode(string value, Byte[] SetKEY, Byte[] SetVI)
        {

            // Unlike Encode(string), blank or null input is not screened here; it goes straight to
            // EncryptNew.Encode.
            var Entity = new EncryptNew
            {
                SetKEY = SetKEY,
                SetVI = SetVI,
            };
            return Entity.Encode(value);
        }
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static string Encode(string value)
        {
            // Blank input gives an empty string rather than an encrypted empty value, and Decode
            // turns that empty string back into an empty string.
            if (String.IsNullOrWhiteSpace(value))
            {
                return "";
            }

            return Torvoza.Core.Strings.Encrypt(value);
        }

        /// <summary>
        /// 调用程序集类并调用方法
        /// </summary>
        /// <param name="dllName">程序集全路径</param>
        /// <param name="nameSpace">命名空间</param>
        /// <param name="className">类名</param>
        /// <param name="methodName">方法名</param>
        /// <param name="para">方法参数，没有可用 null</param>
        /// <returns></returns>
        public static object InvokeMethod(string dllName, string nameSpace, string className, string methodName, params object[] paras)
        {
            // Loads the assembly with LoadFrom and looks up nameSpace.className. GetType returns
            // null for an unknown class name, so the GetMethod call below then throws, and the
            // catch rethrows that exception unchanged.
            string fullName = nameSpace + "." + className;

            try
            {
                /*获取当前对象的所有程序集*/
                Assembly ambly = System.Reflection.Assembly.LoadFrom(dllName);
                /*获取程序集的指定类*/
                Type type = ambly.GetType(fullName);

                MethodInfo method = null;
                if (paras != null && paras.Length > 0)
                {
                    // The overload is chosen from the runtime types of the arguments, so a null
                    // argument throws at GetType. For example, ("a", 5) looks for a method taking
                    // (string, int).
                    Type[] types = paras.Select(s => s.GetType()).ToArray();
                    method = type.GetMethod(methodName, types);
                }
                else
                {
                    // With no arguments, paras becomes null and the lookup is by name alone.
                    // GetMethod(name) throws AmbiguousMatchException when several overloads share
                    // that name.
                    paras = null;
                    method = type.GetMethod(methodName);
                }


                // A method that is not found is reported by returning this message string instead
                // of throwing. Callers must compare the result against it to tell it from a real
                // return value.
                if (method == null)
                {
                    return "没有找符合的方法";
                }

                // Static methods are invoked through InvokeMember with Public and Static binding.
                // Instance methods run on a new object built with the parameterless constructor,
                // which may be non-public because of the true argument.
                if (method.IsStatic)
                {
                    return type.InvokeMember(methodName, BindingFlags.Default | BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, paras);
                }
                else
                {
                    var obj = Activator.CreateInstance(type, true);
                    return method.Invoke(obj, paras);
                }

            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// 调用程序集类并调用方法 
        /// </summary>
        /// <param name="dllName">程序集全路径</param>
        /// <param name="nameSpace">命名空间</param>
        /// <param name="className">类名</param>
        /// <param name="methodName">方法名</param>
        /// <param name="paras">方法参数集合，没有可用 null</param>
        /// <param name="pairs">构造函数集合，没有可用 null</param>
        /// <returns></returns>
        public static object InvokeMethod(string dllName, string nameSpace, string className, string methodName, Dictionary<string, object> paras, Dictionary<string, object> pairs)
        {

            try
            {
                // Unlike the params overload, this one reads the file's bytes and loads them with
                // Assembly.Load. It reports every failure by returning the exception text rather
                // than throwing.
                string fullName = nameSpace + "." + className;
                byte[] file;
                try
                {
                    // If dllName cannot be read as given, it is tried relative to RootPath, then
                    // relative to RootPath\Bin\. If neither file exists, the original read
                    // exception is rethrown and ends in the outer catch.
                    file = File.ReadAllBytes(dllName);
                }
                catch (Exception)
                {
                    if (File.Exists(GlobalStaticVariable.RootPath + dllName))
                    {
                        file = File.ReadAllBytes(GlobalStaticVariable.RootPath + dllName);
                    }
                    else if (File.Exists(GlobalStaticVariable.RootPath + "Bin\\" + dllName))
                    {
                        file = File.ReadAllBytes(GlobalStaticVariable.RootPath + "Bin\\" + dllName);
                    }
                    else
                    {
                        throw;
                    }
                }


                /*获取当前对象的所有程序集*/
                Assembly assembly = Assembly.Load(file);
                /*获取程序集的指定类*/
                Type type = assembly.GetType(fullName);


                // Constructor arguments are the values of pairs in enumeration order; the keys are
                // ignored. The instance is created before the method is known, even when the
                // method turns out to be static.
                object[] ctorparams = pairs == null ? null : pairs.Select(s => s.Value).ToArray();

                object obj = Activator.CreateInstance(type, ctorparams);

                MethodInfo method = null;
                // args gets one slot for each entry of paras and is filled by position in the
                // dictionary's enumeration order. The target method's parameter names are never
                // compared with the keys.
                Object[] args = paras == null ? null : new Object[paras.Count];

                if (paras != null && paras.Count > 0)
                {
                    string[] keys = paras.Select(s => s.Key).ToArray();
                    // Candidates are public methods with the requested name and the same parameter
                    // count. Each is tried in turn by converting every value to that candidate's
                    // parameter types.
                    List<MethodInfo> meths = type.GetMethods().Where(s => s.Name == methodName && s.GetParameters().Length == paras.Count).ToList();
                    foreach (var meth in meths)
                    {
                        Type[] types = new Type[args.Length];
                        var check = true;
                        for (int i = 0; i < args.Length; i++)
                        {
                            // A DataTable parameter receives the value's text converted by
                            // UstomConvert.JsonToDataTable, with the key as the table name.
                            if (meth.GetParameters()[i].ParameterType == typeof(DataTable))
                            {
                                args[i] = UstomConvert.JsonToDataTable(paras[keys[i]].ToString(), keys[i]);
                            }
                            else if (meth.GetParameters()[i].ParameterType == typeof(DataSet))
                            {
                                // A DataSet parameter expects the value to be a Dictionary<string,
                                // object>. Each entry is serialized back to JSON and becomes a
                                // table named after its key.
                                DataSet ds = new DataSet();

                                var json = (Dictionary<string, object>)paras[keys[i]];

                                foreach (var item in json)
                                {
                                    string jobj = JsonConvert.SerializeObject(item.Value);
                                    ds.Tables.Add(UstomConvert.JsonToDataTable(jobj, item.Key));
                                }

                                args[i] = ds;
                            }
                            else if (meth.GetParameters()[i].ParameterType == typeof(DateTime))
                            {
                                // A DateTime parameter takes UstomConvert.ToDateTime with
                                // default(DateTime) as the fallback. A nullable DateTime parameter
                                // uses ToDateTimeOrNull with null as the fallback.
                                args[i] = UstomConvert.ToDateTime(paras[keys[i]], new DateTime());
                            }
                            else if (meth.GetParameters()[i].ParameterType == typeof(DateTime?))
                            {
                                args[i] = UstomConvert.ToDateTimeOrNull(paras[keys[i]], (DateTime?)null);
                            }
                            else
                            {
                                // Other types go through Convert.ChangeType. A value that cannot
                                // be converted throws, which ends the whole call in the outer
                                // catch instead of moving on to the next candidate.
                                args[i] = Convert.ChangeType(paras[keys[i]], meth.GetParameters()[i].ParameterType);
                            }

                            // A null converted value rejects this candidate and moves on to the
                            // next. This also happens when a nullable DateTime converts to null,
                            // or when the raw value is null.
                            if (args[i] == null)
                            {
                                types[i] = null;
                                check = false;
                                break;
                            }

                            types[i] = meth.GetParameters()[i].ParameterType;
                        }
                        if (!check)
                        {
                            continue;
                        }

                        // The method is fetched by name and the exact parameter types of the first
                        // candidate whose values all converted, and the search stops there.
                        method = type.GetMethod(methodName, types);
                        break;

                    }
                }
                else
                {
                    // With no parameters the lookup is by name alone. A null paras leaves args
                    // null, while an empty dictionary gives an empty args array.
                    method = type.GetMethod(methodName);
                }



                if (method == null)
                {
                    return "没有找符合的方法";
                }

                // Static methods go through InvokeMember with the converted args. Instance methods
                // run on the object built from pairs above.
                if (method.IsStatic)
                {
                    return type.InvokeMember(methodName, BindingFlags.Default | BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
                }
                else
                {
                    return method.Invoke(obj, args);
                }
            }
            catch (Exception e)
            {
                // Any exception is returned as its ToString text, including one thrown inside the
                // invoked method and wrapped by reflection.
                return e.ToString();
            }
        }

        /// <summary>
        /// Builds an assembly-qualified name "fullClassName,dllName", so dllName here is an
        /// assembly name resolved by the runtime's normal lookup, not a file path. An unresolved
        /// type or a missing method returns null. Instance methods get a new object from the public
        /// parameterless constructor, and exceptions from the call propagate to the caller.
        /// </summary>
        public static object InvokePlugin(string dllName, string fullClassName, string methodName, params object[] paras)
        {
            string fullName = string.Format("{0},{1}", fullClassName, dllName);
            //插件类型
            Type type = Type.GetType(fullName);
            if (type == null)
                return null;
            //插件方法
            MethodInfo method = type.GetMethod(methodName);
            if (method != null)
            {
                object obj = null;
                //如果它不是静态方法
                if (!method.IsStatic)
                {
                    obj = Activator.CreateInstance(type);
                }
                //调用方法
                return method.Invoke(obj, paras);
            }
            return null;
        }


        /// <summary>
        /// 读取图片文件到Bitmap对象
        /// </summary>
        /// <param name="path">图片路径</param>
        /// <returns>Bitmap对象</returns>
        public static Bitmap ReadImageFile(string path)
        {
            // Returns null when the file does not exist.
            if (!File.Exists(path))
            {
                return null;
            }
            using (FileStream fs = File.OpenRead(path)) //OpenRead
            {
                System.Drawing.Image result = System.Drawing.Image.FromStream(fs);
                // The decoded image is copied into a new Bitmap because Image.FromStream needs its
                // stream kept open for the image's lifetime. The copy stays usable after the using
                // block closes the file.
                Bitmap Resultbitmap = new Bitmap(result);
                fs.Close();
                return Resultbitmap;
            }
        }

        /// <summary>
        /// Image转Base64
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        public static String ImgToBase64(System.Drawing.Bitmap bmp)
        {
            // Null gives an empty string. Otherwise the bitmap is re-encoded as JPEG whatever its
            // source format, so transparency is lost and the bytes differ from the original file.
            if (bmp == null)
            {
                return "";
            }
            var ms = new System.IO.MemoryStream();
            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            byte[] arr = new byte[ms.Length];
            ms.Position = 0;
            ms.Read(arr, 0, (int)ms.Length);
            ms.Close();
            return Convert.ToBase64String(arr);
        }

        /// <summary>
        /// base64img
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static String ImgToBase64(string path)
        {
            // A missing file makes ReadImageFile return null, which ImgToBase64 turns into an
            // empty string.
            return ImgToBase64(ReadImageFile(path));
        }




        #region "地址处理"
        /// <summary>
        /// 地址解析
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="DtKS2_Area">地址库(KS2_Area数据表)</param>
        /// <returns></returns>
        public static Common.AddressInfo AddressDetailParse(string address, DataTable DtKS2_Area)
        {
            // Parses region and contact fields only: no recipient name is split out, and the
            // returned Address is the original input.
            return AddressDetailParse(address, DtKS2_Area, false, false);
        }

        /// <summary>
        /// 地址解析
        /// </summary>
        /// <param name="address">地址</param>
        /// <param name="DtKS2_Area">地址库(KS2_Area数据表)</param>
        /// <param name="isUserName">是否必须解析收件人(是:姓名和地址分开用户电话身份证省市区等,否:省市区</param>
        /// <param name="isHandleAddress">解析后返回的详细地址，是否需要将省市区替换为空（一般从快麦网店平台获取的地址，详细地址上已经带有了省市区，接口不详细的地址信息就需要去除掉）</param>
        /// <returns></returns>
        public static Common.AddressInfo AddressDetailParse(string address, DataTable DtKS2_Area, bool isUserName, bool isHandleAddress)
        {
            var _Address = address;
            // result starts with Address set to the untouched input. That is what callers get back
            // unless isHandleAddress replaces it at the end.
            var result = new AddressInfo { Address = _Address };
            try
            {
                //去掉描述文字
                string[] Descriptions = new string[] { "收货地址", "详细地址", "地址", "收货人", "收件人", "收货", "所在地区", "邮编", "电话", "手机号码", "身份证号码", "身份证号", "身份证", "：", ":", "；", ";", "，", ",", "。" };
                // Label words and full- and half-width punctuation become spaces, so they separate
                // fields instead of gluing them together. For example, 收货人：张三 ends up as the
                // single piece 张三 once spaces are collapsed.
                foreach (var s in Descriptions)
                {
                    address = address.Replace(s, " ");
                }

                //去除制表符、换行符
                address = Regex.Replace(address, @"\s{1,}", " ");
                // Runs of whitespace, including tabs and line breaks, shrink to one space, and the
                // ends are trimmed.
                address = Regex.Replace(address, @" {2,}", " ").Trim();
                // Phone numbers written as 3-4-4 digit groups, split by hyphens or by spaces, are
                // joined, so the mobile pattern below sees eleven digits. For example,
                // 138-1234-5678 and 0138 1234 5678 both become 13812345678. The literal 0 - is
                // deleted, because its empty groups substitute nothing.
                address = Regex.Replace(address, @"0 -|0?(\d{3})-(\d{4})-(\d{4})", "$1$2$3");
                address = Regex.Replace(address, @"0 -|0?(\d{3}) (\d{4}) (\d{4})", "$1$2$3");

                //身份证号
                var mc = Regex.Match(address, @"(?<!\d)(\d{17}(\d|X|x)|\d{15})(?!\d)");
                // Identity numbers are 18 digits (the last may be X) or 15 digits, with no digit
                // on either side. The match is upper-cased into IDN and removed first, so its
                // digits cannot be read below as a phone number or postcode.
                if (mc.Success && !string.IsNullOrWhiteSpace(mc.Value))
                {
                    result.IDN = mc.Value.ToUpper();
                    address = address.Replace(mc.Value, " ");
                }
                //手机号
                mc = Regex.Match(address, @"(86-[1][0-9]{10})|(86[1][0-9]{10})|([1][0-9]{10})");
                // A mobile number is 1 followed by ten digits, optionally preceded by 86 or 86-.
                // String.Replace removes every occurrence of the matched text, not just the
                // matched span.
                if (mc.Success && !string.IsNullOrWhiteSpace(mc.Value))
                {
                    result.Mobile = mc.Value;
                    address = address.Replace(mc.Value, " ");
                }
                //座机
                mc = Regex.Match(address, @"(([0-9]{3,4}-)[0-9]{7,8})|([0-9]{12})|([0-9]{11})|([0-9]{10})|([0-9]{9})|([0-9]{8})|([0-9]{7})");
                // A landline is a 3-4 digit area code with a hyphen and 7-8 digits, or else any
                // run of 7 to 12 digits. Mobiles are already removed at this point, so an 11-digit
                // run here is taken as a landline.
                if (mc.Success && !string.IsNullOrWhiteSpace(mc.Value))
                {
                    result.Phone = mc.Value;
                    address = address.Replace(mc.Value, " ");
                }
                //邮编
                mc = Regex.Match(address, @"\d{6}");
                // The postcode is the first six digits still left after the removals above, such
                // as a postcode standing alone.
                if (mc.Success && !string.IsNullOrWhiteSpace(mc.Value))
                {
                    result.PostCode = mc.Value;
                    address = address.Replace(mc.Value, " ");
                }
                address = Regex.Replace(address, @" {2,}", " ").Trim();

                #region 取地址

                // Markers that end the street part of an address. Name extraction cuts the address
                // after the marker found furthest right.
                String[] Intervals = new string[] { "室", "楼", "元", "号", "幢", "门", "户", "层", "院", "校", "店", "街道", "别墅" };

                //取出省,如果为空说明是倒着的
                var obj = AddressDetailParse_Forward(DtKS2_Area, address);

                // s1 keeps the province found by the forward pass. If the backward pass below
                // finds no province, s1 is still used for State.
                var s1 = obj.State;

                // A forward pass with no city means the text did not open with a recognisable
                // province and city, so the backward pass keyed on district suffixes runs instead.
                // When that yields a district but no city, it is repeated with ignoreArea, which
                // switches it to its 市-based branch.
                if (string.IsNullOrWhiteSpace(obj.City))
                {
                    obj = AddressDetailParse_Backward(DtKS2_Area, address);

                    //通过区找到市-需要忽略县
                    if (!string.IsNullOrWhiteSpace(obj.District) && string.IsNullOrWhiteSpace(obj.City))
                    {
                        obj = AddressDetailParse_Backward(DtKS2_Area, address, true);
                    }

                    //取姓名地址分开
                    if (isUserName)
                    {
                        // Region names already resolved are cut out, leaving the space-separated
                        // pieces as street text and the recipient.
                        if (!string.IsNullOrWhiteSpace(obj.State))
                        {
                            address = address.Replace(obj.State, "");
                        }
                        if (!string.IsNullOrWhiteSpace(obj.City))
                        {
                            address = address.Replace(obj.City, "");
                        }
                        if (!string.IsNullOrWhiteSpace(obj.District))
                        {
                            address = address.Replace(obj.District, "");
                        }

                        var split = address.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                        // With several pieces, the shortest becomes the name and is then removed
                        // from the detailed address. For example, pieces 建国路88号 and 张三 give 张三.
                        if (split.Length > 1)
                        {
                            foreach (var s in split)
                            {
                                if (String.IsNullOrWhiteSpace(result.Name) || (!string.IsNullOrWhiteSpace(s) && s.Length < result.Name.Length))
                                {
                                    result.Name = s.Trim();
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(result.Name))
                            {
                                obj.Address = obj.Address.Replace(result.Name, "").Trim();
                            }
                        }
                        else
                        {
                            //取收件人
                            List<KS2_Area> CheckIS = new List<KS2_Area>();
                            // With a single piece, the name is assumed to follow the street part.
                            // Each marker's first position is stored in ID (-1 when absent), and
                            // the list is sorted descending, so CheckIS[0] is the marker whose
                            // first occurrence lies furthest right.
                            foreach (var s in Intervals)
                            {
                                var m = new KS2_Area { ID = obj.Address.IndexOf(s), Name = s };
                                CheckIS.Add(m);
                            }
                            CheckIS.Sort((x, y) => y.ID.CompareTo(x.ID));
                            var fristisw = CheckIS[0].ID;
                            // A name the backward pass took from a space-separated piece is used
                            // first, but it is overwritten below when a marker is found.
                            if (!string.IsNullOrWhiteSpace(obj.Name))
                            {
                                result.Name = obj.Name;
                            }
                            if (fristisw != -1)
                            {
                                // Text up to the marker, plus the digits after it, is the street
                                // part, and the rest is the name. For example, in 人民路12号502张三 the
                                // marker 号 is at 5, so f1 is 人民路12号 and nums is 502, found at 6.
                                // That gives street 人民路12号502 and name 张三.
                                var f1 = obj.Address.Substring(0, fristisw + CheckIS[0].Name.Length);
                                var nums = Regex.Replace(obj.Address.Replace(f1, ""), @"[^0-9]+", "");
                                var fristi = f1 + nums;
                                if (!string.IsNullOrWhiteSpace(nums))
                                {
                                    fristi = obj.Address.Substring(0, (obj.Address.IndexOf(nums) + nums.Length));
                                }

                                var Name = obj.Address.Replace(fristi, "");
                                obj.Address = fristi;
                                result.Name = Name;
                            }

                        }
                    }

                }
                else
                {
                    //兼容姓名和地址解析
                    if (isUserName)
                    {
                        // When the forward pass found a city, text before the province serves as
                        // the name. Otherwise the last space-separated piece of the remaining
                        // address is taken, provided there are at least two pieces.
                        if (!string.IsNullOrWhiteSpace(obj.Name))
                        {
                            result.Name = obj.Name;
                        }
                        else
                        {
                            var split = obj.Address.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                            if (split.Length > 1)
                            {
                                result.Name = split[split.Length - 1];
                            }

                            if (!string.IsNullOrWhiteSpace(result.Name))
                            {
                                obj.Address = obj.Address.Replace(result.Name, "").Trim();
                            }
                        }
                    }
                }

                //仍未取到姓名时 去除数字后取收件人
                if (isUserName && String.IsNullOrWhiteSpace(result.Name))
                {
                    // Last resort when no name is known yet. The marker rule runs as above,
                    // reading obj.Address without shortening it; the name is removed from
                    // obj.Address further down.
                    List<KS2_Area> CheckIS = new List<KS2_Area>();
                    foreach (var s in Intervals)
                    {
                        var m = new KS2_Area { ID = obj.Address.IndexOf(s), Name = s };
                        CheckIS.Add(m);
                    }
                    CheckIS.Sort((x, y) => y.ID.CompareTo(x.ID));
                    var fristisw = CheckIS[0].ID;
                    if (fristisw != -1)
                    {
                        var f1 = obj.Address.Substring(0, fristisw + CheckIS[0].Name.Length);
                        var nums = Regex.Replace(obj.Address.Replace(f1, ""), @"[^0-9]+", "");
                        var fristi = f1 + nums;
                        if (!string.IsNullOrWhiteSpace(nums))
                        {
                            fristi = obj.Address.Substring(0, (obj.Address.IndexOf(nums) + nums.Length));
                        }

                        var Name = obj.Address.Replace(fristi, "");
                        result.Name = Name;
                    }
                    else
                    {
                        // With no marker, the last non-digit run of the cleaned address becomes
                        // the name when there are at least two runs and this one is 2 or 3
                        // characters long. UTF-16 byte counts of 4 or 6 pass the >2 and <8 test,
                        // so 张三 (4 bytes) passes and a four-character run (8 bytes) does not.
                        // Spaces inside the run count toward its length.
                        var m = Regex.Matches(@address, @"\D+");
                        if (m.Count > 1)
                        {
                            var Name1 = m[m.Count - 1].Value.ToString();
                            if (Encoding.Unicode.GetByteCount(Name1) > 2 && Encoding.Unicode.GetByteCount(Name1) < 8)
                            {
                                result.Name = Name1;
                            }

                        }
                    }
                    if (!string.IsNullOrWhiteSpace(result.Name))
                    {
                        obj.Address = obj.Address.Replace(result.Name, "").Trim();
                    }
                }

                // State comes from the backward result when it has one, otherwise from the forward
                // pass. City and District come from whichever pass ran last, and Address is
                // replaced only when isHandleAddress is set.
                result.State = string.IsNullOrWhiteSpace(obj.State) ? s1 : obj.State;
                result.City = obj.City;
                result.District = obj.District;
                if (isHandleAddress)
                {
                    result.Address = obj.Address;
                }
                #endregion
            }
            catch (Exception)
            {
            }
            // Exceptions during parsing are swallowed by the catch above. The caller then gets the
            // fields filled before the failure, with null for the rest.
            return result;
        }

        /// <summary>
        /// 解析详细地址，从后往前
        /// </summary>
        /// <param name="DtKS2_Area"></param>
        /// <param name="address"></param>
        /// <returns></returns>
        private static Common.AddressInfo AddressDetailParse_Backward(DataTable DtKS2_Area, string address, bool ignoreArea = false)
        {
            List<DataRow> lstDistrict;
            // Works on a copy of the area table. Rows are read as Type 3 province, Type 4 city and
            // Type 5 district, each linked to its parent by ParentID. Names containing 其它 are
            // excluded from most lookups.
            EnumerableRowCollection<DataRow> District = DtKS2_Area.Copy().AsEnumerable();
            var _Address = address;
            var user = new AddressInfo() { Address = _Address };
            //省市区简称
            var cityKey = new List<string> { "布依族苗族自治州", "苗族侗族自治州", "自治州", "自治县", "州", "市", "县", };

            // cityKey lists suffixes stripped from city names before comparing, longest first, so
            // a compound suffix is removed before its tail 州. SerchNum ends up at the position of
            // the last marker handled, and the text after it becomes the detailed address.
            int SerchNum = -1;
            int SerchNum1 = -1;
            address = Regex.Replace(address, @" {2,}", " ").Trim();
            // The condition holds when ignoreArea is false and the address contains 县, 区 or 旗. The
            // checks run in the order 旗, 区, 县, each overwriting District, so a 县 wins over a 区 and
            // a 区 over a 旗.
            if (!ignoreArea && address.Contains("县") || !ignoreArea && address.Contains("区") || !ignoreArea && address.Contains("旗"))
            {
                if (address.Contains("旗"))
                {
                    SerchNum = address.IndexOf('旗');
                    // For 旗, District is the character before it plus 旗 itself, two characters in
                    // all.
                    user.District = address.Substring(SerchNum - 1, 2);
                }
                if (address.Contains("区"))
                {
                    // For 区, if a 市 comes before the first 区, District is the text after that 市 up
                    // to and including 区; for example, 杭州市西湖区文三路 gives 西湖区. Otherwise District is
                    // the three characters ending at 区; for example, 朝阳区建国路 gives 朝阳区.
                    SerchNum = address.IndexOf('区');
                    if (address.LastIndexOf('市', SerchNum) > -1)
                    {
                        SerchNum1 = address.LastIndexOf('市', SerchNum);
                        user.District = address.Substring(SerchNum1 + 1, SerchNum - SerchNum1);
                    }
                    else
                    {
                        user.District = address.Substring(SerchNum - 2, 3);
                    }
                }
                if (address.Contains("县"))
                {
                    // For 县, the last 县 is used. With a 市 before it, District is the text between
                    // them; for 自治县, it is the seven characters ending at 县, dropping the first
                    // character when those seven contain 省, 市 or 州; otherwise it is the three
                    // characters ending at 县.
                    SerchNum = address.LastIndexOf('县');
                    if (address.LastIndexOf('市', SerchNum) > -1)
                    {
                        SerchNum1 = address.LastIndexOf('市', SerchNum);
                        user.District = address.Substring(SerchNum1 + 1, SerchNum - SerchNum1);
                    }
                    else
                    {
                        if (address.Contains("自治县"))
                        {
                            user.District = address.Substring(SerchNum - 6, 7);
                            var strdestr = user.District.Substring(0, 7);
                            if (strdestr.Contains("省") || strdestr.Contains("市") || strdestr.Contains("州"))
                            {
                                user.District = strdestr.Substring(1);
                            }
                        }
                        else
                        {
                            user.District = address.Substring(SerchNum - 2, 3);
                        }
                    }
                }
                // The detailed address is whatever follows the position of the last marker
                // handled.
                user.Address = address.Substring(SerchNum + 1);
            }
            else
            {
                // This branch runs when there is no 县, 区 or 旗, or when ignoreArea is set. With a
                // 市, the address is split on spaces. If the first piece holds 市, District is the
                // three characters ending at it and the next piece is the name. Otherwise the
                // second piece is read up to its 市 and the first piece is the name; for example,
                // 张三 苏州市观前街 gives District 苏州市, Address 观前街 and Name 张三.
                if (address.Contains("市"))
                {
                    SerchNum = address.IndexOf('市');
                    var myAmending = address.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                    if (myAmending[0].Contains("市"))
                    {
                        var checkint = myAmending[0].IndexOf("市");
                        user.District = myAmending[0].Substring(checkint - 2, 3);
                        user.Address = myAmending[0].Substring(checkint + 1);
                        user.Name = myAmending.Length > 1 ? myAmending[1] : "";
                    }
                    else
                    {
                        var checkint = myAmending[1].IndexOf("市");
                        user.District = myAmending[1].Substring(0, checkint + 1);
                        user.Address = myAmending[1].Substring((checkint + 1));
                        user.Name = myAmending[0];
                    }
                }
                else
                {
                    // Without 市, the whole address is kept as the detailed address and District
                    // stays empty.
                    user.Address = address;
                }
            }

            // _District is a second key for finding the city. For 盟 and 州, it becomes the two
            // characters before the marker when no district row bears the current _District. A 市
            // then overrides it with the three characters ending at 市; for example, 苏州市观前街 gives
            // 苏州市, while its 州 at position 1 gave an empty string first.
            if (address.Contains("市") || address.Contains("盟") || address.Contains("州"))

            {
                if (address.Contains("盟"))
                {
                    lstDistrict = District.Where(x => x.Field<int>("Type") == 5 && x.Field<string>("Name") == user._District && !x.Field<string>("Name").Contains("其它")).ToList();
                    if (!(lstDistrict.Count > 0))
                    {
                        user._District = address.IndexOf('盟') - 2 < 0 ? "" : address.Substring(address.IndexOf('盟') - 2, 2);
                    }
                }
                if (address.Contains("州"))
                {
                    lstDistrict = District.Where(x => x.Field<int>("Type") == 5 && x.Field<string>("Name") == user._District && !x.Field<string>("Name").Contains("其它")).ToList();
                    if (!(lstDistrict.Count > 0))
                    {
                        user._District = address.IndexOf('州') - 2 < 0 ? "" : address.Substring(address.IndexOf('州') - 2, 2);
                    }
                }
                if (address.Contains("市"))
                {
                    user._District = address.IndexOf('市') - 2 < 0 ? "" : address.Substring(address.IndexOf('市') - 2, 3);
                }
            }
            // When a district was cut out above, exact matches on Type 5 names decide the city and
            // province.
            if (!string.IsNullOrWhiteSpace(user.District))
            {
                user.District = user.District.Trim();
                //过滤出区
                lstDistrict = District.Where(x => x.Field<int>("Type") == 5 && x.Field<string>("Name") == user.District && !x.Field<string>("Name").Contains("其它")).ToList();
                if (lstDistrict.Count > 0)
                {
                    // A single match means its parent Type 4 row is the city and that row's parent
                    // Type 3 row is the province. No match at all leaves State and City unset.
                    if (lstDistrict.Count == 1)
                    {
                        //根据ParentId获取城市信息
                        DataRow cityRow = District.Where(x => x.Field<int>("ID") == lstDistrict[0]["ParentID"].ToInt32(0) && x.Field<int>("Type") == 4).FirstOrDefault();
                        if (cityRow != null)
                        {
                            //获取省
                            DataRow stateRow = District.Where(X => X.Field<int>("ID") == cityRow["ParentID"].ToInt32(0) && X.Field<int>("Type") == 3).FirstOrDefault();
                            user.State = UstomConvert.ToString(stateRow["Name"], (string)null);
                            user.City = UstomConvert.ToString(cityRow["Name"], (string)null);
                        }
                    }
                    else
                    {
                        // Several cities share this district name. The province named before the
                        // marker is tried first; after that, the suffix-stripped _District is used
                        // to choose among them.
                        user._District = (user._District ?? "").Trim();
                        //根据区获取城市信心
                        string addr = address.Substring(0, SerchNum);
                        // Picks a province whose name that prefix contains and which has a city
                        // owning one of the matched districts. City then becomes that province's
                        // first city that owns one of them.
                        DataRow city = District.Where(x => x.Field<int>("Type") == 3 && addr.IndexOf(x.Field<string>("Name")) > -1 && (District.Where(z => z.Field<int>("Type") == 4 && z.Field<int>("ParentID") == x.Field<int>("ID") && lstDistrict.Where(s => s.Field<int>("ParentID") == z.Field<int>("ID")).Count() > 0).Count()) > 0).FirstOrDefault();
                        if (city != null && !string.IsNullOrWhiteSpace(city.Field<string>("Name")))
                        {
                            var cityName2 = District.Where(t => t.Field<int>("ParentID") == city.Field<int>("ID") && t.Field<int>("Type") == 4 && lstDistrict.Any(s => s.Field<int>("ParentID") == t.Field<int>("ID"))).Select(x => x.Field<string>("Name")).FirstOrDefault();
                            user.State = city.Field<string>("Name");
                            user.City = cityName2;
                        }
                        else
                        {
                            string _District = user._District;
                            var validKeys = District.Where(x => lstDistrict.Where(s => s.Field<int>("ParentID") == x.Field<int>("ID")).Count() > 0 && x.Field<int>("Type") == 4).ToList();
                            List<KS2_Area> cityData2 = new List<KS2_Area>();
                            validKeys.ForEach(x =>
                            {
                                string Name = x.Field<string>("Name");
                                cityKey.ForEach(s => { Name = Name.Replace(s, ""); });
                                cityData2.Add(new KS2_Area { ID = x.Field<int>("ID"), ParentID = x.Field<int>("ParentID"), Name = Name, OldName = x.Field<string>("Name") });
                            });
                            // Both sides lose the cityKey suffixes before comparing. For example,
                            // _District 苏州市 and a city row 苏州市 both become 苏州, and the first
                            // candidate city whose stripped name contains it wins.
                            cityKey.ForEach(s => { _District = _District.Replace(s, ""); });
                            var newCity = cityData2.Where(x => x.Name.Contains(_District)).FirstOrDefault();
                            if (!string.IsNullOrWhiteSpace(newCity?.Name))
                            {
                                var Province2 = District.Where(t => t.Field<int>("ID") == newCity.ParentID && t.Field<int>("Type") == 3).Select(x => x.Field<string>("Name")).FirstOrDefault();
                                user.State = Province2;
                                user.City = newCity.OldName;
                            }
                        }

                    }
                }
            }
            else
            {
                // No district came from the suffix rules, so the stripped _District must equal the
                // stripped name of some city. A match sets State and City, and the text after
                // _District becomes the address, which is then searched for a leading district of
                // that city.
                if (!string.IsNullOrWhiteSpace(user._District))
                {
                    string _District = user._District;
                    var validKeys = District.Where(x => x.Field<int>("Type") == 4 && !x.Field<string>("Name").Contains("其它")).ToList();

                    List<KS2_Area> cityData2 = new List<KS2_Area>();
                    validKeys.ForEach(x =>
                    {
                        string Name = x.Field<string>("Name");

                        cityKey.ForEach(s => { Name = Name.Replace(s, ""); });
                        cityData2.Add(new KS2_Area { ID = x.Field<int>("ID"), ParentID = x.Field<int>("ParentID"), Name = Name, OldName = x.Field<string>("Name") });
                    });
                    cityKey.ForEach(s => { _District = _District.Replace(s, ""); });
                    var newCity = cityData2.Where(x => x.Name == _District).FirstOrDefault();
                    if (!string.IsNullOrWhiteSpace(newCity?.Name))
                    {
                        var Province2 = District.Where(t => t.Field<int>("ID") == newCity.ParentID && t.Field<int>("Type") == 3).Select(x => x.Field<string>("Name")).FirstOrDefault();
                        user.State = Province2;
                        user.City = newCity.OldName;
                        user.Address = address.Substring(address.IndexOf(user._District) + user._District.Length);
                        user.District = "";
                        var AddressDistrict = District.Where(x => x.Field<int>("Type") == 5 && x.Field<int>("ParentID") == newCity.ID && !x.Field<string>("Name").Contains("其它")).Select(x => x.Field<string>("Name")).ToList();
                        // The first district name the remaining address starts with becomes
                        // District and is removed. String.Replace removes every occurrence of it.
                        foreach (var s in AddressDistrict)
                        {
                            if (user.Address.IndexOf(s) == 0)
                            {
                                user.District = s;
                                user.Address = user.Address.Replace(s, "");
                                break;
                            }
                        }
                    }
                }
                else
                {

                    // Neither key was found, so the whole remaining text is tried as a district
                    // name. If it ends in one of these suffixes it must match a name exactly;
                    // otherwise it must equal a district name with one suffix removed. For
                    // example, 海淀 matches a row named 海淀区.
                    user.Address = user.Address.Trim();
                    var s = new List<string> { "镇", "旗", "乡", "区", "市", "县", };
                    //如果是以区/旗/乡/市/县结束的 先判断是不是地址库里的区域，如果不是再判断是不是其它区域
                    if (s.Where(x => user.Address.EndsWith(x)).Count() > 0)
                    {
                        lstDistrict = District.Where(x => x.Field<int>("Type") == 5 && x.Field<string>("Name") == user.Address && !x.Field<string>("Name").Contains("其它")).ToList();
                    }
                    else
                    {
                        lstDistrict = District.Where(x => x.Field<int>("Type") == 5 && !x.Field<string>("Name").Contains("其它") && s.Where(c => x.Field<string>("Name").Replace(c, "") == user.Address).Count() > 0).ToList();
                    }
                    // The first matching district sets District, City and State through its
                    // ParentID chain. No match clears District.
                    if (lstDistrict.Count > 0)
                    {
                        //根据ParentId获取城市信息
                        DataRow cityRow = District.Where(x => x.Field<int>("ID") == lstDistrict[0]["ParentID"].ToInt32(0) && x.Field<int>("Type") == 4).FirstOrDefault();
                        if (cityRow != null)
                        {
                            //获取省
                            DataRow stateRow = District.Where(X => X.Field<int>("ID") == cityRow["ParentID"].ToInt32(0) && X.Field<int>("Type") == 3).FirstOrDefault();
                            user.State = UstomConvert.ToString(stateRow["Name"], (string)null);
                            user.City = UstomConvert.ToString(cityRow["Name"], (string)null);
                            user.District = UstomConvert.ToString(lstDistrict[0]["Name"], (string)null);
                        }
                    }
                    else
                    {
                        user.District = "";
                    }
                }
            }
            // Trimmed once more, since the cuts above can leave spaces at either end.
            user.Address = user.Address.Trim();
            return user;
        }

        /// <summary>
        /// 解析详细地址，从前往后
        /// </summary>
        /// <param name="DtKS2_Area"></param>
        /// <param name="address"></param>
        /// <returns></returns>
        private static Common.AddressInfo AddressDetailParse_Forward(DataTable DtKS2_Area, string address)
        {
            // Works on a copy of the area table. Provinces are ordered by where their name first
            // appears in the address. Absent ones sort first with -1 and are skipped, so the
            // earliest occurring province is used, and only that one, because of the break at the
            // end.
            EnumerableRowCollection<DataRow> Area = DtKS2_Area.Copy().AsEnumerable();

            var provinceList = Area.Where(x => x.Field<int>("Type") == 3).Select(x => new KS2_Area { ID = x.Field<int>("ID"), ParentID = x.Field<int>("ParentID"), Name = x.Field<string>("Name") }).OrderBy(x => address.IndexOf(UstomConvert.ToString(x.Name, (string)null))).ToList();

            var _Address = address;
            var result = new AddressInfo { Address = _Address };

            string[] provinceKey = new string[] { "特别行政区", "古自治区", "维吾尔自治区", "壮族自治区", "回族自治区", "自治区", "省省直辖", "省", "市" };
            string[] cityKey = new string[] { "布依族苗族自治州", "苗族侗族自治州", "自治州", "自治县", "州", "市", "县" };

            foreach (var province in provinceList)
            {

                var provinceIndex = address.IndexOf(province.Name);
                if (provinceIndex > -1)
                {
                    // Text before the province name is taken as the recipient name.
                    if (provinceIndex > 0)
                    {
                        result.Name = address.Substring(0, provinceIndex).Trim();
                    }

                    result.State = province.Name;
                    // The remaining text starts after the province name, then leading provinceKey
                    // suffixes are stripped, each checked once in list order. For example, if a
                    // row is named 浙江, then 浙江省杭州市 leaves 省杭州市, and the 省 key cuts it to 杭州市.
                    address = address.Substring((provinceIndex + province.Name.Length));
                    //去掉不必要的关键字
                    foreach (var k in provinceKey)
                    {
                        if (address.IndexOf(k) == 0)
                        {
                            address = address.Substring(k.Length);
                        }
                    }

                    // Only cities of that province are tried, in table order. A city counts only
                    // when its name starts within the first three characters of the remaining
                    // text, and the districts of that city are then found by the same rule.
                    var cityList = Area.Where(x => x.Field<int>("Type") == 4 && x.Field<int>("ParentID") == province.ID).Select(x => new KS2_Area { ID = x.Field<int>("ID"), ParentID = x.Field<int>("ParentID"), Name = x.Field<string>("Name") }).ToList();
                    foreach (var city in cityList)
                    {
                        var cityIndex = address.IndexOf(city.Name);
                        if (cityIndex > -1 && cityIndex < 3)
                        {
                            result.City = city.Name;
                            address = address.Substring(cityIndex + result.City.Length);
                            //找到区/县
                            var districtList = Area.Where(x => x.Field<int>("Type") == 5 && x.Field<int>("ParentID") == city.ID && !x.Field<string>("Name").Contains("其它")).Select(x => x.Field<string>("Name")).ToList();
                            if (districtList != null && districtList.Count > 0)
                            {
                                foreach (var i in districtList)
                                {
                                    var districtIndex = address.IndexOf(i);
                                    if (districtIndex > -1 && districtIndex < 3)
                                    {
                                        result.District = i;
                                        address = address.Substring(districtIndex + result.District.Length);
                                        break;
                                    }
                                }
                                //兼容济宁市任城区，任城区被取到Name里面了
                                if (string.IsNullOrWhiteSpace(result.District))
                                {
                                    // When no district follows the city, a district name found
                                    // within the first three characters of the city name itself is
                                    // accepted instead, and Address is left unchanged.
                                    foreach (var i in districtList)
                                    {
                                        var tmpN = result.City.IndexOf(i);
                                        if (tmpN > -1 && tmpN < 3)
                                        {
                                            result.District = i;
                                            break;
                                        }
                                    }
                                }
                            }
                            break;
                        }
                    }
                    // A province with no matching city still ends here, with City unset and the
                    // text after the province as Address. The caller takes the unset City as its
                    // cue to run the backward pass.
                    result.Address = address.Trim();
                    break;
                }
            }
            // When no province appears in the text, only Address (the input) is set.
            return result;
        }

        /// <summary>
        /// 判断是否为可空类型
        /// </summary>
        /// <param name="theType"></param>
        /// <returns></returns>
        public static bool IsNullableType(Type theType)
        {
            // True for Nullable<T> types such as int?. Reference types and plain value types give
            // false.
            return (theType.IsGenericType && theType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)));
        }

        /// <summary>
        /// 获取可空类型的值类型
        /// </summary>
        /// <param name="theType"></param>
        /// <returns></returns>
        public static Type GetNullablealueType(Type theType)
        {
            // Unwraps Nullable<T> to T; for example, int? gives int. Any other type is returned as
            // passed.
            if (IsNullableType(theType))
            {
                return theType.GetGenericArguments()[0];
            }
            else
            {
                return theType;
            }
        }

        /// <summary>
        /// 地址信息
        /// </summary>
        public class AddressInfo
        {
            /// <summary>
            /// 省份
            /// </summary>
            public string State { get; set; }
            /// <summary>
            /// 市
            /// </summary>
            public string City { get; set; }
            /// <summary>
            /// 区县
            /// </summary>
            public string District { get; set; }
            /// <summary>
            /// 详细地址
            /// </summary>
            public string Address { get; set; }
            /// <summary>
            /// 姓名
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// 手机
            /// </summary>
            public string Mobile { get; set; }
            /// <summary>
            /// 座机
            /// </summary>
            public string Phone { get; set; }
            /// <summary>
            /// 身份证
            /// </summary>
            public string IDN { get; set; }
            /// <summary>
            /// 邮编
            /// </summary>
            public string PostCode { get; set; }
            /// <summary>
            /// A working key the backward pass uses to find the city, usually the text ending at 市
            /// or the text before 盟 or 州. AddressDetailParse does not copy it into its result.
            /// </summary>
            public string _District { get; set; }
        }

        /// <summary>
        /// Holds area rows as objects for the address passes. The name extraction also reuses it,
        /// with ID holding a marker's position and Name holding the marker.
        /// </summary>
        public class KS2_Area
        {
            /// <summary>
            /// 主键
            /// </summary>
            public int ID { get; set; }

            /// <summary>
            /// 父ID
            /// </summary>
            public int ParentID { get; set; }

            /// <summary>
            /// 名称
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// 原始名称
            /// </summary>
            public string OldName { get; set; }
        }
        #endregion


        #region "多线程"

        /// <summary>
        /// 设置线程池参数
        /// </summary>
        /// <param name="minWorkerThreads"></param>
        /// <param name="minCompletionPortThreads"></param>
        /// <param name="maxWorkerThreads"></param>
        /// <param name="maxCompletionPortThreads"></param>
        public static void SetThreadPoolConfig(Int32 minWorkerThreads, Int32 minCompletionPortThreads, Int32 maxWorkerThreads, Int32 maxCompletionPortThreads)
        {
            //解开线程池默认锁定
            GlobalStaticVariable.IsDefThreadPoolConfig = false;

            //设置最小线程数
            System.Threading.ThreadPool.SetMinThreads(minWorkerThreads, minCompletionPortThreads);
            //设置最大线程数
            System.Threading.ThreadPool.SetMaxThreads(maxWorkerThreads, maxCompletionPortThreads);
        }

        /// <summary>
        /// 设置线程池
        /// </summary>
        public static void SetThreadPoolConfig()
        {
            // Applies the settings only while the flag is unset. The four-argument overload clears
            // IsDefThreadPoolConfig, and this method sets it after applying the settings. Missing
            // or unparsable settings become 0 through ToInt32's fallback. The results of
            // SetMinThreads and SetMaxThreads, which refuse invalid values, are not checked.
            if (!GlobalStaticVariable.IsDefThreadPoolConfig)
            {
                //设置线程池
                //设置线程参数：
                SetThreadPoolConfig(
                    UstomConvert.ToInt32(GetSettingsValue(ConfigSettingsEnums.ThreadPoolMinWorkerThreads), 0),
                    UstomConvert.ToInt32(GetSettingsValue(ConfigSettingsEnums.ThreadPoolMinCompletionPortThreads), 0),
                    UstomConvert.ToInt32(GetSettingsValue(ConfigSettingsEnums.ThreadPoolMaxWorkerThreads), 0),
                    UstomConvert.ToInt32(GetSettingsValue(ConfigSettingsEnums.ThreadPoolMaxCompletionPortThreads), 0)
                );
                GlobalStaticVariable.IsDefThreadPoolConfig = true;
            }
        }


        /// <summary>
        /// 线程池放入队列
        /// </summary>
        /// <param name="method">方法</param>
        /// <param name="obj">参数</param>
        public static bool ThreadPoolQueueUserWorkItem(Action<object> func, object obj, ref List<ManualResetEvent> actuinList)
        {
            // The list must already exist. An extra handler appended to func sets a new
            // ManualResetEvent, so the event is set only after func returns normally, and the
            // event is added to the list for ThreadPoolWaitAll.
            if (actuinList == null)
            {
                throw new Exception("请先New一下");
            }
            ManualResetEvent wait = new ManualResetEvent(false);
            func += (_obj) =>
            {
                wait.Set();
            };
            actuinList.Add(wait);
            return ThreadPoolQueueUserWorkItem(func, obj);
        }
        /// <summary>
        /// 线程池放入队列
        /// </summary>
        /// <param name="method">方法</param>
        /// <param name="obj">参数</param>
        public static bool ThreadPoolQueueUserWorkItem(Action<object> func, ref List<ManualResetEvent> actuinList)
        {
            // Same as the overload above, but without a state object, so the callback receives
            // null.
            if (actuinList == null)
            {
                throw new Exception("请先New一下");
            }
            ManualResetEvent wait = new ManualResetEvent(false);
            func += (_obj) =>
            {
                wait.Set();
            };
            actuinList.Add(wait);
            return ThreadPoolQueueUserWorkItem(func);
        }
        /// <summary>
        /// 线程池放入队列
        /// </summary>
        /// <param name="method">方法</param>
        /// <param name="obj">参数</param>
        public static bool ThreadPoolQueueUserWorkItem(Action<object> func, object obj = null)
        {
            // A null obj is queued with the one-argument QueueUserWorkItem, which also passes null
            // as the state, so func receives obj in both branches.
            if (obj == null)
            {
                return ThreadPool.QueueUserWorkItem(new WaitCallback(func.Invoke));
            }
            else
            {
                return ThreadPool.QueueUserWorkItem(new WaitCallback(func.Invoke), obj);
            }
        }

        /// <summary>
        /// 线程池等待所有线程完成（最大可同时等待64个线程，超出会自动分批等待）
        /// </summary>
        /// <param name="actuinList"></param>
        /// <returns>是否正常完成</returns>
        public static bool ThreadPoolWaitAll(List<ManualResetEvent> actuinList)
        {
            // A null or empty list counts as done. WaitHandle.WaitAll accepts at most 64 handles,
            // so longer lists are waited on in batches of 64, each batch only after the previous
            // one returned true. For example, 150 events are waited on as 64, then 64, then 22.
            if (actuinList == null || actuinList.Count == 0)
            {
                return true;
            }

            if (actuinList.Count() > 64)
            {
                if (ThreadPoolWaitAll(actuinList.Take(64).ToList()))
                {
                    return ThreadPoolWaitAll(actuinList.Skip(64).ToList());
                }
            }
            else
            {
                WaitHandle[] wait = actuinList.ToArray();
                // WaitAll has no timeout here, so it blocks until every event in the batch is set.
                return WaitHandle.WaitAll(wait);
            }
            return false;

        }
        #endregion


        /// <summary>
        /// 正则匹配
        /// </summary>
        /// <param name="str">需匹配的字符串</param>
        /// <param name="pattern">正则公式</param>
        /// <returns></returns>
        public static bool IsMatch(string str, string pattern)
        {
            // Uses Regex.IsMatch with default options; a null str or pattern throws
            // ArgumentNullException.
            return Regex.IsMatch(str, pattern);
        }


        /// <summary>
        /// 根据key取出dr中的值
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="dr">数据表</param>
        /// <param name="defValue">默认值</param>
        /// <param name="columnValueName">名</param>
        /// <param name="columnKeyName">名</param>
        /// <returns></returns>
        public static string GetDataTableScalarNotDBByKey(DataTable source, string key, string defValue = "", string columnValueName = "Value", string columnKeyName = "Key")
        {
            // Returns defValue when the table is null, lacks either column or has no rows.
            // Otherwise the value comes from the first row whose key column, as text, equals key.
            if (!(source != null && source.Columns.Contains(columnKeyName) && source.Columns.Contains(columnValueName) && source.Rows.Count > 0))
            {
                return defValue;
            }
            var dr = source.AsEnumerable().FirstOrDefault(s => s[columnKeyName]?.ToString() == key);
            if (dr != null)
            {
                return dr[columnValueName]?.ToString() ?? defValue;
            }
            return defValue;
        }

        /// <summary>
        /// 复制行
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static DataRow CopyDataRow(DataRow dr)
        {
            if (dr == null)
            {
                return null;
            }
            // The copy is a new row of the same table with a shallow copy of its values. It is
            // detached and appears in the table only after Rows.Add.
            var row = dr.Table.NewRow();
            row.ItemArray = (Object[])dr.ItemArray.Clone();
            return row;
        }

        /// <summary>
        /// 转换为数据表
        /// </summary>
        /// <param name="rows">数据集</param>
        /// <returns>数据表</returns>
        public static DataTable DataRowsToDataTable(DataRow[] rows)
        {
            // Null or empty input gives null rather than an empty table. The schema comes from the
            // first row's table, and ImportRow keeps both the values and the row state of each
            // row.
            if (rows == null || rows.Length == 0) return null;
            DataTable dt = rows[0].Table.Clone(); //复制DataRow的表结构 
            foreach (DataRow row in rows) dt.ImportRow(row); //将DataRow添加到DataTable中 
            return dt;
        }

        /// <summary>
        /// 获取DataRow的Col值
        /// </summary>
        /// <param name="dr">DataRow</param>
        /// <param name="colName">参数名</param>
        /// <param name="defValue">默认值</param>
        /// <returns></returns>
        public static object DataRowGetColValue(DataRow dr, string colName, object defValue = null)
        {
            if (dr == null)
            {
                return defValue;
            }
            // defValue is returned only for a null row or an absent column. A present column
            // holding DBNull returns DBNull.Value.
            if (dr.Table.Columns.Contains(colName))
            {
                return dr[colName];
            }
            return defValue;
        }
        /// <summary>
        /// Maps a key to a scene code string. For type Print, compared trimmed and
        /// case-insensitively, the listed keys give 1001, 1003 or 1002 and any other key gives
        /// 1004; any other type always gives 1004. Keys are compared case-sensitively.
        /// </summary>
        public static String TBGetScene(String key, string type = "Print")
        {
            string scene = "1004";
            if (type.Trim().ToUpper() == "Print".ToUpper())
            {
                if (key == "SF" || key == "FOP" || key == "FW")
                {
                    scene = "1001";
                }
                else if (key == "EYB" || key == "EMS")
                {
                    scene = "1003";
                }
                else if (key == "ZTO" || key == "HTKY" || key == "YTO" || key == "STO" || key == "YUNDA")
                {
                    scene = "1002";
                }
                else
                {
                    scene = "1004";
                }
            }
            return scene;
        }

        /// <summary>
        /// 根据requestParam获得ApiLogModel
        /// </summary>
        /// <param name="requestParam">要解析的ApiLogModel的json字符串</param>
        /// <returns></returns>
        public static ApiLogModel GetApiLog(string requestParam)
        {
            // Delegates the parsing to ApiLogModel.GetApiLog.
            return ApiLogModel.GetApiLog(requestParam);
        }

        /// <summary>
        /// 校验KSCustomer_ID授权是否已经过期-SessionKeyOverdue在offsetMinutes时间前过期，也算已经过期
        /// </summary>
        /// <param name="KSCustomer_ID">授权客户Kscustomer_id</param>
        /// <param name="SessionKeyOverdue">授权过期时间</param>
        /// <param name="offsetMinutes">过期时间前1分钟</param>
        /// <returns>是否授权过期</returns>
        private static bool IsAuthorizationExpired(string KSCustomer_ID, DateTime? SessionKeyOverdue, double offsetMinutes = 1)
        {
            // An empty id counts as expired, and a null expiry as never expiring. Otherwise the
            // session counts as expired from offsetMinutes before SessionKeyOverdue onwards,
            // measured against local DateTime.Now. For example, with an expiry of 10:00 and the
            // default offset of 1, it is expired from 9:59 on.
            if (string.IsNullOrEmpty(KSCustomer_ID))
            {
                return true;
            }
            else if (SessionKeyOverdue == null)
            {
                return false;
            }
            else if (SessionKeyOverdue.Value.AddMinutes(-offsetMinutes) > System.DateTime.Now)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 校验KSCustomer_ID授权是否已经过期，否授权已过期则抛出异常
        /// </summary>
        /// <param name="KSCustomer_ID">授权客户Kscustomer_id</param>
        /// <param name="SessionKeyOverdue">授权过期时间</param>
        /// <param name="offsetMinutes">过期时间前1分钟</param>
        /// <returns>是否授权过期</returns>
        public static void ThrowIsAuthorizationExpired(string KSCustomer_ID, DateTime? SessionKeyOverdue, double offsetMinutes = 1)
        {
            // Throws a plain Exception naming the id when IsAuthorizationExpired reports expiry;
            // otherwise it returns without effect.
            if (IsAuthorizationExpired(KSCustomer_ID, SessionKeyOverdue, offsetMinutes))
            {
                throw new Exception($"[{KSCustomer_ID}]授权已过期，请重新授权");
            }
        }
    }
}
