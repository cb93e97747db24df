// Stand-in for the VIP OSP SDK's base types (Osp.Sdk.Base, Osp.Sdk.Exception, Osp.Sdk.Util): the serializer
// contract of the generated helpers, the client stub that calls the platform, its exception and time conversion.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Osp.Sdk.Exception;

namespace Osp.Sdk.Base
{
    public interface TBeanSerializer<T>
    {
        void Read(T structs, Protocol.Protocol iprot);
        void Write(T structs, Protocol.Protocol oprot);
        void Validate(T bean);
    }

    /// <summary>
    /// Calls one service of the platform: POST {address}?service=..&amp;version=..&amp;method=.. with the argument
    /// struct as JSON; the reply is {"returnCode":"0","result":...} or an error code with "returnMessage".
    /// The address is the appSetting OspAddress unless a program sets Address.
    /// </summary>
    public class OspRestStub
    {
        private readonly string serviceName, version;
        private string method;
        private JObject reply;

        public OspRestStub(string serviceName, string version)
        {
            this.serviceName = serviceName;
            this.version = version;
        }

        private static string address;

        public static string Address
        {
            get { return address ?? ConfigurationManager.AppSettings["OspAddress"]; }
            set { address = value; }
        }

        public void InitInvocation(string method)
        {
            this.method = method;
            reply = null;
        }

        public void SendBase<T>(T args, TBeanSerializer<T> helper)
        {
            if (string.IsNullOrEmpty(Address)) throw new OspException("config", "no OspAddress setting");
            Protocol.Protocol oprot = new Protocol.Protocol();
            helper.Write(args, oprot);
            string url = Address + "?service=" + Uri.EscapeDataString(serviceName) + "&version=" + Uri.EscapeDataString(version)
                + "&method=" + Uri.EscapeDataString(method);
            string body;
            try
            {
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                    body = client.UploadString(url, oprot.Written.ToString(Formatting.None));
                }
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream(), Encoding.UTF8)) body = reader.ReadToEnd();
            }
            try { reply = JObject.Parse(body); }
            catch (JsonException) { throw new OspException("reply", "the platform's reply is no JSON: " + body); }
        }

        public void ReceiveBase<T>(T result, TBeanSerializer<T> helper)
        {
            string code = (string)reply["returnCode"];
            if (code != "0") throw new OspException(code, (string)reply["returnMessage"]);
            helper.Read(result, new Protocol.Protocol(reply["result"], true));
        }
    }
}

namespace Osp.Sdk.Exception
{
    public class OspException : System.Exception
    {
        public OspException() { }

        public OspException(string returnCode, string returnMessage) : base(returnCode + ": " + returnMessage)
        {
            ReturnCode = returnCode;
        }

        public string ReturnCode { get; private set; }
    }
}

namespace Osp.Sdk.Util
{
    /// <summary>Times travel as milliseconds since 1970-01-01 UTC.</summary>
    public static class TimeUtil
    {
        public static long ToUnixTime(DateTime time)
        {
            return new DateTimeOffset(time).ToUnixTimeMilliseconds();
        }

        public static DateTime FromUnixTime(long milliseconds)
        {
            return DateTimeOffset.FromUnixTimeMilliseconds(milliseconds).LocalDateTime;
        }
    }
}
