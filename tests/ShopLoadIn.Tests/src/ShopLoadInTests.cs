using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ServiceHost;
using Torvoza.Common;
using Torvoza.Eip;
using Xunit;

// The form and the agents share static settings, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShopLoadIn.Tests
{
    /// <summary>
    /// 店铺调入 (011): the receipt of goods that another shop sent, on the services' stand-in.
    /// </summary>
    public class ShopLoadInTests
    {
        private static SoapHost Start(TextWriter log)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "loadindata"), log);
            host.Start(port);
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Com.Agent.Service.ServiceUrl = host.Url + "RegentCommon.asmx";
            Torvoza.General.Agent.Service.ServiceUrl = host.Url;
            GlobalObject.UserID = "SYSTEM";
            GlobalObject.ShopID = "A1";
            CacheManager.MaxSizeCount = 2;
            return host;
        }

        private static T Field<T>(object form, string name)
        {
            return (T)typeof(ShopLoadInForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        [Fact]
        public void Find_ListsTheBillsOfTheShopTypedInTheFilter_AndShowsTheFocusedOne()
        {
            StringWriter log = new StringWriter();
            using (Start(log))
            using (ShopLoadInForm form = new ShopLoadInForm())
            {
                form.Show();
                Control filter = Field<Control>(form, "shopLoadInFilter1");
                filter.Controls.Cast<Control>().First(c => c.Name == "TinShop").Text = "A1";
                Field<SimpleButton>(form, "btnFind").PerformClick();

                string call = log.ToString().Split('\n').First(l => l.StartsWith("MathodRoutingFind("));
                Assert.Contains("<ID>TinShop</ID>", call);
                Assert.Contains("<Data>A1</Data>", call);
                Assert.Equal(2, ((DataTable)form.DataSource).Rows.Count);
                Assert.Equal("SI0001", Field<Control>(form, "txtShopTinID").Text);
            }
        }
    }
}
