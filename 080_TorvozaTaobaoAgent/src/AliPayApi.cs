/*
 * Wraps five acquiring-gateway calls. Each one hands the request's BuildParameters() output to
 * Api.alipay_build_request and parses the returned string as XML into a typed response. Every
 * method takes the same path: load the reply and read /alipay/is_success. On "T" it copies
 * result_code and further fields from response/alipay; otherwise it copies only the top-level
 * error text. The methods are static and share no state.
 */
using System.Xml;

namespace Torvoza.Taobao.Agent
{
    public class AliPayApi
    {
        #region 支持二维码网关标准接口

        /// <summary>
        /// 统一收单交易创建并支付接口
        /// </summary>
        public static AlipayAcquireCreateandpayResponse AlipayAcquireCreateandpay(
            AlipayAcquireCreateandpayRequest request)
        {
            // Fields not set below keep their defaults, so a caller tells the branches apart by
            // whether ResultCode or ErrCode was filled.
            var results = new AlipayAcquireCreateandpayResponse();

            // The service element inside the built parameters selects the operation. For the query
            // and refund requests that element is their GetApiName value, so the same call reaches
            // a different operation in each method.
            var responseXml = Api.alipay_build_request(request.BuildParameters());

            var requestDocument = new XmlDocument();
            // LoadXml throws XmlException when the reply is not well-formed XML; nothing here
            // catches it, so it reaches the caller.
            requestDocument.LoadXml(responseXml);

            // SelectSingleNode returns null when a path does not match, and reading InnerText on
            // that null throws NullReferenceException. A reply without /alipay, is_success or a
            // child read unconditionally below ends in an exception, not a partial result.
            XmlNode rootNode = requestDocument.SelectSingleNode("/alipay");

            // The comparison is exact and case-sensitive: only the text "T" takes the success
            // branch, while "F", "t" or an empty element fall to the error branch.
            if (rootNode.SelectSingleNode("is_success").InnerText == "T")
            {
                // In the success branch the business result sits in a nested alipay element under
                // response, found relative to the root.
                var bodyNode = rootNode.SelectSingleNode("response/alipay");

                results.ResultCode = bodyNode.SelectSingleNode("result_code").InnerText;
                // Unlike the other four methods, this one counts only ORDER_SUCCESS_PAY_SUCCESS as
                // success. With any other code, such as SUCCESS, ResultCode holds that code while
                // the trade numbers and buyer fields stay unset.
                if ("ORDER_SUCCESS_PAY_SUCCESS" == results.ResultCode)
                {
                    // Once the code matches, all four elements must be present, or the InnerText
                    // access throws.
                    results.TradeNo = bodyNode.SelectSingleNode("trade_no").InnerText;
                    results.OutTradeNo = bodyNode.SelectSingleNode("out_trade_no").InnerText;
                    results.BuyerUserId = bodyNode.SelectSingleNode("buyer_user_id").InnerText;
                    results.BuyerLogonId = bodyNode.SelectSingleNode("buyer_logon_id").InnerText;
                }

                // The detail error nodes are optional and are read after the result-code check, so
                // they are copied for successful and failed codes alike.
                var detailErrCodeNode = bodyNode.SelectSingleNode("detail_error_code");
                if (detailErrCodeNode != null)
                    results.DetailErrorCode = detailErrCodeNode.InnerText;

                var detailErrDesNode = bodyNode.SelectSingleNode("detail_error_des");
                if (detailErrDesNode != null)
                    results.DetailErrorDes = detailErrDesNode.InnerText;
            }
            else
            {
                // Reached only when is_success is not "T"; ResultCode and every body field stay
                // unset, and a reply without an error element throws here.
                results.ErrCode = rootNode.SelectSingleNode("error").InnerText;
            }

            return results;
        }

        /// <summary>
        /// 统一收单交易退款接口
        /// </summary>
        public static AlipayAcquireRefundResponse AlipayAcquireRefund(AlipayAcquireRefundRequest request)
        {
            var results = new AlipayAcquireRefundResponse();

            var responseXml = Api.alipay_build_request(request.BuildParameters());

            var requestDocument = new XmlDocument();
            requestDocument.LoadXml(responseXml);

            XmlNode rootNode = requestDocument.SelectSingleNode("/alipay");

            if (rootNode.SelectSingleNode("is_success").InnerText == "T")
            {
                var bodyNode = rootNode.SelectSingleNode("response/alipay");

                results.ResultCode = bodyNode.SelectSingleNode("result_code").InnerText;
                // Refund success is the plain SUCCESS code. For example, a reply with is_success T
                // and result_code FAIL sets ResultCode to FAIL, skips the five fields below and
                // can still fill DetailErrorCode.
                if ("SUCCESS" == results.ResultCode)
                {
                    results.TradeNo = bodyNode.SelectSingleNode("trade_no").InnerText;
                    results.OutTradeNo = bodyNode.SelectSingleNode("out_trade_no").InnerText;
                    results.BuyerUserId = bodyNode.SelectSingleNode("buyer_user_id").InnerText;
                    results.BuyerLogonId = bodyNode.SelectSingleNode("buyer_logon_id").InnerText;
                    // Only this method reads fund_change, and the element must be present whenever
                    // the code is SUCCESS.
                    results.FundChange = bodyNode.SelectSingleNode("fund_change").InnerText;
                }

                var detailErrCodeNode = bodyNode.SelectSingleNode("detail_error_code");
                if (detailErrCodeNode != null)
                    results.DetailErrorCode = detailErrCodeNode.InnerText;

                var detailErrDesNode = bodyNode.SelectSingleNode("detail_error_des");
                if (detailErrDesNode != null)
                    results.DetailErrorDes = detailErrDesNode.InnerText;
            }
            else
            {
                results.ErrCode = rootNode.SelectSingleNode("error").InnerText;
            }

            return results;
        }

        /// <summary>
        /// 统一收单交易关闭接口
        /// </summary>
        public static AlipayAcquireCloseResponse AlipayAcquireClose(AlipayAcquireCloseRequest request)
        {
            var results = new AlipayAcquireCloseResponse();

            var responseXml = Api.alipay_build_request(request.BuildParameters());

            var requestDocument = new XmlDocument();
            requestDocument.LoadXml(responseXml);

            XmlNode rootNode = requestDocument.SelectSingleNode("/alipay");

            if (rootNode.SelectSingleNode("is_success").InnerText == "T")
            {
                var bodyNode = rootNode.SelectSingleNode("response/alipay");

                results.ResultCode = bodyNode.SelectSingleNode("result_code").InnerText;
                // On success, close and cancel copy only the two trade numbers; buyer fields are
                // not read even if the reply carries them.
                if ("SUCCESS" == results.ResultCode)
                {
                    results.TradeNo = bodyNode.SelectSingleNode("trade_no").InnerText;
                    results.OutTradeNo = bodyNode.SelectSingleNode("out_trade_no").InnerText;
                }

                var detailErrCodeNode = bodyNode.SelectSingleNode("detail_error_code");
                if (detailErrCodeNode != null)
                    results.DetailErrorCode = detailErrCodeNode.InnerText;

                var detailErrDesNode = bodyNode.SelectSingleNode("detail_error_des");
                if (detailErrDesNode != null)
                    results.DetailErrorDes = detailErrDesNode.InnerText;
            }
            else
            {
                results.ErrCode = rootNode.SelectSingleNode("error").InnerText;
            }

            return results;
        }

        /// <summary>
        /// 统一收单交易撤销接口
        /// </summary>
        public static AlipayAcquireCancelResponse AlipayAcquireCancel(AlipayAcquireCancelRequest request)
        {
            var results = new AlipayAcquireCancelResponse();

            var responseXml = Api.alipay_build_request(request.BuildParameters());

            var requestDocument = new XmlDocument();
            requestDocument.LoadXml(responseXml);

            XmlNode rootNode = requestDocument.SelectSingleNode("/alipay");

            if (rootNode.SelectSingleNode("is_success").InnerText == "T")
            {
                var bodyNode = rootNode.SelectSingleNode("response/alipay");

                results.ResultCode = bodyNode.SelectSingleNode("result_code").InnerText;
                // Same two fields as the close call; the two methods differ only in their request
                // and response types.
                if ("SUCCESS" == results.ResultCode)
                {
                    results.TradeNo = bodyNode.SelectSingleNode("trade_no").InnerText;
                    results.OutTradeNo = bodyNode.SelectSingleNode("out_trade_no").InnerText;
                }

                var detailErrCodeNode = bodyNode.SelectSingleNode("detail_error_code");
                if (detailErrCodeNode != null)
                    results.DetailErrorCode = detailErrCodeNode.InnerText;

                var detailErrDesNode = bodyNode.SelectSingleNode("detail_error_des");
                if (detailErrDesNode != null)
                    results.DetailErrorDes = detailErrDesNode.InnerText;
            }
            else
            {
                results.ErrCode = rootNode.SelectSingleNode("error").InnerText;
            }

            return results;
        }

        /// <summary>
        /// 统一收单交易查询接口
        /// </summary>
        public static AlipayAcquireQueryResponse AlipayAcquireQuery(AlipayAcquireQueryRequest request)
        {
            var results = new AlipayAcquireQueryResponse();

            var responseXml = Api.alipay_build_request(request.BuildParameters());

            var requestDocument = new XmlDocument();
            requestDocument.LoadXml(responseXml);

            XmlNode rootNode = requestDocument.SelectSingleNode("/alipay");

            if (rootNode.SelectSingleNode("is_success").InnerText == "T")
            {
                var bodyNode = rootNode.SelectSingleNode("response/alipay");

                results.ResultCode = bodyNode.SelectSingleNode("result_code").InnerText;
                // partner and trade_status go into the two properties that
                // AlipayAcquireQueryResponse declares itself; the other fields are inherited from
                // AliPayResponse.
                if ("SUCCESS" == results.ResultCode)
                {
                    results.TradeNo = bodyNode.SelectSingleNode("trade_no").InnerText;
                    results.OutTradeNo = bodyNode.SelectSingleNode("out_trade_no").InnerText;
                    results.BuyerUserId = bodyNode.SelectSingleNode("buyer_user_id").InnerText;
                    results.BuyerLogonId = bodyNode.SelectSingleNode("buyer_logon_id").InnerText;
                    results.Partner = bodyNode.SelectSingleNode("partner").InnerText;
                    results.TradeStatus = bodyNode.SelectSingleNode("trade_status").InnerText;
                }

                var detailErrCodeNode = bodyNode.SelectSingleNode("detail_error_code");
                if (detailErrCodeNode != null)
                    results.DetailErrorCode = detailErrCodeNode.InnerText;

                var detailErrDesNode = bodyNode.SelectSingleNode("detail_error_des");
                if (detailErrDesNode != null)
                    results.DetailErrorDes = detailErrDesNode.InnerText;
            }
            else
            {
                results.ErrCode = rootNode.SelectSingleNode("error").InnerText;
            }

            return results;
        }

        #endregion
    }
}
