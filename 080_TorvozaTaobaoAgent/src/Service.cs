using System;
using System.Web;

namespace Torvoza.Taobao.Agent
{
	/// <summary>
	/// Service 的摘要说明。
	/// </summary>
	public class Service
    {
        /// <summary>
        /// Applied on every GetTaobaoService call when non-empty; clearing it afterwards keeps the
        /// last address instead of restoring the earlier one.
        /// </summary>
        public static string ServiceUrl = String.Empty;

		public static Torvoza.Taobao.Agent.TaobaoService.TaobaoService GetTaobaoService()
		{
			lock (serviceLock)
			if (taobaoService == null)
            {
                taobaoService = new Torvoza.Taobao.Agent.TaobaoService.TaobaoService();
                Torvoza.Taobao.Agent.TaobaoService.MySoapHeader head = new Torvoza.Taobao.Agent.TaobaoService.MySoapHeader();
                head.UserNo = "service-user";
                head.PassWord = "<PASSWORD>";
                taobaoService.MySoapHeaderValue = head;
                // Milliseconds: 300 * 10000 = 3,000,000 ms, which is 50 minutes per call.
                taobaoService.Timeout = 300 * 10000;
            }
            if (!String.IsNullOrEmpty(ServiceUrl)) taobaoService.Url = ServiceUrl;
			return taobaoService;
		}

        #region 第三方服务变量
        /// <summary>
        /// 第三方服务
        /// </summary>
        private static Torvoza.Taobao.Agent.TaobaoService.TaobaoService taobaoService;
        // Held while a proxy is built, so no other thread gets it before its header and timeout are set.
        private static readonly object serviceLock = new object();
        #endregion
    }
}
