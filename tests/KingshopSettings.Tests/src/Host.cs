using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ServiceHost;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace KingshopSettings.Tests
{
    /// <summary>
    /// The services' stand-in for a test, answering from ksdata/, and the forms' private handlers.
    /// </summary>
    internal static class Host
    {
        public static SoapHost Start(TextWriter log)
        {
            // Windows Forms opens the display here rather than in a form's static initializer.
            new Form().Dispose();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "ksdata"), log);
            host.Start();
            Torvoza.Kingshop.Agent.Service.ServiceUrl = host.Url + "Kingshop.asmx";
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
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

        public static void Set(object form, string name, object value)
        {
            form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(form, value);
        }

        /// <summary>
        /// The calls of one operation that the stand-in logged.
        /// </summary>
        public static string[] Calls(StringWriter log, string operation)
        {
            return log.ToString().Split('\n').Where(l => l.StartsWith(operation)).ToArray();
        }

        /// <summary>
        /// Runs the action, answering each message box it shows; returns the boxes' captions and texts.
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
                        shown.Add(box.Text + ":" + string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)));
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
