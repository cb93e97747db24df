/*
 * Holds the single sorting-service proxy that every wrapper in Torvoza.Sorting.Agent calls, and a
 * generic JSON action channel. GetService builds the proxy once under a lock and sets a credential
 * SOAP header and timeout on it. On every call, including the first, it then re-reads
 * GlobalObject.ServiceUrl into ServiceUrl and recomputes the proxy URL. The CallAction helpers
 * send a value as a JSON string, or an empty string when it is null. The Get... methods
 * deserialize the reply into a typed result, and the Zip forms first unpack a byte reply into a
 * string.
 */
using System;
using Torvoza.Sorting.Agent.SortingService;
using Torvoza.General.Agent;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Json;

namespace Torvoza.Sorting.Agent
{
    /// <summary>
    /// 分拣调拨服务类
    /// </summary>
    public class Service
    {
        /// <summary>
        /// One shared proxy per process, created lazily.
        /// </summary>
        private static RegentSorting service;

        // Held while a proxy is built, so no other thread gets it before its header and timeout are set.
        private static readonly object serviceLock = new object();

        /// <summary>
        /// 获取服务
        /// </summary>
        /// <returns></returns>
        public static RegentSorting GetService()
        {
            // The lock covers only the if statement that follows, so the URL refresh below runs
            // outside it.
            lock (serviceLock)
            if (service == null)
            {
                // The proxy is created only while service is null and is reused by every caller
                // after that.
                service = new RegentSorting();
                // A fixed user name and password go into a SOAP header attached to the proxy once.
                CredentialSoapHeader header = new CredentialSoapHeader();
                header.UserName = "001";
                header.Password = "<password>";
                service.CredentialSoapHeaderValue = header;
                // Timeout is in milliseconds on SOAP proxies, so 3,000,000 ms allows each call up
                // to 50 minutes.
                service.Timeout = 3000000;
            }
            // Any value assigned to ServiceUrl elsewhere is overwritten here from
            // GlobalObject.ServiceUrl on every call.
            ServiceUrl = GlobalObject.ServiceUrl;
            // The URL is recomputed on each call, so a change to GlobalObject.ServiceUrl takes
            // effect on the next GetService call.
            service.Url = CommonService.GetServerUrl(service.Url, ServiceUrl);
            return service;
        }

        #region CallAction
        /// <summary>
        /// Sends an action name and a JSON parameter, and returns the raw JSON reply.
        /// </summary>
        private static string CallAction(string action, object value)
        {
            // A null value is sent as an empty string. Any other value is serialized with
            // Converter.SerializeObject.
            string parameter = value == null ? string.Empty : Converter.SerializeObject(value);
            return GetService().CallAction(action, parameter);
        }

        /// <summary>
        /// Works like CallAction, but the service returns a compressed byte array instead of a
        /// string.
        /// </summary>
        private static byte[] CallActionZip(string action, object value)
        {
            string parameter = value == null ? string.Empty : Converter.SerializeObject(value);
            return GetService().CallActionZip(action, parameter);
        }

        /// <summary>
        /// Deserializes the reply into Result. The other non-Zip Get... methods below differ only
        /// in the target type.
        /// </summary>
        public static Result GetResult(string action, object value = null)
        {
            string jsonResult = CallAction(action, value);
            return Converter.DeserializeObject<Result>(jsonResult);
        }

        public static ResultObject GetResultObject(string action, object value = null)
        {
            string jsonResult = CallAction(action, value);
            return Converter.DeserializeObject<ResultObject>(jsonResult);
        }

        public static ResultString GetResultString(string action, object value = null)
        {
            string jsonResult = CallAction(action, value);
            return Converter.DeserializeObject<ResultString>(jsonResult);
        }

        public static ResultDataTable GetDataTable(string action, object value = null)
        {
            string jsonResult = CallAction(action, value);
            return Converter.DeserializeObject<ResultDataTable>(jsonResult);
        }

        public static ResultDataSet GetResultDataSet(string action, object value = null)
        {
            string jsonResult = CallAction(action, value);
            return Converter.DeserializeObject<ResultDataSet>(jsonResult);
        }

        /// <summary>
        /// The byte reply is unpacked to a JSON string with ZipService.Decompress2String before it
        /// is deserialized.
        /// </summary>
        public static Result GetResultZip(string action, object value = null)
        {
            byte[] buffer = CallActionZip(action, value);
            string jsonResult = ZipService.Decompress2String(buffer);
            return Converter.DeserializeObject<Result>(jsonResult);
        }

        public static ResultObject GetResultObjectZip(string action, object value = null)
        {
            byte[] buffer = CallActionZip(action, value);
            string jsonResult = ZipService.Decompress2String(buffer);
            return Converter.DeserializeObject<ResultObject>(jsonResult);
        }

        public static ResultString GetResultStringZip(string action, object value = null)
        {
            byte[] buffer = CallActionZip(action, value);
            string jsonResult = ZipService.Decompress2String(buffer);
            return Converter.DeserializeObject<ResultString>(jsonResult);
        }

        public static ResultDataTable GetDataTableZip(string action, object value = null)
        {
            byte[] buffer = CallActionZip(action, value);
            string jsonResult = ZipService.Decompress2String(buffer);
            return Converter.DeserializeObject<ResultDataTable>(jsonResult);
        }

        public static ResultDataSet GetResultDataSetZip(string action, object value = null)
        {
            byte[] buffer = CallActionZip(action, value);
            string jsonResult = ZipService.Decompress2String(buffer);
            return Converter.DeserializeObject<ResultDataSet>(jsonResult);
        }
        #endregion

        /// <summary>
        /// This field is public and static, but GetService replaces it on every call.
        /// </summary>
        public static string ServiceUrl = string.Empty;
    }
}
