using System;
using Torvoza.Core;
using Torvoza.Json;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 获取各服务代理: 每个代理建一次, 凭证头在建立时设定, 地址每次按 ServiceUrl 重新计算
    /// </summary>
    public class Service
    {
        /// <summary>
        /// 服务端地址
        /// </summary>
        public static string ServiceUrl = string.Empty;

        private static FgsService.RegentWarehouse fgsService;
        private static RegentCommon.RegentCommon commonService;
        private static RegentModule.RegentModule moduleService;
        private static RegentReportService.RegentReport reportService;
        private static RegentGeneric.RegentGeneric genericService;

        // Held while a proxy is built, so no other thread gets it before its header and timeout are set.
        private static readonly object serviceLock = new object();

        public static FgsService.RegentWarehouse GetFgsService()
        {
            lock (serviceLock)
            if (fgsService == null)
            {
                fgsService = new FgsService.RegentWarehouse();
                fgsService.CredentialSoapHeaderValue = new FgsService.CredentialSoapHeader { UserName = "001", Password = "PASSWORD_PLACEHOLDER" };
                fgsService.Timeout = 3000000;
            }
            fgsService.Url = CommonService.GetServerUrl(fgsService.Url, ServiceUrl);
            return fgsService;
        }

        public static RegentCommon.RegentCommon GetCommonService()
        {
            lock (serviceLock)
            if (commonService == null)
            {
                commonService = new RegentCommon.RegentCommon();
                commonService.CredentialSoapHeaderValue = new RegentCommon.CredentialSoapHeader { UserName = "001", Password = "PASSWORD_PLACEHOLDER" };
                commonService.Timeout = 3000000;
            }
            commonService.Url = CommonService.GetServerUrl(commonService.Url, ServiceUrl);
            return commonService;
        }

        public static RegentModule.RegentModule GetModuleService()
        {
            lock (serviceLock)
            if (moduleService == null)
            {
                moduleService = new RegentModule.RegentModule();
                moduleService.CredentialSoapHeaderValue = new RegentModule.CredentialSoapHeader { UserName = "001", Password = "PASSWORD_PLACEHOLDER" };
                moduleService.Timeout = 3000000;
            }
            moduleService.Url = CommonService.GetServerUrl(moduleService.Url, ServiceUrl);
            return moduleService;
        }

        public static RegentReportService.RegentReport GetReportService()
        {
            lock (serviceLock)
            if (reportService == null)
            {
                reportService = new RegentReportService.RegentReport();
                reportService.CredentialSoapHeaderValue = new RegentReportService.CredentialSoapHeader { UserName = "001", Password = "PASSWORD_PLACEHOLDER" };
                reportService.Timeout = 3000000;
            }
            reportService.Url = CommonService.GetServerUrl(reportService.Url, ServiceUrl);
            return reportService;
        }

        public static RegentGeneric.RegentGeneric GetGenericService()
        {
            lock (serviceLock)
            if (genericService == null)
            {
                genericService = new RegentGeneric.RegentGeneric();
                genericService.CredentialSoapHeaderValue = new RegentGeneric.CredentialSoapHeader { UserName = "001", Password = "PASSWORD_PLACEHOLDER" };
                genericService.Timeout = 3000000;
            }
            genericService.Url = CommonService.GetServerUrl(genericService.Url, ServiceUrl);
            return genericService;
        }

        /// <summary>
        /// 调用返回 JSON 的服务方法 (action 为其服务端方法名), 转为 ResultDataSet
        /// </summary>
        public static ResultDataSet GetResultDataSet(string action, Func<string> call)
        {
            return Converter.DeserializeObject<ResultDataSet>(call());
        }

        /// <summary>
        /// 调用返回 JSON 的服务方法 (action 为其服务端方法名), 转为 ResultString
        /// </summary>
        public static ResultString GetResultString(string action, Func<string> call)
        {
            return Converter.DeserializeObject<ResultString>(call());
        }
    }
}
