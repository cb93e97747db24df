/*
 * Empty AliPayResponse subtype for alipay.acquire.createandpay replies, adding no members.
 */
using System.Xml.Serialization;

namespace Torvoza.Taobao.Agent
{
    public class AlipayAcquireCreateandpayResponse: AliPayResponse
    {
    }
}
