using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Core.Tests
{
    public class AMAgentTests
    {
        [Fact]
        public void VipTemplate_SendsItsArgumentsToServiceUrl_AndReturnsTheReply()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                Task<string> served = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    string request = new StreamReader(context.Request.InputStream).ReadToEnd();
                    string action = context.Request.Headers["SOAPAction"];
                    byte[] reply = Encoding.UTF8.GetBytes(
                        "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                        "<VipTemplateResponse xmlns=\"http://tempuri.org/\"><VipTemplateResult>sent</VipTemplateResult></VipTemplateResponse></soap:Body></soap:Envelope>");
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                    return action + request;
                });

                Torvoza.AM.Agent.Service.ServiceUrl = "http://127.0.0.1:" + port + "/amservice.asmx";
                string result = Torvoza.AM.Agent.Service.VipTemplate("wx-001", "Silver", "Gold");

                Assert.Equal("sent", result);
                string sent = served.Result;
                Assert.Contains("http://tempuri.org/VipTemplate", sent);
                Assert.Contains("<vip>wx-001</vip>", sent);
                Assert.Contains("<CurrentGrade>Gold</CurrentGrade>", sent);
            }
        }
    }
}
