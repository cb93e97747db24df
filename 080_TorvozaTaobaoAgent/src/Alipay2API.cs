/*
 * Static entry points for face-to-face pay, query, refund and cancel calls. Each method serializes
 * the caller's extra parameters dictionary into one JSON string and calls the matching method on
 * the object returned by Service.GetTaobaoService(). It then converts that service result into the
 * Alipay2 result subtype through the subtype's Copy method.
 */
using System;
using System.Collections.Generic;
using Torvoza.Taobao.Agent.TaobaoService;
using System.Web.Script.Serialization;
namespace Torvoza.Taobao.Agent
{
    /// <summary>
    /// 支付宝接口类
    /// </summary>
    public class Alipay2API
    {
        public static Alipay2F2FPayResult alipay_trade_pay(Alipay2TradePayContentBuilder builder, IDictionary<string, String> parameters) 
        {
            // JavaScriptSerializer writes the dictionary as one JSON object, so an entry a=1
            // travels as {"a":"1"} inside a single string argument.
            String temp = new JavaScriptSerializer().Serialize(parameters);
            // Get turns the derived builder into a plain base-type builder before the call, while
            // query and cancel pass only the merchant trade number.
            AlipayF2FPayResult result= Service.GetTaobaoService().alipay_trade_pay(builder.Get(), temp);
            return Alipay2F2FPayResult.Copy(result);
        }

        public static Alipay2F2FQueryResult alipay_trade_query(String outTradeNo, IDictionary<string, String> parameters) 
        {
            String temp = new JavaScriptSerializer().Serialize(parameters);
            AlipayF2FQueryResult result= Service.GetTaobaoService().alipay_trade_query(outTradeNo, temp);
            return Alipay2F2FQueryResult.Copy(result);
        }


        public static Alipay2F2FRefundResult alipay_trade_refund(Alipay2TradeRefundContentBuilder builder, IDictionary<string, String> parameters) 
        {
            String temp = new JavaScriptSerializer().Serialize(parameters);
            AlipayF2FRefundResult result= Service.GetTaobaoService().alipay_trade_refund(builder.Get(), temp);
            return Alipay2F2FRefundResult.Copy(result);
        }

        public static Alipay2F2FCancelResult alipay_trade_cancel(String outTradeNo, IDictionary<string, String> parameters) 
        {
            String temp = new JavaScriptSerializer().Serialize(parameters);
            AlipayF2FCancelResult result= Service.GetTaobaoService().alipay_trade_cancel(outTradeNo, temp);
            return Alipay2F2FCancelResult.Copy(result);
        }
    }
}
