/*
 * Turns a service pay result into the derived Alipay2 type by copying just its response member
 * into a new instance, and a null result throws.
 */
using Torvoza.Taobao.Agent.TaobaoService;
namespace Torvoza.Taobao.Agent
{
    /// <summary>
    /// alipay.trade.pay 统一收单交易支付接口业务参数
    /// </summary>
    public class Alipay2F2FPayResult : AlipayF2FPayResult
    {
        public static Alipay2F2FPayResult Copy(AlipayF2FPayResult result)
        {
            Alipay2F2FPayResult newResult = new Alipay2F2FPayResult();
            newResult.response = result.response;
            return newResult;
        }
    }
}
