/*
 * Lets callers fill pay-request fields on this subclass. Get then copies each field, one
 * assignment at a time, onto a new plain AlipayTradePayContentBuilder, which
 * Alipay2API.alipay_trade_pay hands to the service. The XmlInclude list on JsonBuilder names the
 * base builder types but not this subclass. Any base member that Get does not assign keeps its
 * default in the copy.
 */
using Torvoza.Taobao.Agent.TaobaoService;
using System.Web.Script.Serialization;

namespace Torvoza.Taobao.Agent
{
    /// <summary>
    /// alipay.trade.pay 统一收单交易支付接口参数构建
    /// </summary>
    public class Alipay2TradePayContentBuilder: AlipayTradePayContentBuilder
    {
        public AlipayTradePayContentBuilder Get()
        {
            AlipayTradePayContentBuilder builder = new AlipayTradePayContentBuilder();
            builder.auth_code = auth_code;
            builder.body = body;
            builder.discountable_amount = discountable_amount;
            builder.extend_params = extend_params;
            builder.goods_detail = goods_detail;
            builder.operator_id = operator_id;
            builder.out_trade_no = out_trade_no;
            builder.scene = scene;
            builder.seller_id = seller_id;
            builder.store_id = store_id;
            builder.subject = subject;
            builder.terminal_id = terminal_id;
            builder.timeout_express = timeout_express;
            builder.total_amount = total_amount;
            builder.undiscountable_amount = undiscountable_amount;
            builder.alipay_store_id = alipay_store_id;
            return builder;
        }
    }
}
