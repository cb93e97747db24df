using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Torvoza.Eip
{
    /// <summary>
    /// 界面设置的本地读写：每个窗体一个节点，存于程序目录下的 LocalData.xml
    /// </summary>
    public static class LocalDataOper
    {
        private static string FilePath => Path.Combine(Application.StartupPath, "LocalData.xml");

        public static string ReadDataXml(string formName, string key)
        {
            if (!File.Exists(FilePath))
                return string.Empty;
            return XDocument.Load(FilePath).Root.Element(formName)?.Element(key)?.Value ?? string.Empty;
        }

        public static void WriteDataXml(string formName, string key, string value)
        {
            XDocument doc = File.Exists(FilePath) ? XDocument.Load(FilePath) : new XDocument(new XElement("LocalData"));
            XElement form = doc.Root.Element(formName);
            if (form == null)
                doc.Root.Add(form = new XElement(formName));
            form.SetElementValue(key, value);
            doc.Save(FilePath);
        }
    }
}
