/*
 * Sends named server-side actions to the report web service proxy and turns the replies into typed
 * result objects. Each public method serializes its argument to JSON, calls either CallAction for
 * a string reply or CallActionZip for a compressed byte reply, and decompresses the zip reply with
 * ZipService. It then deserializes into Result, ResultObject, ResultString, ResultDataTable or
 * ResultDataSet. All of these go through the shared proxy from GetReportService, whose Url is
 * recomputed from ServiceUrl on every call. A change to ServiceUrl therefore applies from the next
 * request onward.
 */
using System;
using Torvoza.Json;
using Torvoza.Core;
using Torvoza.Report.Agent.ReportService;

namespace Torvoza.Report.Agent
{
    /// <summary>
    /// 客户端数据代理类
    /// </summary>
    public class Service
    {



        /// <summary>
        /// 远程服务Url
        /// </summary>
        public static string ServiceUrl = string.Empty;

        /// <summary>
        /// Created on first use and then reused by every call in the process, because the field is
        /// static.
        /// </summary>
        protected static ReportService.ReportService reportService = null;
        /// <summary>
        /// With newInstance true the caller gets a separate proxy that is not cached. Otherwise it
        /// gets the shared one.
        /// </summary>
        public static ReportService.ReportService GetReportService(bool newInstance = false)
        {
            if (newInstance)
            {
               ReportService.ReportService objNew= new ReportService.ReportService();
                objNew.Url = CommonService.GetServerUrl(objNew.Url, ServiceUrl);
                // The proxy Timeout is in milliseconds, so 60 * 60 * 1000 = 3,600,000 gives each
                // request up to one hour.
                objNew.Timeout = 60 * 60 * 1000;
                return objNew;
            }
            else
            {
                if (reportService == null)
                    reportService = new ReportService.ReportService();
                // Timeout and Url are set again on every call, not only at creation. This lets
                // later changes to ServiceUrl reach the cached proxy.
                reportService.Timeout = 60 * 60 * 1000;
                // The proxy's current Url is passed in, so the value chosen on one call is the
                // input on the next.
                reportService.Url = CommonService.GetServerUrl(reportService.Url, ServiceUrl);
                return reportService;
            }

        }

        /// <summary>
        /// 调用远程服务
        /// </summary>
        /// <param name="action">方法</param>
        /// <param name="value">参数</param>
        /// <returns>返回数据</returns>
        private static string CallAction(string action, object value)
        {

            // A null value sends an empty string. Any other value, including an empty string, is
            // serialized.
            string json = value == null ? string.Empty : Converter.SerializeObject(value);
          
            // The action is a full server type and method name resolved on the server. A
            // misspelled name fails only at run time.
            return GetReportService().CallAction(action, json);
        }

        /// <summary>
        /// 调用远程服务
        /// </summary>
        /// <param name="action">方法</param>
        /// <param name="value">参数</param>
        /// <returns>返回数据</returns>
        private static byte[] CallActionZip(string action, object value)
        {
            string json = value == null ? string.Empty : Converter.SerializeObject(value);
            return GetReportService().CallActionZip(action, json);
        }

        /// <summary>
        /// 调用远程服务
        /// </summary>
        /// <param name="action">方法</param>
        /// <param name="value">参数</param>
        /// <returns>Result</returns>
        public static Result GetResult(string action, object value = null)
        {

            // None of these wrappers inspect Code. Callers decide whether a positive Code should
            // throw.
            string s = CallAction(action, value);
            return Converter.DeserializeObject<Result>(s);
        }

        /// <summary>
        /// 调用远程服务
        /// </summary>
        /// <param name="action">方法</param>
        /// <param name="value">参数</param>
        /// <returns>ResultObject</returns>
        public static ResultObject GetResultObject(string action, object value = null)
        {
            string s = CallAction(action, value);
            return Converter.DeserializeObject<ResultObject>(s);
        }

        /// <summary>
        /// 调用远程服务
        /// </summary>
        /// <param name="action">方法</param>
        /// <param name="value">参数</param>
        /// <returns>ResultString</returns>
        public static ResultString GetResultString(string action, object value = null)
        {
            string s = CallAction(action, value);
            return Converter.DeserializeObject<ResultString>(s);
        }


        /// <summary>
        /// 调用远程服务
        /// </summary>
        /// <param name="action">方法</param>
        /// <param name="value">参数</param>
        /// <returns>ResultDataTable</returns>
        public static ResultDataTable GetDataTable(string action, object value = null)
        {
            string s = CallAction(action, value);
            return Converter.DeserializeObject<ResultDataTable>(s);
        }

        /// <summary>
        /// 调用远程服务
        /// </summary>
        /// <param name="action">方法</param>
        /// <param name="value">参数</param>
        /// <returns>ResultDataSet</returns>
        public static ResultDataSet GetResultDataSet(string action, object value = null)
        {
            string s = CallAction(action, value);
            return Converter.DeserializeObject<ResultDataSet>(s);
        }


        /// <summary>
        /// 调用远程服务
        /// </summary>
        /// <param name="action">方法</param>
        /// <param name="value">参数</param>
        /// <returns>Result</returns>
        public static Result GetResultZip(string action, object value = null)
        {
            byte[] resultbyte = CallActionZip(action, value);

            // The compressed reply is turned back into the same JSON text the plain path returns,
            // then deserialized the same way.
            string s = ZipService.Decompress2String(resultbyte);

            return Converter.DeserializeObject<Result>(s);
        }

        /// <summary>
        /// 调用远程服务
        /// </summary>
        /// <param name="action">方法</param>
        /// <param name="value">参数</param>
        /// <returns>ResultObject</returns>
        public static ResultObject GetResultObjectZip(string action, object value = null)
        {
            byte[] resultbyte = CallActionZip(action, value);
            
                string s = ZipService.Decompress2String(resultbyte);

                return Converter.DeserializeObject<ResultObject>(s);
        }

        /// <summary>
        /// 调用远程服务
        /// </summary>
        /// <param name="action">方法</param>
        /// <param name="value">参数</param>
        /// <returns>ResultString</returns>
        public static ResultString GetResultStringZip(string action, object value = null)
        {
            byte[] resultbyte = CallActionZip(action, value);
                string s = ZipService.Decompress2String(resultbyte);

                return Converter.DeserializeObject<ResultString>(s);
        }

        /// <summary>
        /// 调用远程服务
        /// </summary>
        /// <param name="action">方法</param>
        /// <param name="value">参数</param>
        /// <returns>ResultDataTable</returns>
        public static ResultDataTable GetDataTableZip(string action, object value = null)
        {
            byte[] resultbyte = CallActionZip(action, value);

                string s = ZipService.Decompress2String(resultbyte);

                return Converter.DeserializeObject<ResultDataTable>(s);
        }
        /// <summary>
        /// 调用远程服务
        /// </summary>
        /// <param name="action">方法</param>
        /// <param name="value">参数</param>
        /// <returns>ResultDataSet</returns>
        public static ResultDataSet GetResultDataSetZip(string action, object value = null)
        {
            // The GoodsSize and ReportScheme table queries call this method and read
            // Result.Tables[0].
            byte[] resultbyte = CallActionZip(action, value);

                string s = ZipService.Decompress2String(resultbyte);

                return Converter.DeserializeObject<ResultDataSet>(s);
        }

       
    }
}
