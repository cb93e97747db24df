namespace Torvoza.WeiXin.Agent
{
    /// <summary>
    /// 微信服务的地址（程序启动时由配置设定）
    /// </summary>
    public class Service
    {
        public static string ServiceUrl = string.Empty;
    }
}
