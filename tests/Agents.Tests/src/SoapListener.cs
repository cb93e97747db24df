using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace Agents.Tests
{
    /// <summary>
    /// A web service on 127.0.0.1 for one test: records each SOAP request and answers it with the body
    /// that the test gives for the operation.
    /// </summary>
    public sealed class SoapListener : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Func<XmlElement, string> answer;
        public readonly List<string> Paths = new List<string>();
        public readonly List<XmlDocument> Requests = new List<XmlDocument>();
        public readonly string Url;

        public SoapListener(Func<XmlElement, string> answer)
        {
            this.answer = answer;
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/ws";
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                ns.AddNamespace("s", "http://schemas.xmlsoap.org/soap/envelope/");
                XmlElement body = (XmlElement)request.SelectSingleNode("/s:Envelope/s:Body/*", ns);
                lock (Requests)
                {
                    Paths.Add(context.Request.Url.AbsolutePath);
                    Requests.Add(request);
                }
                byte[] reply = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>"
                    + "<" + body.LocalName + "Response xmlns=\"" + body.NamespaceURI + "\">" + answer(body) + "</" + body.LocalName + "Response></soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = reply.Length;
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// The text of a request parameter, by name.
        /// </summary>
        public static string Arg(XmlElement body, string name)
        {
            foreach (XmlNode node in body.ChildNodes)
                if (node.LocalName == name) return node.InnerText;
            return null;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
