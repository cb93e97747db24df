/*
 * Static entry points that pass each payment request, with its session key, to one shared web
 * service proxy and return that proxy's response unchanged. Service.GetTaobaoService creates the
 * proxy on first use with a SOAP header and timeout, then hands the same instance to every later
 * call.
 */
using System.Data.SqlClient;
using System.Web;

namespace Torvoza.Taobao.Agent
{
    /// <summary>
    /// Api API
    /// </summary>
    public class Api
    {

        #region taobao_trade_acquire_precreate 获取支付连接
        /// <summary>
        /// 获取支付连接
        /// </summary>
        public static Torvoza.Taobao.Agent.TaobaoService.MyTradeAcquirePrecreateResponse taobao_trade_acquire_precreate(string sessionKey, Torvoza.Taobao.Agent.TaobaoService.TradeAcquirePrecreateRequest req)
        {
            // The proxy is fetched again on each call, so a non-empty Service.ServiceUrl set
            // beforehand redirects this request and all later ones.
            return Service.GetTaobaoService().taobao_trade_acquire_precreate(sessionKey,req);
        }
        #endregion

        #region taobao_trade_acquire_order_query 订单支付结果查询 
        /// <summary>
        /// 订单支付结果查询
        /// </summary>
        public static Torvoza.Taobao.Agent.TaobaoService.MyTradeAcquireOrderQueryResponse taobao_trade_acquire_order_query(string sessionKey, Torvoza.Taobao.Agent.TaobaoService.TradeAcquireOrderQueryRequest req)
        {
            // No checks or error handling here: a null request or a failing remote call reaches
            // the caller as the proxy reports it.
            return Service.GetTaobaoService().taobao_trade_acquire_order_query(sessionKey,req);
        }
        #endregion

        #region taobao_trade_acquire_closeorder 订单支付取消
        /// <summary>
        /// 订单支付取消
        /// </summary>
        public static Torvoza.Taobao.Agent.TaobaoService.MyTradeAcquireCloseorderResponse taobao_trade_acquire_closeorder(string sessionKey, Torvoza.Taobao.Agent.TaobaoService.TradeAcquireCloseorderRequest req)
        {
            return Service.GetTaobaoService().taobao_trade_acquire_closeorder(sessionKey,req);
        }
        #endregion

        #region taobao_trade_acquire_refund 订单支付结果退款 
        /// <summary>
        /// 订单支付结果退款
        /// </summary>
        public static Torvoza.Taobao.Agent.TaobaoService.MyTradeAcquireRefundResponse taobao_trade_acquire_refund(string sessionKey, Torvoza.Taobao.Agent.TaobaoService.TradeAcquireRefundRequest req)
        {
            // Uses the same shared proxy and header as the other calls.
            return Service.GetTaobaoService().taobao_trade_acquire_refund(sessionKey, req);
        }
        #endregion

        #region alipay_build_request 生成支付 Reuest
        /// <summary>
        /// 生成支付 Reuest
        /// </summary>
        public static string alipay_build_request(string args)
        {
            // Only the raw argument string is passed, with no session key.
            return Service.GetTaobaoService().alipay_build_request(args);
        }
        #endregion
        
    }
}
