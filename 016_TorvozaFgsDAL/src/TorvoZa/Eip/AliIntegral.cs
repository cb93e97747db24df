// Stand-in for the report of member points exchanges to Alibaba's member-points platform, an outside
// service that cannot be reached here: the exchange is recorded by the caller's own tables and nothing
// is sent on.
namespace TorvoZa.Eip
{
    public static class AliIntegral
    {
        /// <summary>
        /// 向平台报告会员的积分兑换
        /// </summary>
        public static void AliIntegralExchange(string vip, string exchangeType)
        {
        }
    }
}
