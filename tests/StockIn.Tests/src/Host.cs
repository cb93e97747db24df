using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ServiceHost;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace StockIn.Tests
{
    /// <summary>
    /// The services' stand-in answering from ServiceHost's data/, and the form's private members.
    /// </summary>
    internal static class Host
    {
        public static SoapHost Start(TextWriter log)
        {
            new Form().Dispose();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "data"), log);
            host.Start();
            Torvoza.Common.GlobalObject.UserID = "SYSTEM";
            Torvoza.Common.GlobalObject.ServiceUrl = host.Url;
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Wms.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Report.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url;
            Torvoza.General.Agent.Service.ServiceUrl = host.Url.TrimEnd('/');
            Torvoza.Eip.CacheManager.MaxSizeCount = 3;
            Torvoza.Eip.AccessRightManager.Init("SYSTEM");
            return host;
        }

        public static object Run(object form, string method, params object[] args)
        {
            MethodInfo info = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try { return info.Invoke(form, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static string[] Calls(StringWriter log, string operation)
        {
            lock (log) return log.ToString().Split('\n').Where(l => l.StartsWith(operation)).ToArray();
        }

        /// <summary>
        /// Runs the action, answering each message box it shows; returns the boxes' texts.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        shown.Add(box.Text + ":" + (text == null ? string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) : text.GetValue(box)));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }
    }
}
