/*
 * Holds the single SOAP client shared by every agent class and offers generic action calls on top
 * of it. GetService builds the client lazily under a lock, attaching a credential header, a long
 * timeout and a server URL derived from the global setting, then hands the same instance to every
 * caller. The Get helpers serialize an optional argument to JSON, send it by action name through
 * CallAction or CallActionZip, and deserialize the reply into one of the Result types. The Zip
 * variants receive compressed bytes and turn them back into a JSON string first.
 */
using System;
using Torvoza.Core;
using Torvoza.Json;
using Torvoza.Common;
using Torvoza.Integrated.Agent.RegentIntegrated;

namespace Torvoza.Integrated.Agent
{
    public class Service
    {
        /// <summary>
        /// Shared by all threads and callers; it stays null until the first GetService call and is
        /// not reset anywhere in this class.
        /// </summary>
        private static RegentIntegrated.RegentIntegrated service = null;

        /// <summary>
        /// Kept private so that no code outside this class can take the same lock and stall client
        /// creation.
        /// </summary>
        private static readonly object serviceLock = new object();

        /// <summary>
        /// 服务地址
        /// </summary>
        public static string ServiceUrl = string.Empty;

        /// <summary>
        /// 获取服务
        /// </summary>
        /// <returns></returns>
        public static RegentIntegrated.RegentIntegrated GetService()
        {
            // The client is built once, on the first call; later changes to
            // GlobalObject.ServiceUrl do not reach an existing client. A lock makes other threads
            // wait until the client is fully set up.
            lock (serviceLock)
            if (service == null)
            {
                // The field is assigned before its setup finishes, so the null check and all the
                // setup below must stay together inside the lock.
                service = new RegentIntegrated.RegentIntegrated();

                // Every request made through this shared client carries this one credential
                // header, whichever user is working.
                CredentialSoapHeader header = new CredentialSoapHeader();
                header.UserName = "001";
                header.Password = "PASSWORD_PLACEHOLDER";

                service.CredentialSoapHeaderValue = header;
                // Like the header, this timeout is set once and applies to every later call on the
                // shared client.
                service.Timeout = 900000000;

                // The public ServiceUrl field is refreshed only here, so it shows the global
                // setting as it stood when the client was built.
                ServiceUrl = Common.GlobalObject.ServiceUrl;
                // The proxy's built-in URL is passed together with the configured one, and
                // CommonService.GetServerUrl decides the address actually used.
                service.Url = CommonService.GetServerUrl(service.Url, ServiceUrl);
            }

            return service;
        }

        private static string CallAction(string action, object value)
        {
            // A null argument is sent as an empty string rather than as serialized JSON, so
            // actions called without a value get no payload.
            string json = value == null ? string.Empty : Converter.SerializeObject(value);

            return GetService().CallAction(action, json);
        }

        private static byte[] CallActionZip(string action, object value)
        {
            string json = value == null ? string.Empty : Converter.SerializeObject(value);

            return GetService().CallActionZip(action, json);
        }

        public static Result GetResult(string action, object value = null)
        {
            string json = CallAction(action, value);

            // The reply is read as JSON for a Result; the other plain helpers differ only in the
            // type they deserialize into.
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

        public static Result GetResultZip(string action, object value = null)
        {
            // Same request as the plain helpers, but the reply arrives as compressed bytes.
            byte[] result = CallActionZip(action, value);

            // Decompressed into the JSON string before deserializing, so the Zip helpers return
            // the same result types as the plain ones.
            string json = ZipService.Decompress2String(result);

            return Converter.DeserializeObject<Result>(json);
        }

        public static ResultObject GetResultObjectZip(string action, object value = null)
        {
            byte[] result = CallActionZip(action, value);

            string json = ZipService.Decompress2String(result);

            return Converter.DeserializeObject<ResultObject>(json);
        }

        public static ResultString GetResultStringZip(string action, object value = null)
        {
            byte[] result = CallActionZip(action, value);

            string json = ZipService.Decompress2String(result);

            return Converter.DeserializeObject<ResultString>(json);
        }

        public static ResultDataTable GetDataTableZip(string action, object value = null)
        {
            byte[] result = CallActionZip(action, value);

            string json = ZipService.Decompress2String(result);

            return Converter.DeserializeObject<ResultDataTable>(json);
        }

        public static ResultDataSet GetResultDataSetZip(string action, object value = null)
        {
            byte[] result = CallActionZip(action, value);

            string json = ZipService.Decompress2String(result);

            return Converter.DeserializeObject<ResultDataSet>(json);
        }
    }
}
