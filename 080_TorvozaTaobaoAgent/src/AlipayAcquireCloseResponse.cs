/*
 * Empty subtype of AliPayResponse for alipay.acquire.close replies, adding no members.
 */
namespace Torvoza.Taobao.Agent 
{
    public class AlipayAcquireCloseResponse : AliPayResponse
    {
    }
}
