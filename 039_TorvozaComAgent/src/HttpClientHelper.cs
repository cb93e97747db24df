/*
 * Hands GET and POST calls to members named by assembly file, type and method through
 * General.InvokeMember, casting what it returns to string.
 */
using Torvoza.General.Agent;
using Newtonsoft.Json;

namespace Torvoza.Com.Agent
{
    public class HttpClientHelper
    {
        public static string GetResponse(string url, string contentType = "application/json")
        {
            object[] parms = { url, contentType };

            // The cast throws InvalidCastException if the invoked call returns a non-null value
            // that is not a string.
            return (string)Torvoza.General.Agent.General.InvokeMember("Torvoza.Common.Bll.dll", "Torvoza.Common.Bll.HttpClientHelper", "GetResponse", parms);
        }

        public static string PostResponse(string url, string postData, string contentType = "application/json", System.Collections.Generic.Dictionary<string, string> dicHeaders = null)
        {
            // With no headers an empty string is passed instead of serialized JSON, so the call
            // always sends four arguments.
            var strHeaders = string.Empty;
            if (dicHeaders != null)
            {
                strHeaders = JsonConvert.SerializeObject(dicHeaders);
            }

            object[] parms = { url, postData, contentType, strHeaders };
            return (string)Torvoza.General.Agent.General.InvokeMember("Torvoza.Common.Bll.dll", "Torvoza.Common.Bll.HttpClientHelper", "PostResponse", parms);
        }
    }
}
