using System.Configuration;
using Torvoza.Core;

namespace Torvoza.General.Agent
{
    /// <summary>
    /// 获取通用调用服务实例
    /// </summary>
    public class Service
    {
        private static RegentCommon commonService;

        /// <summary>
        /// 服务端地址, 默认取配置 WebServiceUrl
        /// </summary>
        public static string ServiceUrl = ConfigurationManager.AppSettings["WebServiceUrl"];

        public static RegentCommon GetCommonService()
        {
            if (commonService == null)
            {
                commonService = new RegentCommon();
                commonService.Timeout = 3000000;
            }
            commonService.Url = CommonService.GetServerUrl(commonService.Url, ServiceUrl);
            return commonService;
        }
    }
}
