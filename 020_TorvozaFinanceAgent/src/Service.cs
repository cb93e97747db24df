/*
 * Holds the one finance web service proxy shared by every agent class, plus the JSON action
 * helpers built on it. GetService builds the proxy once, under a lock, with a credential SOAP
 * header and a timeout. On every call it then reads the current server address from GlobalObject
 * and resets the proxy's Url, so a changed address applies to the next call without a rebuild. The
 * Get* helpers serialize an argument to JSON, call CallAction or CallActionZip, and deserialize
 * the reply into one of the Result types. The Zip variants first decompress the reply bytes to a
 * string with ZipService.
 */
using System;
using Torvoza.Common;
using Torvoza.Core;

namespace Torvoza.Finance.Agent
{
    public class Service
    {
        /// <summary>
        /// Null until the first GetService call; after that, the same instance is returned to every
        /// caller.
        /// </summary>
        private static FinanceWebService.RegentFinance service;
        // Held while a proxy is built, so no other thread gets it before its header and timeout are set.
        private static readonly object serviceLock = new object();

        /// <summary>
        /// Copy of GlobalObject.ServiceUrl, refreshed at each GetService call.
        /// </summary>
        public static string ServiceUrl = string.Empty;

        public static FinanceWebService.RegentFinance GetService()
        {
            // The lock covers only the null check and the construction; the Url lines below run
            // after it is released.
            lock (serviceLock)
            if (service == null)
            {
                service = new FinanceWebService.RegentFinance();
                FinanceWebService.CredentialSoapHeader header = new Finance.Agent.FinanceWebService.CredentialSoapHeader();
                header.UserName = "001";
                header.Password = "<service-password>";
                service.CredentialSoapHeaderValue = header;
                // Set once at construction; later calls change only the Url.
                service.Timeout = 3000000;
            }
            ServiceUrl = GlobalObject.ServiceUrl;
            // The proxy's current Url and the global address are both passed in, and the result
            // replaces the Url on every call.
            service.Url = CommonService.GetServerUrl(service.Url, ServiceUrl);
            return service;
        }

        private static string CallAction(string action, object value)
        {
            // A null value is sent as an empty string, not as the JSON literal null.
            string data = value == null ? string.Empty : Json.Converter.SerializeObject(value);
            return GetService().CallAction(action, data);
        }

        private static byte[] CallActionZip(string action, object value)
        {
            string data = value == null ? string.Empty : Json.Converter.SerializeObject(value);
            return GetService().CallActionZip(action, data);
        }

        public static Result GetResult(string action, object value = null)
        {
            string jsonData = CallAction(action, value);
            // These helpers differ only in the type the JSON reply is read into.
            return Json.Converter.DeserializeObject<Result>(jsonData);
        }

        public static ResultObject GetResultObject(string action, object value = null)
        {
            string jsonData = CallAction(action, value);
            return Json.Converter.DeserializeObject<ResultObject>(jsonData);
        }

        public static ResultString GetResultString(string action, object value = null)
        {
            string jsonData = CallAction(action, value);
            return Json.Converter.DeserializeObject<ResultString>(jsonData);
        }

        public static ResultDataTable GetDataTable(string action, object value = null)
        {
            string jsonData = CallAction(action, value);
            return Json.Converter.DeserializeObject<ResultDataTable>(jsonData);
        }

        public static ResultDataSet GetResultDataSet(string action, object value = null)
        {
            string jsonData = CallAction(action, value);
            return Json.Converter.DeserializeObject<ResultDataSet>(jsonData);
        }

        public static Result GetResultZip(string action, object value = null)
        {
            byte[] data = CallActionZip(action, value);
            // Zip replies are byte arrays that must be decompressed to JSON text before they can
            // be read.
            string jsonData = ZipService.Decompress2String(data);
            return Json.Converter.DeserializeObject<Result>(jsonData);
        }

        public static ResultObject GetResultObjectZip(string action, object value = null)
        {
            byte[] data = CallActionZip(action, value);
            string jsonData = ZipService.Decompress2String(data);
            return Json.Converter.DeserializeObject<ResultObject>(jsonData);
        }

        public static ResultString GetResultStringZip(string action, object value = null)
        {
            byte[] data = CallActionZip(action, value);
            string jsonData = ZipService.Decompress2String(data);
            return Json.Converter.DeserializeObject<ResultString>(jsonData);
        }

        public static ResultDataTable GetDataTableZip(string action, object value = null)
        {
            byte[] data = CallActionZip(action, value);
            string jsonData = ZipService.Decompress2String(data);
            return Json.Converter.DeserializeObject<ResultDataTable>(jsonData);
        }

        public static ResultDataSet GetResultDataSetZip(string action, object value = null)
        {
            byte[] data = CallActionZip(action, value);
            string jsonData = ZipService.Decompress2String(data);
            return Json.Converter.DeserializeObject<ResultDataSet>(jsonData);
        }
    }
}
