/*
 * Holds the inputs of an alipay.acquire.refund call and serializes them, through BuildParameters,
 * into a flat args XML fragment for AliPayApi.AlipayAcquireRefund. The charset and service name
 * are fixed. The key, partner, trade numbers, amount, request number, operator fields and reason
 * are set by the caller. Elements are written in a fixed order, and each one is written whether or
 * not its property was set.
 */
using System.Globalization;
using System.Xml;
using Torvoza.Core;

namespace Torvoza.Taobao.Agent
{
    public class AlipayAcquireRefundRequest
    {
        public static string GetApiName()
        {
            return "alipay.acquire.refund";
        }

        #region Properties

        private string _mD5key;
        public string MD5Key
        {
            get => _mD5key;
            set => _mD5key = value;
        }

        private string _partner;
        public string Partner
        {
            get => _partner;
            set => _partner = value;
        }

        public string Input_charset
        {
            get { return "utf-8"; }
        }

        public string Service
        {
            get { return GetApiName(); }
        }

        private string _outTradeNo;
        public string OutTradeNo
        {
            get => _outTradeNo;
            set => _outTradeNo = value;
        }

        private string _tradeNo;
        public string TradeNo
        {
            get => _tradeNo;
            set => _tradeNo = value;
        }

        /// <summary>
        /// A decimal keeps the entered digits exactly; an amount that was never set is 0 and is
        /// still sent as "0".
        /// </summary>
        private decimal _refundAmount;
        public decimal RefundAmount
        {
            get => _refundAmount;
            set => _refundAmount = value;
        }

        private string _outRequestNo;
        public string OutRequestNo
        {
            get => _outRequestNo;
            set => _outRequestNo = value;
        }

        private string _operatorType;
        public string OperatorType
        {
            get => _operatorType;
            set => _operatorType = value;
        }

        private string _operatorId;
        public string OperatorId
        {
            get => _operatorId;
            set => _operatorId = value;
        }

        private string _refundReason;
        public string RefundReason
        {
            get => _refundReason;
            set => _refundReason = value;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a detached args element that is never appended to the document and returns its
        /// OuterXml, with the children in the order appended, from _md5key through refund_reason.
        /// </summary>
        public string BuildParameters()
        {
            var document = new XmlDocument();

            var nodeArgs = document.CreateElement("args");

            // Only the key passes through ConvertService.ConvertToString; every other string goes
            // into InnerText unchanged, where characters such as & or < are escaped on
            // serialization.
            var node = document.CreateElement("_md5key");
            node.InnerText = ConvertService.ConvertToString(MD5Key);
            nodeArgs.AppendChild(node);

            node = document.CreateElement("partner");
            node.InnerText = Partner;
            nodeArgs.AppendChild(node);

            node = document.CreateElement("_input_charset");
            node.InnerText = Input_charset;
            nodeArgs.AppendChild(node);

            node = document.CreateElement("service");
            node.InnerText = Service;
            nodeArgs.AppendChild(node);

            // Both out_trade_no and trade_no are written even when only one of them is set.
            node = document.CreateElement("out_trade_no");
            node.InnerText = OutTradeNo;
            nodeArgs.AppendChild(node);

            node = document.CreateElement("trade_no");
            node.InnerText = TradeNo;
            nodeArgs.AppendChild(node);

            node = document.CreateElement("refund_amount");
            // decimal.ToString() with no format string and the invariant culture keeps the value's
            // scale, so 12.5m gives "12.5" and 12.50m gives "12.50", with a dot as the decimal
            // separator.
            node.InnerText = RefundAmount.ToString(CultureInfo.InvariantCulture);
            nodeArgs.AppendChild(node);

            // out_request_no, operator_type, operator_id and refund_reason are likewise always
            // written, with no text when unset.
            node = document.CreateElement("out_request_no");
            node.InnerText = OutRequestNo;
            nodeArgs.AppendChild(node);

            node = document.CreateElement("operator_type");
            node.InnerText = OperatorType;
            nodeArgs.AppendChild(node);

            node = document.CreateElement("operator_id");
            node.InnerText = OperatorId;
            nodeArgs.AppendChild(node);

            node = document.CreateElement("refund_reason");
            node.InnerText = RefundReason;
            nodeArgs.AppendChild(node);

            return nodeArgs.OuterXml;
        }

        #endregion
    }
}
