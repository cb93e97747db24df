/*
 * Holds one shared SOAP proxy to the POS web service for all agent classes and routes generic JSON
 * actions through it. GetService builds the proxy on first use under serviceLock and attaches a
 * credential header and a timeout. On every call it also copies GlobalObject.ServiceUrl into
 * ServiceUrl and recomputes the proxy's Url with CommonService.GetServerUrl. The private
 * CallAction and CallActionZip serialize the argument to JSON and call the proxy, and the public
 * methods deserialize the reply into typed result wrappers; the Zip forms first decompress a byte
 * reply into a JSON string.
 */
using System;
using Torvoza.Common;
using Torvoza.Core;

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// WebService引用
    /// </summary>
    public class Service
    {
        /// <summary>
        /// 服务
        /// </summary>
        private static PosService.RegentPos service = null;
        // Held while a proxy is built, so no other thread gets it before its header and timeout are set.
        private static readonly object serviceLock = new object();

        /// <summary>
        /// 获取服务
        /// </summary>
        public static PosService.RegentPos GetService()
        {
            // The lock covers only the null check and the construction block; the URL lines after
            // it run on every call, outside the lock.
            lock (serviceLock)
            if (service == null)
            {
                service = new Torvoza.Pos.Agent.PosService.RegentPos();
                // The credential header is set on the proxy once and is then sent with every call
                // made through that instance.
                PosService.CredentialSoapHeader Header = new PosService.CredentialSoapHeader();
                Header.UserName = "001";
                Header.Password = "PASSWORD_PLACEHOLDER";
                service.CredentialSoapHeaderValue = Header;
                // Timeout is set only here, at construction, so later calls keep this value.
                service.Timeout = 3000000;
            }

            // ServiceUrl is overwritten from GlobalObject on every call, so assigning ServiceUrl
            // directly does not change the next request; GlobalObject.ServiceUrl is the value that
            // counts. The current service.Url is also passed to GetServerUrl, so the new URL is
            // computed from the previous one.
            ServiceUrl = GlobalObject.ServiceUrl;

            // 获取地址
            service.Url = CommonService.GetServerUrl(service.Url, ServiceUrl);

            // The same instance goes to every caller, so a change one caller makes to it is seen
            // by all.
            return service;
        }

        /// <summary>
        /// 服务地址
        /// </summary>
        public static string ServiceUrl = string.Empty;

        /// <summary>
        /// 调用方法
        /// </summary>
        private static string CallAction(string action, object value)
        {
            // A null value is sent as an empty string rather than serialized JSON; anything else
            // goes through Torvoza.Json.Converter.
            string param = value == null ? string.Empty : Torvoza.Json.Converter.SerializeObject(value);
            // Each action goes through GetService, so every call also re-applies the current
            // server URL.
            return GetService().CallAction(action, param);
        }

        /// <summary>
        /// 压缩调用方法
        /// </summary>
        private static byte[] CallActionZip(string action, object value)
        {
            string param = value == null ? string.Empty : Torvoza.Json.Converter.SerializeObject(value);
            return GetService().CallActionZip(action, param);
        }

        #region 获取结果

        /// <summary>
        /// 获取通用结果
        /// </summary>
        public static Result GetResult(string action, object value = null)
        {
            string json = CallAction(action, value);
            // The reply is JSON text deserialized into Result; the sibling methods in this region
            // differ only in the target type.
            return Torvoza.Json.Converter.DeserializeObject<Result>(json);
        }

        /// <summary>
        /// 获取对象值
        /// </summary>
        public static ResultObject GetResultObject(string action, object value = null)
        {
            string json = CallAction(action, value);
            return Torvoza.Json.Converter.DeserializeObject<ResultObject>(json);
        }

        /// <summary>
        /// 获取字符串值
        /// </summary>
        public static ResultString GetResultString(string action, object value = null)
        {
            string json = CallAction(action, value);
            return Torvoza.Json.Converter.DeserializeObject<ResultString>(json);
        }

        /// <summary>
        /// 获取数据表
        /// </summary>
        public static ResultDataTable GetDataTable(string action, object value = null)
        {
            string json = CallAction(action, value);
            return Torvoza.Json.Converter.DeserializeObject<ResultDataTable>(json);
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        public static ResultDataSet GetResultDataSet(string action, object value = null)
        {
            string json = CallAction(action, value);
            return Torvoza.Json.Converter.DeserializeObject<ResultDataSet>(json);
        }
       
        #endregion
       

        #region 获取结果

        /// <summary>
        /// 获取通用结果
        /// </summary>
        public static Result GetResultZip(string action, object value = null)
        {
            byte[] buf = CallActionZip(action, value);
            // The Zip variants get bytes from CallActionZip and unpack them to a JSON string with
            // ZipService.Decompress2String before deserializing into the same wrapper types as the
            // plain variants.
            string json = ZipService.Decompress2String(buf);
            return Torvoza.Json.Converter.DeserializeObject<Result>(json);
        }

        /// <summary>
        /// 获取对象值
        /// </summary>
        public static ResultObject GetResultObjectZip(string action, object value = null)
        {
            byte[] buf = CallActionZip(action, value);
            string json = ZipService.Decompress2String(buf);
            return Torvoza.Json.Converter.DeserializeObject<ResultObject>(json);
        }

        /// <summary>
        /// 获取字符串值
        /// </summary>
        public static ResultString GetResultStringZip(string action, object value = null)
        {
            byte[] buf = CallActionZip(action, value);
            string json = ZipService.Decompress2String(buf);
            return Torvoza.Json.Converter.DeserializeObject<ResultString>(json);
        }

        /// <summary>
        /// 获取数据表
        /// </summary>
        public static ResultDataTable GetDataTableZip(string action, object value = null)
        {
            byte[] buf = CallActionZip(action, value);
            string json = ZipService.Decompress2String(buf);
            return Torvoza.Json.Converter.DeserializeObject<ResultDataTable>(json);
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        public static ResultDataSet GetResultDataSetZip(string action, object value = null)
        {
            byte[] buf = CallActionZip(action, value);
            string json = ZipService.Decompress2String(buf);
            return Torvoza.Json.Converter.DeserializeObject<ResultDataSet>(json);
        }

        #endregion
    }
}
