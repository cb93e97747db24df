using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Client.Tests
{
    /// <summary>
    /// Answers one call of the RegentCommon service on 127.0.0.1 with a compressed DataSet, as the
    /// service does, and points the agent's ServiceUrl at it.
    /// </summary>
    internal sealed class FakeCommonService : IDisposable
    {
        private readonly HttpListener _Listener = new HttpListener();
        public readonly Task<string> Request;

        public FakeCommonService(string method, DataSet reply)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _Listener.Start();
            string result = Convert.ToBase64String(RegentZip.ZIP.CompressDS(reply));
            Request = Task.Run(() =>
            {
                HttpListenerContext context = _Listener.GetContext();
                string request = new StreamReader(context.Request.InputStream).ReadToEnd();
                byte[] body = Encoding.UTF8.GetBytes(
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                    "<" + method + "Response xmlns=\"http://tempuri.org/\"><" + method + "Result>" + result + "</" + method + "Result></" + method + "Response></soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
                return request;
            });
            Torvoza.Com.Agent.Service.ServiceUrl = "http://127.0.0.1:" + port + "/RegentCommon.asmx";
        }

        public void Dispose()
        {
            _Listener.Close();
        }
    }
}
