// Stand-in for the marketplaces' authorization (the sign-in of a shop on Taobao, JD, Dangdang, Suning,
// 1688, Kaola, VIP, Mogujie, WeiXuan, Pinduoduo, Beidian and Dewu that yields its session key): those
// sign-in services are not rebuilt. Each platform's class refuses and says so; the session key is then
// chosen from the connections that the server already holds (frmSelectSessionKey).
namespace Torvoza.Kingshop.PlatformSetting.Authorize
{
    /// <summary>
    /// 平台授权
    /// </summary>
    public interface IPlatformAuthorize
    {
        /// <summary>平台名称</summary>
        string PlatformName { get; }

        /// <summary>
        /// 授权: true with the shop's session key, or false with the reason.
        /// </summary>
        bool Authorize(string appKey, string appSecret, out string sessionKey, out string message);
    }

    /// <summary>
    /// A platform whose sign-in service cannot be reached from here.
    /// </summary>
    public abstract class PlatformAuthorizeBase : IPlatformAuthorize
    {
        public abstract string PlatformName { get; }

        public bool Authorize(string appKey, string appSecret, out string sessionKey, out string message)
        {
            sessionKey = null;
            message = PlatformName + "的授权服务不可用, 请从已有的连接中选择 SessionKey";
            return false;
        }
    }

    public class TaoBao : PlatformAuthorizeBase { public override string PlatformName { get { return "淘宝"; } } }
    public class JingDong : PlatformAuthorizeBase { public override string PlatformName { get { return "京东"; } } }
    public class DangDang : PlatformAuthorizeBase { public override string PlatformName { get { return "当当"; } } }
    public class Suning : PlatformAuthorizeBase { public override string PlatformName { get { return "苏宁"; } } }
    public class _1688 : PlatformAuthorizeBase { public override string PlatformName { get { return "阿里巴巴1688"; } } }
    public class Kaola : PlatformAuthorizeBase { public override string PlatformName { get { return "考拉"; } } }
    public class VIP : PlatformAuthorizeBase { public override string PlatformName { get { return "唯品会"; } } }
    public class Mogojie : PlatformAuthorizeBase { public override string PlatformName { get { return "蘑菇街"; } } }
    public class WeiXuan : PlatformAuthorizeBase { public override string PlatformName { get { return "微选"; } } }
    public class PinDuoDuo : PlatformAuthorizeBase { public override string PlatformName { get { return "拼多多"; } } }
    public class BeiDian : PlatformAuthorizeBase { public override string PlatformName { get { return "贝店"; } } }
    public class DeWu : PlatformAuthorizeBase { public override string PlatformName { get { return "得物"; } } }
}
