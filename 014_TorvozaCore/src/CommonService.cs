/*
 * Reads and writes settings in INI files through the Win32 profile API, and builds database
 * connection strings on top of those settings. Every value written through SetIni passes through
 * EncryptByRegent, and every value read through GetIni passes through Strings.DecryptByRegent.
 * ShowConnectionDialog lets the user pick a connection and stores it, with its user and password,
 * in the application's own INI file. GetConnectionString() reads a connection back from a file
 * whose name GetAssembledFieldString and List2String assemble. GetIni also rewrites any value that
 * carries a location marker, so a read can change the file.
 */
using Microsoft.Data.ConnectionUI;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Torvoza.Core
{
    /// <summary>
    /// 服务文件
    /// </summary>
    public static partial class CommonService
    {

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// Fills retVal with at most size - 1 characters plus a terminator and returns the count
        /// copied; GetIni passes 255 with a 255-capacity builder, so longer values come back cut
        /// short.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        static byte[] _Keys = new byte[]{
            0x00,
            0x00,
            0x00,
            0x00,
            0x00,
            0x00,
            0x00,
            0x00};
        static byte[] _IVs = new byte[]{
            0x00,
            0x00,
            0x00,
            0x00,
            0x00,
            0x00,
            0x00,
            0x00};

        #region 连接字符串
        #region 动态添加/获取连接集
        /// <summary>
        /// 显示连接串对话框
        /// </summary>
        public static void ShowConnectionDialog()
        {
            // The General/Name entry of the application's own INI file is passed on as the
            // provider type, so it must hold one of the case labels below for the dialog to load a
            // provider assembly.
            string AppName = CommonService.GetIni(Strings.Application.AssemblyLocation, "General", "Name") ;
            ShowConnectionDialog(AppName);
        }
        public static void ShowConnectionDialog(string type)
        {
            DataConnectionDialog dlg = new DataConnectionDialog();
            try
            {
                DataConnectionConfiguration dcc = new DataConnectionConfiguration(null);

                try
                {
                    // The type string picks the assembly whose providers the dialog lists; any
                    // other string skips LoadConfiguration, yet the configuration is still
                    // assigned to the dialog below.
                    switch (type)
                    {
                        case "EntLib":
                            dcc.LoadConfiguration(Assembly.Load("Microsoft.Practices.EnterpriseLibrary.Data"));
                            break;

                        case "EntLib.DB2":
                            dcc.LoadConfiguration(Assembly.Load("Microsoft.Practices.EnterpriseLibrary.Data.DB2"));
                            break;

                        case "EntLib.MySql":
                            dcc.LoadConfiguration(Assembly.Load("Microsoft.Practices.EnterpriseLibrary.Data.MySql"));
                            break;

                        case "EntLib.Oracle":
                            dcc.LoadConfiguration(Assembly.Load("Microsoft.Practices.EnterpriseLibrary.Data.Oracle"));
                            break;
                        case "VBLibrary":
                            dcc.LoadConfiguration(Assembly.Load("R3ProJect.Libs"));
                            break;
                    }
                    dlg.ConnectionConfiguration = dcc;
                }
                catch (Exception exception)
                {
                    // A failed Assembly.Load or configuration load is only reported; execution
                    // continues and the dialog is still shown.
                    MessageBox.Show(exception.Message + exception.StackTrace.ToString());
                }
                // Only a confirmed, non-empty selection is saved; cancelling leaves the INI file
                // untouched.
                if (DataConnectionDialog.Show(dlg) == DialogResult.OK && dlg.ConnectionString != "")
                {
                    string connStr = dlg.ConnectionString;
                    // The string is encrypted here with Strings.Encrypt and again inside SetIni,
                    // so GetIni gives back the Strings.Encrypt text and a reader still needs
                    // Strings.Decrypt to recover the connection string.
                    CommonService.SetIni(Strings.Application.AssemblyLocation, "DB", "DBConnection", CommonService.Encrypt(connStr));

                    // Parsing follows SQL Server keyword rules; a string with keywords the builder
                    // does not know throws here after DBConnection is already written, and the
                    // outer catch reports it without saving DBUser or DBPassword.
                    SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(connStr);

                    CommonService.SetIni(Strings.Application.AssemblyLocation, "DB", "DBUser", CommonService.Encrypt(csb.UserID));
                    CommonService.SetIni(Strings.Application.AssemblyLocation, "DB", "DBPassword", CommonService.Encrypt(csb.Password));
                }

            }
            catch (Exception e)
            {
                // Any other failure, including the parse above, ends up in this one concatenated
                // message box.
                MessageBox.Show(e.InnerException + e.Source + "0001" + e.Message + e.StackTrace + e.Data + "00019");
            }
            finally
            {
                // Close runs whether the dialog was confirmed, cancelled or interrupted by an
                // exception.
                dlg.Close();
            }
        }
        #endregion

        /// <summary>
        /// 根据连接集名称，得到该连接集的连接字符串
        /// </summary>
        /// <param name="name">连接集的名称</param>
        /// <returns>连接字符串</returns>
        public static string GetConnectionString(string name)
        {

            // The connection string comes from Strings.InformationSystem; a null or empty value is
            // replaced by the local default below, which uses Windows authentication and a
            // 30-second connect timeout.
            string ConnectionString = Strings.InformationSystem.ConnectionString;

            if (ConnectionString == "" || ConnectionString == null)
            {
                ConnectionString = "server=localhost;database=hrm2007;Integrated Security=True;Connect Timeout=30";
            }

            return ConnectionString;
        }


        public static string GetPtConnectionString(string ConnectionString)
        {
            // Copies server, authentication and credentials from the given string and fixes the
            // catalog, so the result points at another database on the same server with the same
            // login; unparsable input throws ArgumentException.
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(ConnectionString);
            SqlConnectionStringBuilder ptsb = new SqlConnectionStringBuilder();
            ptsb.Add("Data Source", sb.DataSource);
            ptsb.Add("Initial Catalog", "PERSONNELTRANSFORMSQ");
            ptsb.Add("Integrated Security", sb.IntegratedSecurity);
            ptsb.Add("persist security info", sb.PersistSecurityInfo);
            ptsb.Add("User ID", sb.UserID);
            ptsb.Add("Password", sb.Password);
            // Connection Lifetime is the builder's alias for Load Balance Timeout, so the source
            // value carries over unchanged.
            ptsb.Add("Connection Lifetime", sb.LoadBalanceTimeout);
            return ptsb.ConnectionString;
        }

        #endregion 连接字符串

        /// <summary>
        /// 获取指定配置的参数值
        /// </summary>
        /// <param name="appSetingKey"></param>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static string GetConfigValue(string appSetingKey, string key, string defaultValue)
        {
            // appSetingKey is used as the INI section here, not as a combined key as in
            // SaveConfigValue(string, string); GetIni has already decrypted the value, and an
            // empty read falls back to defaultValue.
            string value = CommonService.GetIni(Strings.Application.AssemblyLocation, appSetingKey, key);

            if (value == null || value.Length == 0)
            {
                value = defaultValue;
            }

            return value;
        }


        /// <summary>
        /// 保存配置
        /// </summary>
        /// <param name="appSetingKey"></param>
        /// <param name="value"></param>
        public static void SaveConfigValue(string appSetingKey, string value)
        {
            // The combined key is split at its first underscore: the text before it is the section
            // and the text after it, upper-cased, is the key, so "Mail_host" writes key HOST in
            // section Mail. A key with no underscore leaves istrkey at -1 and Substring throws
            // ArgumentOutOfRangeException.
            int istrkey = appSetingKey.IndexOf('_');
            for (int idex = 0; idex < appSetingKey.Length; idex++)
            {
                if (appSetingKey[idex] == '_')
                {
                    istrkey = idex;
                    break;
                }
            }
            string appSetingKeyparma1 = appSetingKey.Substring(0, istrkey);
            string appSetingKeyparma2 = appSetingKey.Substring(istrkey + 1).ToUpper();
            // SetIni encrypts the value once as it writes it.
            CommonService.SetIni(Strings.Application.AssemblyLocation, appSetingKeyparma1, appSetingKeyparma2, value);
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        /// <param name="appSetingKey"></param>
        /// <param name="keyName"></param>
        /// <param name="value"></param>
        public static void SaveConfigValue(string appSetingKey, string keyName, string value)
        {
            // Same storage as the single-key overload, but section and key are used as given, with
            // no splitting or upper-casing.
            CommonService.SetIni(Strings.Application.AssemblyLocation, appSetingKey, keyName, value);
        }
        #region Ini文件操作
        /// <summary>
        /// 获取.ini文件 和intranet.exe.config中KEY相同的信息
        /// </summary>
        /// <param name="sFileName"></param>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetIni(string sFileName,string section, string key)
        {
            string retString;
            // At most 254 characters of the stored value are read into the buffer.
            StringBuilder retVal = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", retVal, 255, sFileName);
            retString = retVal.ToString();
            int iProfile = 0;
            // A location marker is cut off the front: "位置:" is 3 characters and "Location:" is 9,
            // and the later check wins when both appear. The first iProfile characters are removed
            // wherever the marker sits, so "Location:abc" becomes "abc".
            if (retString.Contains("位置:"))
            {
                iProfile = 3;
            
            }
            if (retString.Contains("Location:"))
            {
                iProfile = 9;
            }
            if (iProfile >0)
            {
                retString = retString.Substring(iProfile, retString.Length - iProfile);
                // The stripped value is written back through SetIni, which encrypts it, so the
                // marker is gone from the file and later reads only decrypt.
                CommonService.WriteProfileString(key, retString);

                CommonService.SetIni(sFileName,section, key, retString);
            }

            // Strings.DecryptByRegent here is the counterpart of the EncryptByRegent call in
            // SetIni.
            retString = Strings.DecryptByRegent(retString, "");
            return retString; ;
        }

        /// <summary>
        /// 写ini文件的值
        /// </summary>
        /// <param name="sFileName"></param>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="val"></param>
        public static void SetIni(string sFileName,string section, string key, string val)
        {
            // Every value is encrypted before it reaches the file, so entries written here are
            // meant to be read back through GetIni.
            val= CommonService.EncryptByRegent(val,"");
            WritePrivateProfileString(section, key, val, sFileName);
        }
        #endregion
        #region 加密解密处理
        /// <summary>
        /// DES加密字符串 请用DbEncrypt这个方法
        /// </summary>
        /// <param name="encryptString">待加密的字符串</param>
        /// <returns>加密成功返回加密后的字符串，失败返回源串</returns>
        [Obsolete()]
        public static string Encrypt(string encryptString)
        {
            return Strings.Encrypt(encryptString);
        }

        /// <summary>
        /// DES加密字符串添加秘钥
        /// 框架更新时，建议用此方法,注意下一个方法要改名
        /// </summary>
        /// <param name="encryptString">待加密的字符串</param>
        /// <param name="_Keys">加密密钥,要求为8位</param>
        /// <param name="_IVs"></param>
        /// <returns>加密成功返回加密后的字符串，失败返回源串</returns>
        public static string Encrypt(string encryptString, byte[] _Keys, byte[] _IVs)
        {
            return Strings.Encrypt(encryptString);
        }

        /// <summary>
        /// 解密一个字符串 请用DbDecrypt这个方法
        /// </summary>
        /// <param name="decryptString">待解密的字符串</param>
        /// <returns>解密成功返回解密后的字符串，失败返源串</returns>
        [Obsolete()]
        public static string Decrypt(string decryptString)
        {
            return Strings.Decrypt(decryptString);
        }

        /// <summary>
        /// 解密一个字符串
        /// 框架更新时，建议用此方法,注意下一个方法要改名
        /// </summary>
        /// <param name="decryptString">待解密的字符串</param>
        /// <param name="_Keys">解密密钥,要求为8位,和加密密钥相同</param>
        /// <param name="_IVs"></param>
        /// <returns>解密成功返回解密后的字符串，失败返源串</returns>
        public static string Decrypt(string decryptString, byte[] _Keys, byte[] _IVs)
        {
            return Strings.Decrypt(decryptString);
        }

        /// <summary>
        /// DES加密一个字符串【MD5加密】
        /// </summary>
        /// <param name="strPassWord"></param>
        /// <returns></returns>
        public static string MD5Encoding(string strPassWord)
        {
            // Returns the output of Encrypt(string), i.e. Strings.Encrypt, rather than a digest;
            // the two-argument overload computes the MD5 hex string.
            return Encrypt(strPassWord);
        }

        /// <summary>
        /// MD5加密一个字符串
        /// </summary>
        /// <param name="strPassWord"></param>
        /// <returns></returns>
        public static string MD5Encoding(string strPassWord, object typeConvertEncoding)
        {
            try
            {
                // typeConvertEncoding must be an Encoding; anything else, or a null password,
                // throws, and the catch returns null instead of a digest.
                System.Security.Cryptography.MD5 md5CSP = new MD5CryptoServiceProvider();
                StringBuilder sbReturn = new System.Text.StringBuilder();
                byte[] bEncoding = ((Encoding)typeConvertEncoding).GetBytes(strPassWord);
                byte[] bResult = (byte[])md5CSP.ComputeHash(bEncoding);

                // Writes each of the 16 hash bytes as two lowercase hex digits, 32 characters in
                // all. Multiples of 16 use "x2"; other bytes take the high digit from the range
                // test and the low digit from the remainder, e.g. 167 (0xA7) lies in 161–176 and
                // gives "a" then 7, so "a7", and 5 gives "0" then "5".
                for (int i = 0; i < bResult.Length; i++)
                {
                    byte bTemp = bResult[i];
                    if (bTemp % 16 == 0)
                    {
                        sbReturn.Append(bTemp.ToString("x2"));
                    }
                    else if (bTemp <= 255 && bTemp > 240)
                    {
                        sbReturn.Append("f");
                        sbReturn.Append(Convert.ToString((bTemp - 240), 16));
                    }
                    else if (bTemp <= 240 && bTemp > 224)
                    {
                        sbReturn.Append("e");
                        sbReturn.Append(Convert.ToString((bTemp - 224), 16));
                    }

                    else if (bTemp <= 224 && bTemp > 208)
                    {
                        sbReturn.Append("d");
                        sbReturn.Append(Convert.ToString((bTemp - 208), 16));
                    }

                    else if (bTemp <= 208 && bTemp > 192)
                    {
                        sbReturn.Append("c");
                        sbReturn.Append(Convert.ToString((bTemp - 192), 16));
                    }
                    else if (bTemp <= 192 && bTemp > 176)
                    {
                        sbReturn.Append("b");
                        sbReturn.Append(Convert.ToString((bTemp - 176), 16));
                    }
                    else if (bTemp <= 176 && bTemp > 160)
                    {
                        sbReturn.Append("a");
                        sbReturn.Append(Convert.ToString((bTemp - 160), 16));
                    }
                    else if (bTemp <= 160 && bTemp > 144)
                    {
                        sbReturn.Append("9");
                        sbReturn.Append(Convert.ToString((bTemp - 144), 16));
                    }
                    else if (bTemp <= 144 && bTemp > 128)
                    {
                        sbReturn.Append("8");
                        sbReturn.Append(Convert.ToString((bTemp - 128), 16));
                    }

                    else if (bTemp <= 128 && bTemp > 112)
                    {
                        sbReturn.Append("7");
                        sbReturn.Append(Convert.ToString((bTemp - 112), 16));
                    }
                    else if (bTemp <= 112 && bTemp > 96)
                    {
                        sbReturn.Append("6");
                        sbReturn.Append(Convert.ToString((bTemp - 96), 16));
                    }
                    else if (bTemp <= 96 && bTemp > 80)
                    {
                        sbReturn.Append("5");
                        sbReturn.Append(Convert.ToString((bTemp - 80), 16));
                    }
                    else if (bTemp <= 80 && bTemp > 64)
                    {
                        sbReturn.Append("4");
                        sbReturn.Append(Convert.ToString((bTemp - 64), 16));
                    }
                    else if (bTemp <= 64 && bTemp > 48)
                    {
                        sbReturn.Append("3");
                        sbReturn.Append(Convert.ToString((bTemp - 48), 16));
                    }

                    else if (bTemp <= 48 && bTemp > 32)
                    {
                        sbReturn.Append("2");
                        sbReturn.Append(Convert.ToString((bTemp - 32), 16));
                    }
                    else if (bTemp <= 32 && bTemp > 16)
                    {
                        sbReturn.Append("1");
                        sbReturn.Append(Convert.ToString((bTemp - 16), 16));
                    }
                    else if (bTemp <= 16 && bTemp > 0)
                    {
                        sbReturn.Append("0");
                        sbReturn.Append(Convert.ToString(bTemp, 16));
                    }
                    else
                    {
                        sbReturn.Append(Convert.ToString(bTemp, 16));
                    }
                }
                return sbReturn.ToString();
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #region 配置读取加解密
        
		 public static string EncryptByRegent(string text, string key){
		     // SetIni calls this wrapper for every value it writes; GetIni uses
		     // Strings.DecryptByRegent directly for the reverse step.
		     return Strings.EncryptByRegent(text,key);
		}
        #endregion
        #endregion

        #region Configuration File Handling

        /// <summary>
        /// Appends a new appSettings element under the document root and returns it; each call adds
        /// another element. The document must already have a root, otherwise DocumentElement is
        /// null and AppendChild throws NullReferenceException.
        /// </summary>
        private static XmlElement CreateAppSettingsNode(XmlDocument doc)
        {
            XmlElement root = doc.DocumentElement;
            XmlElement node = doc.CreateElement("appSettings");
            root.AppendChild(node);
            return node;
        }

        #endregion

        #region 取得连接
        #region #获取连接字符串 指定方式
        /// <summary>
        /// 获取连接字符串 
        /// </summary>
        /// <returns></returns>
        public static string GetConnectionString()
        {
            try
            {
                // The assembled file name is just "DbConnection": an empty section list makes
                // List2String return null, and null concatenated with keyName is keyName.
                string keyName = "DbConnection";
                string Dbconnection = CommonService.GetAssembledFieldString(null, "\\", keyName);
                // With {"KeyFile"} the list gives "\KeyFile", the bracket step drops the leading
                // separator to make "(KeyFile)", and keyName is appended to give
                // "(KeyFile)DbConnection". That is never empty, so oEncondeType stays null.
                string strEncodeConnectionName = CommonService.GetAssembledFieldString(new string[] { "KeyFile" }, "\\", keyName);

                object oTemp = null;
                object oEncondeType = null;
                if (strEncodeConnectionName.Length == 0)
                {
                    oEncondeType = 0;
                }
                // Convert.ToInt32(null) is 0, so a null oEncondeType also takes this branch; both
                // branches read Folder/DbConnection from the file named above and undo the
                // Strings.Encrypt layer.
                if (Convert.ToInt32(oEncondeType) == 0)
                {
                    string DbConnection = CommonService.GetIni(Dbconnection, "Folder", keyName);
                    oTemp = Strings.Decrypt(DbConnection);
                }
                else
                {
                    string DbConnection = CommonService.GetIni(Dbconnection, "Folder", keyName);
                    oTemp = Strings.Decrypt(DbConnection);
                }
                return (string)oTemp;
            }
            catch (Exception ex)
            {
                // Any failure while reading or decrypting is fatal: the warning is shown and, once
                // it is acknowledged, the application is terminated.
                DialogResult dr= MessageBox.Show("ERROR CODE:0001\r\n" + ex.Message,"连接失败",
                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (dr == DialogResult.OK)
                {
                    Strings.Application.Terminate();
                }
            }
            // Null is returned only if control gets past the termination call.
            return (string)null;
        }
        #endregion 获取连接字符串

        #region #根据分段信息获取字符串表达式 GetAssembledFieldString()
        /// <summary>
        /// 根据分段信息获取字符串表达式
        /// </summary>
        /// <param name="SectionArray"></param>
        /// <returns></returns>
        public static string GetAssembledFieldString(string[] SectionArray)
        {
            return CommonService.GetAssembledFieldString(SectionArray, null);
        }

        public static string GetAssembledFieldString(string[] SectionArray, string seperator)
        {
            return CommonService.GetAssembledFieldString(SectionArray, seperator, null);
        }

        /// <summary>
        /// Joins the sections with the separator, wraps them in parentheses and appends fieldName.
        /// For {"A","B"} with "\" and "X", the list gives "\A\B", the brackets make "(A\B)" and the
        /// result is "(A\B)X". With no sections the result is fieldName alone, or null when
        /// fieldName is null too.
        /// </summary>
        public static string GetAssembledFieldString(string[] SectionArray, string seperator, string fieldName)
        {
            string ReturnValue = null;
            List<string> list = new List<string>();

            if (SectionArray != null)
            {
                foreach (string Value in SectionArray)
                {
                    list.Add(Value);
                }
            }

            ReturnValue = CommonService.List2String(list, seperator, true);

            if (fieldName != null)
            {
                ReturnValue = ReturnValue + fieldName;
            }

            return ReturnValue;
        }

        #endregion #根据分段信息获取字符串表达式 GetAssembledFieldString()
        #region List转成字符串集合
        /// <summary>
        /// List转成字符串集合
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static string List2String(List<string> list)
        {
            // Uses no separator and no brackets, so {"a","b"} becomes "ab".
            return CommonService.List2String(list, false);
        }

        /// <summary>
        /// List转成字符串集合
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static string List2String(List<string> list, bool displayBracket)
        {
            return CommonService.List2String(list, null, displayBracket);
        }

        /// <summary>
        /// List转成字符串集合
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static string List2String(List<string> list, string seperator, bool displayBracket)
        {
            // Each item is prefixed with the separator, so the text starts with one separator that
            // only the bracket form removes: {"a","b"} with "," gives ",a,b", or "(a,b)" with
            // brackets. An empty list returns null rather than an empty string, and a null list
            // throws in the foreach.
            string seperatorCharacter = null;
            string ReturnValue = null;

            if (seperator != null)
            {
                seperatorCharacter = seperator;
            }
            else
            {
                seperatorCharacter = "";
            }

            foreach (string value in list)
            {
                ReturnValue = ReturnValue + seperatorCharacter + value;
            }

            if (displayBracket == true && ReturnValue != null)
            {
                ReturnValue = "(" + ReturnValue.Substring(seperatorCharacter.Length) + ")";
            }

            return ReturnValue;

        }

        #endregion List转成字符串集合
        /// <summary>
        /// 服务地址: 代理的 .asmx 文件名放到 ServiceUrl 指定的服务器下; ServiceUrl 为空时不变
        /// </summary>
        public static string GetServerUrl(string FilePath, string FileName)
        {
            // FileName is the server base and FilePath the full address of the service file; with
            // no base the address comes back unchanged.
            if (string.IsNullOrEmpty(FileName))
            {
                return FilePath;
            }

            // Only the part of FilePath after its last '/' is kept and joined to the base with
            // exactly one '/': "srv/app/" and "old/x/Svc.asmx" give "srv/app/Svc.asmx". A FilePath
            // with no '/' is used whole.
            return FileName.TrimEnd('/') + "/" + FilePath.Substring(FilePath.LastIndexOf('/') + 1);
        }
        #endregion 取得连接
    }
}
