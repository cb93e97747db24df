using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using ServiceHost;
using Torvoza.Eip;
using Xunit;

namespace AdjustGoods.Tests
{
    /// <summary>
    /// The flat goods adjustment form (045) on the services' stand-in.
    /// </summary>
    public class AdjustGoodsTests
    {
        [Fact]
        public void AdjustGoodsFlat_Opens_OnItsConditionsTab()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "data"), TextWriter.Null);
            host.Start(port);
            Torvoza.Fgs.Agent.Service.ServiceUrl = host.Url + "RegentWarehouse.asmx";
            Torvoza.Report.Agent.Service.ServiceUrl = host.Url;
            Exception shown = null;
            Application.ThreadException += (s, e) => shown = shown ?? e.Exception;
            using (AdjustGoodsFlatByCustVerticalForm form = new AdjustGoodsFlatByCustVerticalForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.Null(shown);
                DevExpress.XtraTab.XtraTabControl tabs = (DevExpress.XtraTab.XtraTabControl)form.Controls[0];
                Assert.Equal(0, tabs.SelectedTabPageIndex);
            }
        }
    }
}
