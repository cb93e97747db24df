/*
 * Models an alipay.acquire.createandpay call, which per its field comments pays with a wallet
 * barcode, and renders it into an <args> XML fragment through BuildParameters. Fourteen properties
 * are set by callers, while the charset, service name and extend_params text are fixed. Unlike the
 * cancel and close requests, every string value here, the fixed ones included, passes through
 * ConvertService.ConvertToString, and the decimal fee is formatted on its own. All seventeen child
 * elements are written in append order whether or not a value was set.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using Torvoza.Core;

namespace Torvoza.Taobao.Agent
{
    /// <summary>
    /// alipay.acquire.createandpay
    /// </summary>
    public class AlipayAcquireCreateandpayRequest
    {
        /// <summary>
        /// 获取API名称
        /// </summary>
        public static String GetApiName() {
            // The read-only Service property returns this, so the service element can only ever
            // carry this name.
            return "alipay.acquire.createandpay";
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
            // There is no setter, so each request built here declares utf-8.
            get { return "utf-8"; }
        }

        /// <summary>
        /// 服务接口名称
        /// </summary>
        public String Service
        {
            get { return AlipayAcquireCreateandpayRequest.GetApiName(); }
        }

        /// <summary>
        /// 卖家支付宝账号
        /// </summary>
        public String SellerEmail
        {
            get;
            set;
        }

        /// <summary>
        /// 商户外部交易号
        /// </summary>
        public String OutTradeNo
        {
            get;
            set;
        }

        /// <summary>
        /// 商品标题/交易标题/订单标题/订单关键字等
        /// </summary>
        public String Subject
        {
            get;
            set;
        }

        /// <summary>
        /// 交易金额，该笔订单的资金总额，单位为RMB-Yuan。取值范围为[0.01，100000000.00]
        /// </summary>
        public decimal TotalFee
        {
            // As a decimal, the fee keeps the scale it was given when written out, so 12.30m
            // becomes 12.30 and 12.3m becomes 12.3.
            get;
            set;
        }

        /// <summary>
        /// 标识商品的类型，设定为”基金产品签约“ FUND_PRODUCT 基金产品签约
        /// </summary>
        public String ProductCode
        {
            get;
            set;
        }

        /// <summary>
        /// 支付宝动态码的类型， 设定为支付宝钱包条码 BAR_CODE 支付宝钱包条码
        /// </summary>
        public String DynamicIdType
        {
            // DynamicIdType says how DynamicId is to be read. The two are written as separate
            // elements, and nothing here checks that they match.
            get;
            set;
        }

        /// <summary>
        /// 支付宝钱包条码
        /// </summary>
        public String DynamicId
        {
            get;
            set;
        }

        /// <summary>
        /// 操作员类型，操作员类型(枚举) EMPLOYEE 店铺操作员 PRIME 商家超级操作员
        /// </summary>
        public String OperatorType
        {
            get;
            set;
        }

        /// <summary>
        /// 操作员账号
        /// </summary>
        public String OperatorId
        {
            get;
            set;
        }

        /// <summary>
        /// 买家支付宝用户id
        /// </summary>
        public String BuyerId
        {
            // BuyerId and BuyerEmail each get their own element, and both are written even when
            // only one is set.
            get;
            set;
        }

        /// <summary>
        /// 买家支付宝账号
        /// </summary>
        public String BuyerEmail
        {
            get;
            set;
        }

        /// <summary>
        /// 订单描述
        /// </summary>
        public String Body
        {
            get;
            set;
        }


        /// <summary>
        /// 生成xml格式的业务参数
        /// </summary>
        /// <returns>xml格式的业务参数</returns>
        public String BuildParameters()
        {
            // args is created by this document but never appended to it, so only the element's own
            // markup comes back, without an XML declaration.
            XmlDocument xmlDocument = new XmlDocument();

            XmlElement args = xmlDocument.CreateElement("args");

            XmlElement mD5Key = xmlDocument.CreateElement("_md5key");
            mD5Key.InnerText = ConvertService.ConvertToString(MD5Key);
            args.AppendChild(mD5Key);


            // partner
            XmlElement partner = xmlDocument.CreateElement("partner");
            partner.InnerText = ConvertService.ConvertToString(Partner);
            args.AppendChild(partner);


            // _input_charset
            XmlElement _input_charset = xmlDocument.CreateElement("_input_charset");
            _input_charset.InnerText = ConvertService.ConvertToString(Input_charset);
            args.AppendChild(_input_charset);


            // service
            XmlElement service = xmlDocument.CreateElement("service");
            service.InnerText = ConvertService.ConvertToString(this.Service);
            args.AppendChild(service);


            // seller_email
            XmlElement seller_email = xmlDocument.CreateElement("seller_email");
            seller_email.InnerText = ConvertService.ConvertToString(SellerEmail);
            args.AppendChild(seller_email);


            // out_trade_no
            XmlElement out_trade_no = xmlDocument.CreateElement("out_trade_no");
            out_trade_no.InnerText = ConvertService.ConvertToString(OutTradeNo);
            args.AppendChild(out_trade_no);


            // subject
            XmlElement subject = xmlDocument.CreateElement("subject");
            // Text assigned through InnerText is escaped on output, so a subject or body
            // containing & or < is written as &amp; or &lt;.
            subject.InnerText = ConvertService.ConvertToString(Subject);
            args.AppendChild(subject);


            // total_fee
            XmlElement total_fee = xmlDocument.CreateElement("total_fee");
            // TotalFee is a decimal written in the invariant culture, with a dot as the decimal
            // separator. The documented range is 0.01 to 100000000.00 yuan, but nothing here
            // enforces it, and an unset fee is 0.
            total_fee.InnerText = TotalFee.ToString(CultureInfo.InvariantCulture);
            args.AppendChild(total_fee);


            // product_code
            XmlElement product_code = xmlDocument.CreateElement("product_code");
            product_code.InnerText = ConvertService.ConvertToString(ProductCode);
            args.AppendChild(product_code);


            // dynamic_id_type
            XmlElement dynamic_id_type = xmlDocument.CreateElement("dynamic_id_type");
            dynamic_id_type.InnerText = ConvertService.ConvertToString(DynamicIdType);
            args.AppendChild(dynamic_id_type);


            // dynamic_id
            XmlElement dynamic_id = xmlDocument.CreateElement("dynamic_id");
            dynamic_id.InnerText = ConvertService.ConvertToString(DynamicId);
            args.AppendChild(dynamic_id);


            // operator_type
            XmlElement operator_type = xmlDocument.CreateElement("operator_type");
            operator_type.InnerText = ConvertService.ConvertToString(OperatorType);
            args.AppendChild(operator_type);


            // operator_id
            XmlElement operator_id = xmlDocument.CreateElement("operator_id");
            // OperatorType and OperatorId are independent strings, and no check ties an operator
            // ID to a type.
            operator_id.InnerText = ConvertService.ConvertToString(OperatorId);
            args.AppendChild(operator_id);


            // buyer_id
            XmlElement buyer_id = xmlDocument.CreateElement("buyer_id");
            buyer_id.InnerText = ConvertService.ConvertToString(BuyerId);
            args.AppendChild(buyer_id);


            // buyer_email
            XmlElement buyer_email = xmlDocument.CreateElement("buyer_email");
            buyer_email.InnerText = ConvertService.ConvertToString(BuyerEmail);
            args.AppendChild(buyer_email);


            // body
            XmlElement body = xmlDocument.CreateElement("body");
            body.InnerText = ConvertService.ConvertToString(Body);
            args.AppendChild(body);


            // extend_params
            XmlElement extend_params = xmlDocument.CreateElement("extend_params");
            // extend_params reads no property, so every request built here carries this same JSON
            // text whatever the instance holds.
            extend_params.InnerText = "{\"AGENT_ID\":\"YOUR_AGENT_ID\"}";
            args.AppendChild(extend_params);

            // The fragment runs from _md5key to extend_params in the order appended above, so
            // reordering these blocks changes the output order.
            return args.OuterXml;
        }
    }
}
