/*
 * Keeps small pieces of shared application state: it reads and writes appSettings entries in the
 * running application's configuration file as XML, and checks, reads, writes and deletes named
 * values under the machine-wide Run registry key. It also lazily loads six PNG images into cached
 * byte arrays. Each settings or registry call opens its own document or key, so the calls share no
 * state besides the static form field and the image cache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using System.Xml;
using System.Windows.Forms;
using Torvoza.Core;
using Torvoza.Controls;

namespace Torvoza.KingShop.BLL
{
    public static class Common
    {
        /// <summary>
        /// Static, so one form reference is shared by every caller; nothing in this class assigns
        /// or reads it.
        /// </summary>
        public static System.Windows.Forms.Form MainForm;

        /// <summary>
        /// 设置AppSet值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void SaveAppSetting(string key, string value)
        {
            XmlDocument xDoc = new XmlDocument();
            string xmlFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

            // The '?' is replaced by the key, so key "Theme" selects add[@key='Theme']. The file
            // is reloaded from disk on every call, so earlier saves are always seen.
            string path = "/configuration/appSettings/add[@key='?']";
            xDoc.Load(xmlFile);
            XmlNode node = xDoc.SelectSingleNode(path.Replace("?", key));

            // An existing entry gets only its value attribute rewritten; otherwise a new add
            // element is appended under appSettings, so this method never duplicates a key.
            if (node != null)
            {
                node.Attributes["value"].InnerText = value;
                xDoc.Save(xmlFile);
            }
            else
            {
                XmlNode xNode;
                XmlElement xElem1;

                xNode = xDoc.SelectSingleNode("/configuration/appSettings");

                xElem1 = xDoc.CreateElement("add");
                xElem1.SetAttribute("key", key);
                xElem1.SetAttribute("value", value);
                xNode.AppendChild(xElem1);
                xDoc.Save(xmlFile);
            }
        }

        /// <summary>
        /// Reads straight from the configuration file on disk, so a value saved by SaveAppSetting
        /// is visible at once; a missing key yields an empty string rather than null.
        /// </summary>
        public static string ReadAppSetting(string key)
        {
            XmlDocument xDoc = new XmlDocument();
            string xmlFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

            string path = "/configuration/appSettings/add[@key='?']";
            xDoc.Load(xmlFile);
            XmlNode node = xDoc.SelectSingleNode(path.Replace("?", key));

            if (node == null)
                return "";
            return node.Attributes["value"].Value == null ? "" : node.Attributes["value"].Value.ToString();
        }


        /// <summary>
        /// Returns true as soon as a value name under the Run key matches keyName, ignoring case by
        /// comparing upper-cased forms; no match gives false.
        /// </summary>
        public static bool IsExistKey(string keyName)
        {
            bool _exist = false;
            RegistryKey local = Registry.LocalMachine;
            // Opening with read access is enough to list the values; if the Run key is missing,
            // key is null and GetValueNames throws.
            RegistryKey key = local.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", false);
            string[] keyNames;

            keyNames = key.GetValueNames();
            key.Close();
            foreach (string Name in keyNames)
            {
                if (Name.ToUpper() == keyName.ToUpper())
                {
                    _exist = true;
                    return _exist;
                }
            }
            return _exist;
        }

        public static string ReadKey(string keyName)
        {
            RegistryKey local = Registry.LocalMachine;
            RegistryKey key = local.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");
            try
            {
                // A missing value gives the default "0"; any exception, such as a null key or a
                // non-string value failing the cast, is caught and also yields "0".
                string tmpStr = (string)key.GetValue(keyName, "0");
                key.Close();
                local.Close();
                return tmpStr.ToString();
            }
            catch
            {
                return "0";
            }
        }

        public static bool WriteKey(string keyName, string keyValue)
        {
            RegistryKey local = Registry.LocalMachine;
            // CreateSubKey opens the key for writing and creates it first if it is absent; a
            // failure in SetValue is reported as false instead of thrown.
            RegistryKey key = local.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");

            try
            {
                key.SetValue(keyName, keyValue);
                key.Close();
                local.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static void DeleteKey(string keyName)
        {
            RegistryKey Local = Registry.LocalMachine;
            RegistryKey key = Local.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            try
            {
                String[] keyNames = key.GetValueNames();
                foreach (string Name in keyNames)
                {
                    // Every value whose name matches ignoring case is removed; passing false stops
                    // DeleteValue from throwing if the value is already gone, and any other error
                    // is swallowed.
                    if (Name.ToUpper() == keyName.ToUpper())
                        key.DeleteValue(Name, false);
                }
                key.Close();
            }
            catch
            {
            }
        }


        static List<byte[]> _KS2_ImgList;
        public static List<byte[]> KS2_ImgList
        {
            get
            {
                // Built once on first access and reused afterwards; list index 0 to 5 matches the
                // files op_memo_0 to op_memo_5 in the image folder under the startup path.
                if (_KS2_ImgList == null)
                {
                    _KS2_ImgList = new List<byte[]>();
                    _KS2_ImgList.Add(GetImgBytes(Application.StartupPath + "\\image\\op_memo_0.png"));
                    _KS2_ImgList.Add(GetImgBytes(Application.StartupPath + "\\image\\op_memo_1.png"));
                    _KS2_ImgList.Add(GetImgBytes(Application.StartupPath + "\\image\\op_memo_2.png"));
                    _KS2_ImgList.Add(GetImgBytes(Application.StartupPath + "\\image\\op_memo_3.png"));
                    _KS2_ImgList.Add(GetImgBytes(Application.StartupPath + "\\image\\op_memo_4.png"));
                    _KS2_ImgList.Add(GetImgBytes(Application.StartupPath + "\\image\\op_memo_5.png"));
                }
                return _KS2_ImgList;
            }
        }

        static byte[] GetImgBytes(string filePath)
        {
            FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            // The buffer is sized to the whole file, so the image comes back as one byte array.
            byte[] imgByte = new byte[fileStream.Length];
            fileStream.Read(imgByte, 0, (int)fileStream.Length);
            fileStream.Close();
            return imgByte;
        }



    }
}
