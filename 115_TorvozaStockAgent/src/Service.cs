/*
 * Wraps one shared proxy to a remote stock service and turns named actions into typed results.
 * GetService builds the proxy once under a lock and sets its credential header and timeout. Then,
 * on every call, it copies the global service URL into ServiceUrl and derives the proxy URL from
 * it. Each Get method serializes its optional argument to JSON, sends it with an action name, and
 * deserializes the reply into one of five result wrappers. The Zip variants get bytes back and
 * decompress them to a string before deserializing the same way.
 */
using System;
using Torvoza.Core;
using Torvoza.Json;
using Torvoza.Common;
using Torvoza.Stock.Agent.StockService;

namespace Torvoza.Stock.Agent
{
    public class Service
    {
        public static string ServiceUrl = string.Empty;
        /// <summary>
        /// Created lazily on first use and never disposed.
        /// </summary>
        private static RegentStock service;
        // Held while a proxy is built, so no other thread gets it before its header and timeout are set.
        private static readonly object serviceLock = new object();
        /// <summary>
        /// Returns the shared proxy. Creation happens only once, but the URL refresh below runs on
        /// each call, so a new GlobalObject.ServiceUrl value is picked up by the next request.
        /// </summary>
        public static RegentStock GetService()
        {
            lock (serviceLock)
            if (service == null)
            {
                service = new RegentStock();
                service.CredentialSoapHeaderValue = new CredentialSoapHeader() { UserName = "001", Password = "<password>", };
                service.Timeout = 3000000;
            }

            ServiceUrl = GlobalObject.ServiceUrl;
            service.Url = CommonService.GetServerUrl(service.Url, ServiceUrl);
            return service;
        }

        /// <summary>
        /// A null argument is sent as an empty string rather than being serialized, so the service
        /// receives no parameter text at all.
        /// </summary>
        private static string CallAction(string action, object value)
        {
            string pm = value == null ? string.Empty : Converter.SerializeObject(value);

            return GetService().CallAction(action, pm);
        }

        /// <summary>
        /// Handles the argument the same way as CallAction, but the service replies with bytes,
        /// which the Zip getters below unpack.
        /// </summary>
        private static byte[] CallActionZip(string action, object value)
        {
            string pm = value == null ? string.Empty : Converter.SerializeObject(value);

            return GetService().CallActionZip(action, pm);
        }

        /// <summary>
        /// The plain getters differ only in the type the JSON reply is deserialized into; the
        /// action name selects the server operation.
        /// </summary>
        public static Result GetResult(string action, object value = null)
        {
            string res = CallAction(action, value);
            return Converter.DeserializeObject<Result>(res);
        }

        public static ResultObject GetResultObject(string action, object value = null)
        {
            string res = CallAction(action, value);
            return Converter.DeserializeObject<ResultObject>(res);
        }

        public static ResultString GetResultString(string action, object value = null)
        {
            string res = CallAction(action, value);
            return Converter.DeserializeObject<ResultString>(res);
        }

        public static ResultDataTable GetDataTable(string action, object value = null)
        {
            string res = CallAction(action, value);
            return Converter.DeserializeObject<ResultDataTable>(res);
        }

        public static ResultDataSet GetResultDataSet(string action, object value = null)
        {
            string res = CallAction(action, value);
            return Converter.DeserializeObject<ResultDataSet>(res);
        }

        /// <summary>
        /// Zip getters expect the reply bytes to be a compressed string. ZipService decompresses
        /// them before they are deserialized into the same wrappers the plain getters use.
        /// </summary>
        public static Result GetResultZip(string action, object value = null)
        {
            byte[] res = CallActionZip(action, value);
            string resString = ZipService.Decompress2String(res);
            return Converter.DeserializeObject<Result>(resString);
        }

        public static ResultObject GetResultObjectZip(string action, object value = null)
        {
            byte[] res = CallActionZip(action, value);
            string resString = ZipService.Decompress2String(res);
            return Converter.DeserializeObject<ResultObject>(resString);
        }

        public static ResultString GetResultStringZip(string action, object value = null)
        {
            byte[] res = CallActionZip(action, value);
            string resString = ZipService.Decompress2String(res);
            return Converter.DeserializeObject<ResultString>(resString);
        }

        public static ResultDataTable GetDataTableZip(string action, object value = null)
        {
            byte[] res = CallActionZip(action, value);
            string resString = ZipService.Decompress2String(res);
            return Converter.DeserializeObject<ResultDataTable>(resString);
        }

        public static ResultDataSet GetResultDataSetZip(string action, object value = null)
        {
            byte[] res = CallActionZip(action, value);
            string resString = ZipService.Decompress2String(res);
            return Converter.DeserializeObject<ResultDataSet>(resString);
        }
    }
}
