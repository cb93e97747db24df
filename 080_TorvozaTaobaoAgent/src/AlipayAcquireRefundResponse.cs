/*
 * Adds no members; the refund reply fields, FundChange included, come from AliPayResponse.
 */
namespace Torvoza.Taobao.Agent
{
    public class AlipayAcquireRefundResponse : AliPayResponse
    {
    }
}
