using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using ServiceHost;
using Torvoza.Common;
using Xunit;

namespace Members.Tests
{
    /// <summary>
    /// The member (VIP), price-adjust and company forms, on the services' stand-in.
    /// </summary>
    public class MemberFormTests
    {
        private static SoapHost Start(TextWriter log)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "memberdata"), log);
            host.Start(port);
            Torvoza.Vip.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url;
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url;
            GlobalObject.UserID = "SYSTEM";
            return host;
        }

        private static object Invoke(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        [Fact]
        public void Forms_Open()
        {
            using (Start(new StringWriter()))
            {
                foreach (Form form in new Form[] { new Dorvitec.Vip.FormRecallbar(null), new Torvoza.Vip.IntegralTurnCardForm(), new Torvoza.Vip.VipIntegralExchangeForm(), new Torvoza.Eip.AdjustPriceForm(), new Torvoza.Base.CompanyForm() })
                {
                    form.Show();
                    Application.DoEvents();
                    form.Close();
                }
            }
        }
    }
}
