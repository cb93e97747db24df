/*
 * Carries the inputs of an alipay.acquire.cancel request and serializes them into an <args> XML
 * fragment with BuildParameters. Callers set the signing key, partner, trade identifiers and
 * operator fields, while the charset and service name are read-only. BuildParameters emits all
 * eight child elements in one fixed order, each present even when its value was never set.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Torvoza.Core;

namespace Torvoza.Taobao.Agent
{
    /// <summary>
    /// alipay.acquire.cancel
    /// </summary>
    public class AlipayAcquireCancelRequest
    {
        /// <summary>
        /// 获取API名称
        /// </summary>
        public static String GetApiName() {
            // The Service property returns this value, so the service element and GetApiName
            // always agree.
            return "alipay.acquire.cancel";
        }

        /// <summary>
        /// MD5签名的Key
        /// </summary>
        public String MD5Key
        {
            set;
            get;
        }

        /// <summary>
        /// 合同的partnerID
        /// </summary>
        public String Partner
        {
            get;
            set;
        }

        /// <summary>
        /// 参数编码字符集
        /// </summary>
        public String Input_charset
        {
            // Getter only, so every cancel request carries utf-8 in _input_charset.
            get { return "utf-8"; }
        }

        /// <summary>
        /// 服务接口名称
        /// </summary>
        public String Service
        {
            get { return AlipayAcquireCancelRequest.GetApiName(); }
        }

        /// <summary>
        /// 扫码创建的交易订单号， 商户交易订单号 新增参数 out_trade_no 和 trade_no 不能同时为空
        /// </summary>
        public String OutTradeNo
        {
            set;
            get;
        }

        /// <summary>
        /// 支付宝交易号 新增参数 out_trade_no 和 trade_no 不能同时为空
        /// </summary>
        public String TradeNo
        {
            set;
            get;
        }

        /// <summary>
        /// 该笔撤销操作的操作员类型，操作员类型(枚举) EMPLOYEE 店铺操作员 PRIME 商家超级操作员
        /// </summary>
        public String OperatorType
        {
            set;
            get;
        }

        /// <summary>
        /// 该笔撤销操作的操作员ID（如果不传，由撤销操作的操作员类型决定）
        /// </summary>
        public String OperatorId
        {
            // The operator_id element is written even when OperatorId is unset, and nothing here
            // fills it in from OperatorType.
            set;
            get;
        }

        /// <summary>
        /// 生成xml格式的业务参数
        /// </summary>
        /// <returns>xml格式的业务参数</returns>
        public String BuildParameters()
        {
            // Only the document's factory methods are used. args is never attached as its root, so
            // the result is just that element's markup with no XML declaration.
            XmlDocument xmlDocument = new XmlDocument();

            XmlElement args = xmlDocument.CreateElement("args");

            XmlElement mD5Key = xmlDocument.CreateElement("_md5key");
            // ConvertService.ConvertToString is applied to the key only, and every other value
            // goes to InnerText as it stands.
            mD5Key.InnerText = ConvertService.ConvertToString(MD5Key);
            args.AppendChild(mD5Key);


            // partner
            XmlElement partner = xmlDocument.CreateElement("partner");
            partner.InnerText = Partner;
            args.AppendChild(partner);

            // _input_charset
            XmlElement _input_charset = xmlDocument.CreateElement("_input_charset");
            _input_charset.InnerText = Input_charset;
            args.AppendChild(_input_charset);

            // service
            XmlElement service = xmlDocument.CreateElement("service");
            service.InnerText = Service;
            args.AppendChild(service);

            // out_trade_no
            XmlElement out_trade_no = xmlDocument.CreateElement("out_trade_no");
            // No check enforces that OutTradeNo or TradeNo is set, so both elements are emitted
            // with whatever they hold.
            out_trade_no.InnerText = OutTradeNo;
            args.AppendChild(out_trade_no);

            // trade_no
            XmlElement trade_no = xmlDocument.CreateElement("trade_no");
            trade_no.InnerText = TradeNo;
            args.AppendChild(trade_no);

            // operator_type
            XmlElement operator_type = xmlDocument.CreateElement("operator_type");
            operator_type.InnerText = OperatorType;
            args.AppendChild(operator_type);

            // operator_id
            XmlElement operator_id = xmlDocument.CreateElement("operator_id");
            operator_id.InnerText = OperatorId;
            args.AppendChild(operator_id);

            // Values set through InnerText are escaped in OuterXml, so an & or < in a trade number
            // or operator ID is written as &amp; or &lt;.
            return args.OuterXml;
        }
    }
}
