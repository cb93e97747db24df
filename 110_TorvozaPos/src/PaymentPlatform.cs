/*
 * Wraps four remote trade calls (precreating a scan-to-pay order, querying its payment status,
 * closing it and refunding it) in static methods that return true on success and hand failure text
 * back through a ref string. All four calls share the session key held in static fields, and
 * Precreate also stamps the configured mall code onto its request. An exception inside any call is
 * caught and becomes a fixed error message with a false result, so callers see only the bool and
 * the message.
 */
using Torvoza.Eip;
using Torvoza.Taobao.Agent.TaobaoService;
using Torvoza.Taobao.Agent;
using System.Xml;

namespace Torvoza.Pos
{
    public class PaymentPlatform
    {
        /// <summary>
        /// These option values are read once, when the type is first initialized, so a later change
        /// to the cached options is not picked up by this class.
        /// </summary>
        private static string url = CacheManager.GetOption("alipay_url");
        private static string appkey = CacheManager.GetOption("alipay_appkey");
        private static string appsecret = CacheManager.GetOption("alipay_appsecret");
        private static string sessionKey = CacheManager.GetOption("alipay_sessionKey");
        private static string mall_code = CacheManager.GetOption("alipay_mall_code");

        //扫码预下单
        public static bool Precreate(TradeAcquirePrecreateRequest req, ref string resultMsg)
        {
            try
            {
                //绑定门店号与机具
                req.MallCode = mall_code;
                // On success the raw XML body is parsed, and the big_pic_url text of the precreate
                // result is returned in resultMsg. If that node is absent, nd is null, and the
                // exception from reading it is handled by the catch below.
                MyTradeAcquirePrecreateResponse response = Api.taobao_trade_acquire_precreate(sessionKey, req);
                if (!response.TopResponse.IsError)
                {

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(response.TopResponse.Body);
                    XmlNode nd = doc.SelectSingleNode("/trade_acquire_precreate_response/precreate_order_result/big_pic_url");
                    resultMsg = nd.InnerText;
                    return true;
                }
                else
                {
                    // An API error joins the main and sub error messages into one string.
                    resultMsg = response.TopResponse.ErrMsg + "  ,    " + response.TopResponse.SubErrMsg;
                    return false;
                }
            }
            catch
            {
                resultMsg = "服务器错误";
                return false;
            }
        }

        //第三方订单查询
        public static bool Query(TradeAcquireOrderQueryRequest req, ref string resultMsg, ref string errorCode)
        {
            try
            {
                MyTradeAcquireOrderQueryResponse response = Api.taobao_trade_acquire_order_query(sessionKey, req);
                // errorCode is set only on an API error. A non-success pay status returns the
                // status text in resultMsg and leaves errorCode as passed in, and TRADE_SUCCESS
                // leaves both untouched.
                if (response.TopResponse.IsError)
                {
                    resultMsg = response.TopResponse.SubErrMsg;
                    errorCode = response.TopResponse.SubErrCode;
                    return false;
                }
                else if (response.O2oOrderPayResult.pay_status != "TRADE_SUCCESS")
                {
                    resultMsg = response.O2oOrderPayResult.pay_status;
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                resultMsg = "服务器错误";
                return false;
            }
        }

        //第三方订单关闭
        public static bool Closeorder(TradeAcquireCloseorderRequest req, ref string resultMsg)
        {
            try
            {
                MyTradeAcquireCloseorderResponse response = Api.taobao_trade_acquire_closeorder(sessionKey, req);
                if (response.TopResponse.IsError)
                {
                    // Unlike Precreate, close reports only the main error message and not the sub
                    // message.
                    resultMsg = response.TopResponse.ErrMsg;
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                resultMsg = "服务器错误";
                return false;
            }
        }

        //第三方退款
        public static bool Refund(TradeAcquireRefundRequest req, ref string resultMsg)
        {
            try
            {
                MyTradeAcquireRefundResponse response = Api.taobao_trade_acquire_refund(sessionKey, req);
                if (response.TopResponse.IsError)
                {
                    // Refund failures likewise report only the main error message.
                    resultMsg = response.TopResponse.ErrMsg;
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                resultMsg = "服务器错误";
                return false;
            }
        }

    }
}
