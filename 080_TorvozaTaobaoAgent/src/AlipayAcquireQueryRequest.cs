/*
 * Holds the inputs of an alipay.acquire.query call and serializes them, through BuildParameters,
 * into a flat args XML fragment that AliPayApi.AlipayAcquireQuery passes on. Input_charset and
 * Service are fixed, so only MD5Key, Partner and the two trade numbers vary per call.
 */
using System.Xml;
using Torvoza.Core;

namespace Torvoza.Taobao.Agent
{
    public class AlipayAcquireQueryRequest
    {
        /// <summary>
        /// Static, so the service name can be read without an instance; the Service property
        /// returns the same string.
        /// </summary>
        public static string GetApiName()
        {
            return "alipay.acquire.query";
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

        #endregion

        #region Methods

        /// <summary>
        /// The args element is created by the document but never appended to it. OuterXml
        /// serializes just that element and its children in the order they were appended, from
        /// _md5key through trade_no.
        /// </summary>
        public string BuildParameters()
        {
            var document = new XmlDocument();

            var nodeArgs = document.CreateElement("args");

            var node = document.CreateElement("_md5key");
            // Only the key passes through ConvertService.ConvertToString. Other values go into
            // InnerText as they are, where characters such as & or < are escaped on serialization.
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

            node = document.CreateElement("out_trade_no");
            node.InnerText = OutTradeNo;
            nodeArgs.AppendChild(node);

            // Both trade-number elements are appended whatever their values, so an unset number
            // still appears as an element with no text.
            node = document.CreateElement("trade_no");
            node.InnerText = TradeNo;
            nodeArgs.AppendChild(node);

            return nodeArgs.OuterXml;
        }

        #endregion
    }
}
