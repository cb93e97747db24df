/*
 * Holds one shared web service proxy and the helpers that call named actions on it.
 * GetCommonService builds the proxy once and attaches a credential header and timeout. On every
 * call it resets the proxy's Url from ServiceUrl, so a new ServiceUrl takes effect on the next
 * call. The action helpers turn an argument object into JSON text, call CallAction or
 * CallActionZip, and deserialize the reply into a result type. The Zip forms first turn the
 * returned bytes back into a string with ZipService.Decompress2String.
 */
namespace Torvoza.Com.Agent
{
    using Torvoza.Com.Agent.RegentCommon;
    using Torvoza.Core;
    using Torvoza.Json;

    public class Service
    {
        /// <summary>
        /// Created lazily by GetCommonService and reused for every later call.
        /// </summary>
        private static RegentCommon.RegentCommon commonService;
        /// <summary>
        /// Passed to CommonService.GetServerUrl, together with the proxy's current Url, each time
        /// GetCommonService runs.
        /// </summary>
        public static string ServiceUrl = string.Empty;
        // Held while a proxy is built, so no other thread gets it before its header and timeout are set.
        private static readonly object serviceLock = new object();

        public static RegentCommon.RegentCommon GetCommonService()
        {
            lock (serviceLock)
            if (commonService == null)
            {
                commonService = new RegentCommon.RegentCommon();
                CredentialSoapHeader header = new CredentialSoapHeader();
                header.UserName = "001";
                header.Password = "<password>";
                commonService.CredentialSoapHeaderValue = header;
                // Set only when the proxy is first created; 0x2dc6c0 equals 3,000,000.
                commonService.Timeout = 0x2dc6c0;
            }

            // Runs on every call, not only on creation, so changes to ServiceUrl reach the shared
            // proxy.
            commonService.Url = CommonService.GetServerUrl(commonService.Url, ServiceUrl);
            return commonService;
        }

        private static string CallAction(string action, object value)
        {
            // A null value is sent as an empty string rather than serialized.
            string targetPara = value == null ? string.Empty : Converter.SerializeObject(value);
            return GetCommonService().CallAction(action, targetPara);
        }

        private static byte[] CallActionZip(string action, object value)
        {
            string targetPara = value == null ? string.Empty : Converter.SerializeObject(value);
            return GetCommonService().CallActionZip(action, targetPara);
        }

        /// <summary>
        /// The five plain helpers differ only in the type the JSON reply is deserialized into; each
        /// makes one round trip through CallAction.
        /// </summary>
        public static Result GetResult(string action, object value = null)
        {
            string json = CallAction(action, value);
            return Converter.DeserializeObject<Result>(json);
        }

        public static ResultObject GetResultObject(string action, object value = null)
        {
            string json = CallAction(action, value);
            return Converter.DeserializeObject<ResultObject>(json);
        }

        public static ResultString GetResultString(string action, object value = null)
        {
            string json = CallAction(action, value);
            return Converter.DeserializeObject<ResultString>(json);
        }

        public static ResultDataTable GetDataTable(string action, object value = null)
        {
            string json = CallAction(action, value);
            return Converter.DeserializeObject<ResultDataTable>(json);
        }

        public static ResultDataSet GetResultDataSet(string action, object value = null)
        {
            string json = CallAction(action, value);
            return Converter.DeserializeObject<ResultDataSet>(json);
        }

        /// <summary>
        /// The Zip helpers mirror the plain ones, but fetch bytes through CallActionZip and turn
        /// them into a JSON string with ZipService.Decompress2String before deserializing.
        /// </summary>
        public static Result GetResultZip(string action, object value = null)
        {
            byte[] values = CallActionZip(action, value);
            string json = ZipService.Decompress2String(values);
            return Converter.DeserializeObject<Result>(json);
        }

        public static ResultObject GetResultObjectZip(string action, object value = null)
        {
            byte[] values = CallActionZip(action, value);
            string json = ZipService.Decompress2String(values);
            return Converter.DeserializeObject<ResultObject>(json);
        }

        public static ResultString GetResultStringZip(string action, object value = null)
        {
            byte[] values = CallActionZip(action, value);
            string json = ZipService.Decompress2String(values);
            return Converter.DeserializeObject<ResultString>(json);
        }

        public static ResultDataTable GetDataTableZip(string action, object value = null)
        {
            byte[] values = CallActionZip(action, value);
            string json = ZipService.Decompress2String(values);
            return Converter.DeserializeObject<ResultDataTable>(json);
        }

        public static ResultDataSet GetResultDataSetZip(string action, object value = null)
        {
            byte[] values = CallActionZip(action, value);
            string json = ZipService.Decompress2String(values);
            return Converter.DeserializeObject<ResultDataSet>(json);
        }
    }
}
