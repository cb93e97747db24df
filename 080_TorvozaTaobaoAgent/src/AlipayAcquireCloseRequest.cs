/*
 * Models an alipay.acquire.close call and turns it into an <args> XML fragment through
 * BuildParameters. The charset and service name are read-only constants. Callers supply the
 * signing key, partner, trade identifiers and operator details. BuildParameters writes all eight
 * values as child elements in a fixed order, even when some are unset.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Torvoza.Core;

namespace Torvoza.Taobao.Agent
{
    /// <summary>
    /// alipay.acquire.close
    /// </summary>
    public class AlipayAcquireCloseRequest
    {
        /// <summary>
        /// 获取API名称
        /// </summary>
        public static String GetApiName() {
            // Read back through the Service property, so the service element always names this
            // close call.
            return "alipay.acquire.close";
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
            // No setter exists, so every close request declares utf-8.
            get { return "utf-8"; }
        }

        /// <summary>
        /// 服务接口名称
        /// </summary>
        public String Service
        {
            get { return AlipayAcquireCloseRequest.GetApiName(); }
        }

        /// <summary>
        /// 扫码创建的交易订单号， 商户交易订单号 新增参数 out_trade_no 和 trade_no 不能同时为空
        /// </summary>
        public String OutTradeNo
        {
            // The rule that OutTradeNo and TradeNo may not both be empty is not checked in this
            // class, and whatever is set is written as is.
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
        /// 该笔关闭操作的操作员类型，操作员类型(枚举) EMPLOYEE 店铺操作员 PRIME 商家超级操作员
        /// </summary>
        public String OperatorType
        {
            set;
            get;
        }

        /// <summary>
        /// 该笔关闭操作的操作员ID
        /// </summary>
        public String OperatorId
        {
            set;
            get;
        }

        /// <summary>
        /// 生成xml格式的业务参数
        /// </summary>
        /// <returns>xml格式的业务参数</returns>
        public String BuildParameters()
        {
            // The document serves only to create elements. args is never appended to it, so the
            // returned markup is the bare element without an XML declaration.
            XmlDocument xmlDocument = new XmlDocument();

            XmlElement args = xmlDocument.CreateElement("args");

            XmlElement mD5Key = xmlDocument.CreateElement("_md5key");
            // The key alone passes through ConvertService.ConvertToString, while partner, trade
            // numbers and operator values are assigned to InnerText unconverted.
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

            // Because values are set through InnerText, characters such as & and < come out
            // escaped when OuterXml is produced.
            return args.OuterXml;
        }
    }
}
