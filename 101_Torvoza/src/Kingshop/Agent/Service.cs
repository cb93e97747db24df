/*
 * Holds lazily created, shared SOAP proxies for four remote services, plus generic action calls on
 * the Kingshop proxy. Each Get...Service method builds its proxy once under serviceLock, attaching
 * a CredentialSoapHeader. It then recomputes the proxy's Url from ServiceUrl on every call and
 * returns the same instance. The generic calls serialize an argument object with Converter and
 * send it with an action name through CallAction or CallActionZip. The string reply, decompressed
 * first in the Zip variants, is deserialized into the requested Result type.
 */
using System;
using Torvoza.Kingshop.Agent.RegentKingshop;
using Torvoza.Core;
using Torvoza.Json;

namespace Torvoza.Kingshop.Agent
{
    public class Service
    {
        /// <summary>
        /// Created on the first GetKingshopService call and then shared by all callers of these
        /// static methods.
        /// </summary>
        private static RegentKingshop.Kingshop KingshopService;
        private static RegentCommon.RegentCommon commonService;
        private static TalviNo.RegentWarehouse fgsService;
        private static RegentReport.RegentReport reportService;
        // Held while a proxy is built, so no other thread gets it before its header is set.
        private static readonly object serviceLock = new object();
        /// <summary>
        /// Public and mutable; read by every Get...Service method each time it sets the proxy's
        /// Url.
        /// </summary>
        public static string ServiceUrl = String.Empty;


        /// <summary>
        /// 获取库胜服务
        /// </summary>
        public static RegentKingshop.Kingshop GetKingshopService()
        {
            // The lock covers only the if block below: creation and header setup are serialized,
            // while the Timeout and Url assignments after it run on every call outside the lock.
            lock (serviceLock)
            if (KingshopService == null)
            {
                KingshopService = new RegentKingshop.Kingshop();
                // The header type is found by reflection from the declared type of the proxy's
                // CredentialSoapHeaderValue property, created with Activator and filled by
                // property name; GetFgsService and GetReportService build the same kind of header
                // with the generated type directly.
                var type = Type.GetType(KingshopService.GetType().GetProperty("CredentialSoapHeaderValue").PropertyType.FullName);
                var credentialSoapHeader = Activator.CreateInstance(type);
                type.GetProperty("UserName").SetValue(credentialSoapHeader, "001", null);
                type.GetProperty("Password").SetValue(credentialSoapHeader, "<password>", null);

                KingshopService.GetType().GetProperty("CredentialSoapHeaderValue").SetValue(KingshopService, credentialSoapHeader, null);
            }
            // 24 * 60 * 60 * 1000 = 86,400,000 milliseconds, a 24-hour timeout, reapplied on every
            // fetch.
            KingshopService.Timeout = 24 * 60 * 60 * 1000;
            // The proxy's current Url is passed in with ServiceUrl, so the value computed on the
            // previous call is the input to the next one.
            KingshopService.Url = CommonService.GetServerUrl(KingshopService.Url, ServiceUrl);
            return KingshopService;
        }

        /// <summary>
        /// 获取库胜公共服务
        /// </summary>
        public static RegentCommon.RegentCommon GetCommonService()
        {
            lock (serviceLock)
            if (commonService == null)
            {
                commonService = new RegentCommon.RegentCommon();
                var type = Type.GetType(commonService.GetType().GetProperty("CredentialSoapHeaderValue").PropertyType.FullName);
                var credentialSoapHeader = Activator.CreateInstance(type);
                type.GetProperty("UserName").SetValue(credentialSoapHeader, "001", null);
                type.GetProperty("Password").SetValue(credentialSoapHeader, "<password>", null);

                commonService.GetType().GetProperty("CredentialSoapHeaderValue").SetValue(commonService, credentialSoapHeader, null);
            }

            // Unlike the Kingshop proxy, the common service gets no Timeout override here.
            commonService.Url = CommonService.GetServerUrl(commonService.Url, ServiceUrl);
            return commonService;
        }

        public static TalviNo.RegentWarehouse GetFgsService()
        {
            lock (serviceLock)
            if (fgsService == null)
            {
                fgsService = new TalviNo.RegentWarehouse();
                var credentialSoapHeader = new TalviNo.CredentialSoapHeader();
                credentialSoapHeader.UserName = "001";
                credentialSoapHeader.Password = "<password>";

                fgsService.CredentialSoapHeaderValue = credentialSoapHeader;
            }

            fgsService.Url = CommonService.GetServerUrl(fgsService.Url, ServiceUrl);
            return fgsService;
        }

        public static RegentReport.RegentReport GetReportService()
        {
            lock (serviceLock)
            if (reportService == null)
            {
                reportService = new RegentReport.RegentReport();
                var credentialSoapHeader = new RegentReport.CredentialSoapHeader();
                credentialSoapHeader.UserName = "001";
                credentialSoapHeader.Password = "<password>";

                reportService.CredentialSoapHeaderValue = credentialSoapHeader;
            }

            reportService.Url = CommonService.GetServerUrl(reportService.Url, ServiceUrl);
            return reportService;
        }

        private static string CallKingshopAction(string action, object value)
        {
            // A null argument is sent as an empty string rather than serialized; any other object,
            // including the anonymous objects built by the agent classes, goes through
            // Converter.SerializeObject.
            var valueStr = value == null ? String.Empty : Converter.SerializeObject(value);
            var ret = GetKingshopService().CallAction(action, valueStr);

            return ret;
        }


        private static byte[] CallKingshopActionZip(string action, object value)
        {
            var valueStr = value == null ? String.Empty : Converter.SerializeObject(value);
            // Only the reply is compressed: the request string is built exactly as in
            // CallKingshopAction, and the returned byte array is left for the caller to
            // decompress.
            var ret = GetKingshopService().CallActionZip(action, valueStr);

            return ret;
        }

        /// <summary>
        /// Each plain Get... method pairs the string action call with one Result type to
        /// deserialize into; the right type depends on what the server action returns.
        /// </summary>
        public static Result GetResult(string action, object value = null)
        {
            var retStr = CallKingshopAction(action, value);

            return Converter.DeserializeObject<Result>(retStr);
        }

        public static ResultObject GetResultObject(string action, object value = null)
        {
            var retStr = CallKingshopAction(action, value);

            return Converter.DeserializeObject<ResultObject>(retStr);
        }

        public static ResultString GetResultString(string action, object value = null)
        {
            var retStr = CallKingshopAction(action, value);

            return Converter.DeserializeObject<ResultString>(retStr);
        }

        public static ResultDataTable GetDataTable(string action, object value = null)
        {
            var retStr = CallKingshopAction(action, value);

            return Converter.DeserializeObject<ResultDataTable>(retStr);
        }

        public static ResultDataSet GetResultDataSet(string action, object value = null)
        {
            var retStr = CallKingshopAction(action, value);

            return Converter.DeserializeObject<ResultDataSet>(retStr);
        }

        /// <summary>
        /// Zip counterparts: the byte reply is unpacked to a string with
        /// ZipService.Decompress2String before the same deserialization as in the plain variants.
        /// </summary>
        public static Result GetResultZip(string action, object value = null)
        {
            var ret = CallKingshopActionZip(action, value);
            var retStr = ZipService.Decompress2String(ret);

            return Converter.DeserializeObject<Result>(retStr);
        }

        public static ResultObject GetResultObjectZip(string action, object value = null)
        {
            var ret = CallKingshopActionZip(action, value);
            var retStr = ZipService.Decompress2String(ret);

            return Converter.DeserializeObject<ResultObject>(retStr);
        }

        public static ResultString GetResultStringZip(string action, object value = null)
        {
            var ret = CallKingshopActionZip(action, value);
            var retStr = ZipService.Decompress2String(ret);

            return Converter.DeserializeObject<ResultString>(retStr);
        }

        public static ResultDataTable GetDataTableZip(string action, object value = null)
        {
            var ret = CallKingshopActionZip(action, value);
            var retStr = ZipService.Decompress2String(ret);

            return Converter.DeserializeObject<ResultDataTable>(retStr);
        }

        public static ResultDataSet GetResultDataSetZip(string action, object value = null)
        {
            var ret = CallKingshopActionZip(action, value);
            var retStr = ZipService.Decompress2String(ret);

            return Converter.DeserializeObject<ResultDataSet>(retStr);
        }
    }
}
