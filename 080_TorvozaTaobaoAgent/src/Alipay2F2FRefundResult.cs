/*
 * Turns a service refund result into the derived Alipay2 type by copying only its response member
 * into a fresh instance, and a null result throws NullReferenceException.
 */
using Torvoza.Taobao.Agent.TaobaoService;
namespace Torvoza.Taobao.Agent
{
    /// <summary>
    /// alipay.trade.refund 统一收单交易退款接口 业务
    /// </summary>
    public class Alipay2F2FRefundResult : AlipayF2FRefundResult
    {
        public static Alipay2F2FRefundResult Copy(AlipayF2FRefundResult result)
        {
            Alipay2F2FRefundResult newResult = new Alipay2F2FRefundResult();
            newResult.response = result.response;
            return newResult;
        }
    }
}
