using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using ServiceHost;
using Xunit;

namespace ServiceHost.Tests
{
    public class ServiceHostTests
    {
        private static SoapHost Start(TextWriter log)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "data"), log);
            host.Start(port);
            return host;
        }

        [Fact]
        public void AnAgentCall_ReachesTheHost_ReadsBackItsDataFile_AndIsLogged()
        {
            StringWriter log = new StringWriter();
            using (SoapHost host = Start(log))
            {
                Torvoza.AM.Agent.Service.ServiceUrl = host.Url + "amservice.asmx";

                Assert.Equal("{\"code\":\"1\",\"msg\":\"\"}", Torvoza.AM.Agent.Service.VipTemplate("wx-001", "Silver", "Gold"));
                Assert.Equal("", Torvoza.AM.Agent.Service.changeReturnApplyStatus("c1", "R001", 2));
                Assert.Contains("VipTemplate(vip=wx-001, OriginalGrade=Silver, CurrentGrade=Gold)", log.ToString());
                Assert.Contains("changeReturnApplyStatus(checkCode=c1, retailOrderID=R001, status=2)", log.ToString());
            }
        }
    }
}
