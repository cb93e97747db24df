using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Comvip.Tests
{
    /// <summary>
    /// The platform's address on 127.0.0.1 for one test: records each call's query and body and answers with
    /// the reply that the test gives.
    /// </summary>
    public sealed class PlatformEndpoint : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        public readonly List<string> Queries = new List<string>();
        public readonly List<string> Bodies = new List<string>();
        public string Url { get; private set; }

        public PlatformEndpoint(int status, string reply)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            thread = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        Queries.Add(context.Request.Url.Query);
                        using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) Bodies.Add(reader.ReadToEnd());
                        byte[] bytes = Encoding.UTF8.GetBytes(reply);
                        context.Response.StatusCode = status;
                        context.Response.ContentType = "application/json";
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
