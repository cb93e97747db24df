using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using Torvoza.Json;

namespace RetailOrder.Tests
{
    /// <summary>The services' answers, and the message boxes a job shows, for the tests.</summary>
    internal static class Replies
    {
        public static string Zipped(XmlElement body, DataSet data)
        {
            return "<" + body.LocalName + "Result>" + Convert.ToBase64String(RegentZip.ZIP.CompressDS(data)) + "</" + body.LocalName + "Result>";
        }

        public static string Action(object result)
        {
            return "<CallActionResult>" + SecurityElement.Escape(Converter.SerializeObject(result)) + "</CallActionResult>";
        }

        public static DataSet Table(string name, string columns, params object[][] rows)
        {
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add(name);
            foreach (string col in columns.Split(','))
                table.Columns.Add(col, col == "ID" || col == "ParentID" || col == "Type" ? typeof(int) : typeof(string));
            foreach (object[] row in rows)
                table.Rows.Add(row);
            return ds;
        }

        /// <summary>Runs the job, answering the dialog of type T that it opens.</summary>
        public static void Answering<T>(Action job, Action<T> answer) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (T dialog in Application.OpenForms.OfType<T>().Where(f => f.Visible).ToList())
                    answer(dialog);
            };
            timer.Start();
            try { job(); } finally { timer.Stop(); }
        }

        /// <summary>Runs the job, closing each message box it shows, or answering it with reply; gives back their texts.</summary>
        public static List<string> Messages(Action job, DialogResult reply = DialogResult.None)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    texts.Add(string.Join(" ", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                    if (reply == DialogResult.None) box.Close(); else box.DialogResult = reply;
                }
            };
            timer.Start();
            try { job(); } finally { timer.Stop(); }
            return texts;
        }
    }
}
