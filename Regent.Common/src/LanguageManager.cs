using System;
using System.Data;
using System.IO;

namespace Regent.Common
{
    /// <summary>
    /// 界面语言文字：按模块和文字编号从程序目录的 Language.xml 中取。
    /// </summary>
    public class LanguageManager
    {
        private static DataTable _DtLanguage;

        /// <summary>
        /// 取文字，没有时返回文字编号
        /// </summary>
        public static string GetLanguage(string moduleID, string textID)
        {
            string text = FindText(moduleID, textID);
            return text ?? textID;
        }

        /// <summary>
        /// 语言文件中的文字，没有时为 null
        /// </summary>
        public static string FindText(string moduleID, string textID)
        {
            if (string.IsNullOrEmpty(textID)) return null;
            foreach (DataRow row in Texts.Rows)
            {
                if (string.Equals(row["ModuleID"].ToString(), moduleID, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(row["TextID"].ToString(), textID, StringComparison.OrdinalIgnoreCase))
                    return row["Text"].ToString();
            }
            return null;
        }

        /// <summary>
        /// 一个模块的全部文字，以文字编号为键
        /// </summary>
        public static PropertyCollection GetModuleTexts(string moduleID)
        {
            PropertyCollection texts = new PropertyCollection();
            foreach (DataRow row in Texts.Rows)
            {
                if (string.Equals(row["ModuleID"].ToString(), moduleID, StringComparison.OrdinalIgnoreCase))
                    texts[row["TextID"].ToString()] = row["Text"].ToString();
            }
            return texts;
        }

        private static DataTable Texts
        {
            get
            {
                if (_DtLanguage == null)
                {
                    DataSet ds = new DataSet();
                    string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language.xml");
                    if (File.Exists(file))
                        ds.ReadXml(file);
                    _DtLanguage = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
                    if (!_DtLanguage.Columns.Contains("ModuleID"))
                    {
                        _DtLanguage.Columns.Add("ModuleID");
                        _DtLanguage.Columns.Add("TextID");
                        _DtLanguage.Columns.Add("Text");
                    }
                }
                return _DtLanguage;
            }
        }
    }
}
