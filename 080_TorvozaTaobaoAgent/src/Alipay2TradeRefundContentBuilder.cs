/*
 * Refund counterpart of the pay builder. Get copies the six refund fields onto a new plain
 * AlipayTradeRefundContentBuilder for Alipay2API.alipay_trade_refund. The goods_detail array is
 * copied by reference, so the copy and this instance share the same array.
 */
using Torvoza.Taobao.Agent.TaobaoService;
using System.Web.Script.Serialization;
namespace Torvoza.Taobao.Agent
{
    /// <summary>
    /// alipay.trade.refund 统一收单交易退款接口
    /// </summary>
    public class Alipay2TradeRefundContentBuilder : AlipayTradeRefundContentBuilder
    {
        public AlipayTradeRefundContentBuilder Get()
        {
            AlipayTradeRefundContentBuilder builder = new AlipayTradeRefundContentBuilder();
            builder.out_request_no = out_request_no;
            builder.out_trade_no = out_trade_no;
            builder.refund_amount = refund_amount;
            builder.refund_reason = refund_reason;
            builder.trade_no = trade_no;
            builder.goods_detail=goods_detail;
            return builder;
        }
    }
}
