namespace Torvoza.Taobao.Agent.TaobaoService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TaobaoServiceSoap", Namespace="http://tempuri.org/")]
    public partial class TaobaoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private MySoapHeader mySoapHeaderValueField;
        
        /// <remarks/>
        public TaobaoService() {
            this.Url = global::Torvoza.Taobao.Agent.Properties.Settings.Default.Torvoza_Taobao_Agent_TaobaoService_TaobaoService;
        }
        
        public MySoapHeader MySoapHeaderValue {
            get {
                return this.mySoapHeaderValueField;
            }
            set {
                this.mySoapHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/taobao_trade_acquire_precreate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MyTradeAcquirePrecreateResponse taobao_trade_acquire_precreate(string sessionKey, TradeAcquirePrecreateRequest req) {
            object[] results = this.Invoke("taobao_trade_acquire_precreate", new object[] {
                        sessionKey,
                        req});
            return ((MyTradeAcquirePrecreateResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/taobao_trade_acquire_order_query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MyTradeAcquireOrderQueryResponse taobao_trade_acquire_order_query(string sessionKey, TradeAcquireOrderQueryRequest req) {
            object[] results = this.Invoke("taobao_trade_acquire_order_query", new object[] {
                        sessionKey,
                        req});
            return ((MyTradeAcquireOrderQueryResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/taobao_trade_acquire_closeorder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MyTradeAcquireCloseorderResponse taobao_trade_acquire_closeorder(string sessionKey, TradeAcquireCloseorderRequest req) {
            object[] results = this.Invoke("taobao_trade_acquire_closeorder", new object[] {
                        sessionKey,
                        req});
            return ((MyTradeAcquireCloseorderResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/taobao_trade_acquire_refund", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MyTradeAcquireRefundResponse taobao_trade_acquire_refund(string sessionKey, TradeAcquireRefundRequest req) {
            object[] results = this.Invoke("taobao_trade_acquire_refund", new object[] {
                        sessionKey,
                        req});
            return ((MyTradeAcquireRefundResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/alipay_build_request", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string alipay_build_request(string args) {
            object[] results = this.Invoke("alipay_build_request", new object[] {
                        args});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/alipay_trade_pay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AlipayF2FPayResult alipay_trade_pay(AlipayTradePayContentBuilder builder, string parameters) {
            object[] results = this.Invoke("alipay_trade_pay", new object[] {
                        builder,
                        parameters});
            return ((AlipayF2FPayResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/alipay_trade_query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AlipayF2FQueryResult alipay_trade_query(string outTradeNo, string parameters) {
            object[] results = this.Invoke("alipay_trade_query", new object[] {
                        outTradeNo,
                        parameters});
            return ((AlipayF2FQueryResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/alipay_trade_refund", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AlipayF2FRefundResult alipay_trade_refund(AlipayTradeRefundContentBuilder builder, string parameters) {
            object[] results = this.Invoke("alipay_trade_refund", new object[] {
                        builder,
                        parameters});
            return ((AlipayF2FRefundResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/alipay_trade_cancel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AlipayF2FCancelResult alipay_trade_cancel(string outTradeNo, string parameters) {
            object[] results = this.Invoke("alipay_trade_cancel", new object[] {
                        outTradeNo,
                        parameters});
            return ((AlipayF2FCancelResult)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class MySoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <remarks/>
        public string UserNo { get; set; }
        
        /// <remarks/>
        public string PassWord { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TradeAcquirePrecreateRequest {
        
        /// <remarks/>
        public string OutId { get; set; }
        
        /// <remarks/>
        public string OperatorId { get; set; }
        
        /// <remarks/>
        public string ReceiptNo { get; set; }
        
        /// <remarks/>
        public string Subject { get; set; }
        
        /// <remarks/>
        public string Desc { get; set; }
        
        /// <remarks/>
        public long TotalFee { get; set; }
        
        /// <remarks/>
        public string PayToc { get; set; }
        
        /// <remarks/>
        public string MallCode { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TradeAcquireOrderQueryRequest {
        
        /// <remarks/>
        public string OutId { get; set; }
        
        /// <remarks/>
        public string OperatorId { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TradeAcquireCloseorderRequest {
        
        /// <remarks/>
        public string OutId { get; set; }
        
        /// <remarks/>
        public string OperatorId { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TradeAcquireRefundRequest {
        
        /// <remarks/>
        public string OutId { get; set; }
        
        /// <remarks/>
        public string OperatorId { get; set; }
        
        /// <remarks/>
        public string OutRefundReqNo { get; set; }
        
        /// <remarks/>
        public long RefundAmount { get; set; }
        
        /// <remarks/>
        public string RefundReason { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TopResponse {
        
        /// <remarks/>
        public bool IsError { get; set; }
        
        /// <remarks/>
        public string Body { get; set; }
        
        /// <remarks/>
        public string ErrMsg { get; set; }
        
        /// <remarks/>
        public string SubErrCode { get; set; }
        
        /// <remarks/>
        public string SubErrMsg { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class O2oOrderPayResult {
        
        /// <remarks/>
        public string pay_status { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MyTradeAcquirePrecreateResponse {
        
        /// <remarks/>
        public TopResponse TopResponse { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MyTradeAcquireOrderQueryResponse {
        
        /// <remarks/>
        public TopResponse TopResponse { get; set; }
        
        /// <remarks/>
        public O2oOrderPayResult O2oOrderPayResult { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MyTradeAcquireCloseorderResponse {
        
        /// <remarks/>
        public TopResponse TopResponse { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MyTradeAcquireRefundResponse {
        
        /// <remarks/>
        public TopResponse TopResponse { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AlipayTradePayContentBuilder : JsonBuilder {
        
        /// <remarks/>
        public string out_trade_no { get; set; }
        
        /// <remarks/>
        public string scene { get; set; }
        
        /// <remarks/>
        public string auth_code { get; set; }
        
        /// <remarks/>
        public string seller_id { get; set; }
        
        /// <remarks/>
        public string total_amount { get; set; }
        
        /// <remarks/>
        public string discountable_amount { get; set; }
        
        /// <remarks/>
        public string undiscountable_amount { get; set; }
        
        /// <remarks/>
        public string subject { get; set; }
        
        /// <remarks/>
        public string body { get; set; }
        
        /// <remarks/>
        public GoodsInfo[] goods_detail { get; set; }
        
        /// <remarks/>
        public string operator_id { get; set; }
        
        /// <remarks/>
        public string store_id { get; set; }
        
        /// <remarks/>
        public string alipay_store_id { get; set; }
        
        /// <remarks/>
        public string terminal_id { get; set; }
        
        /// <remarks/>
        public string extend_params { get; set; }
        
        /// <remarks/>
        public string timeout_express { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GoodsInfo {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AlipayTradeResponse {
        
        /// <remarks/>
        public string code { get; set; }
        
        /// <remarks/>
        public string msg { get; set; }
        
        /// <remarks/>
        public string sub_code { get; set; }
        
        /// <remarks/>
        public string sub_msg { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AlipayF2FPayResult {
        
        /// <remarks/>
        public AlipayTradeResponse response;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AlipayF2FQueryResult {
        
        /// <remarks/>
        public AlipayTradeResponse response;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AlipayF2FRefundResult {
        
        /// <remarks/>
        public AlipayTradeResponse response;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class AlipayF2FCancelResult {
        
        /// <remarks/>
        public AlipayTradeResponse response;
    }
}
