/*
 * Holds the one proxy that every wrapper class calls, building it on first use and refreshing its
 * address on each request.
 */
using Torvoza.Wms.Agent.CyteVel;

namespace Torvoza.Wms.Agent
{
    /// <summary>
    /// 获取webservice接口实例
    /// </summary>
    public class Service
    {
        private static CyteVel.CyteVel wmsService;
        public static string ServiceUrl = string.Empty;

        public static CyteVel.CyteVel GetWmsService()
        {
            // Built once: the credential header and timeout are set only on first use.
            if (wmsService == null)
            {
                CyteVel.CyteVel service = new CyteVel.CyteVel();
                CredentialSoapHeader credential = new CredentialSoapHeader();
                credential.UserName = "001";
                credential.Password = "<service-password>";
                service.CredentialSoapHeaderValue = credential;
                service.Timeout = 3000000;
                wmsService = service;
            }
            
            // Runs on every call, so a change to ServiceUrl applies to the next request.
            wmsService.Url=Torvoza.Core.CommonService.GetServerUrl(wmsService.Url, ServiceUrl);
                
               
            return wmsService;
        }
    }
}
