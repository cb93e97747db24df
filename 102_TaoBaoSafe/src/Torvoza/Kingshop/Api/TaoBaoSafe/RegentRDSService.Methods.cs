namespace Torvoza.Kingshop.Api.TaoBaoSafe {
    
    public partial class RegentRDSService {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("MySoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallAction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CallAction(string action, string json, string RequestTime, string Sign) {
            object[] results = this.Invoke("CallAction", new object[] {
                        action,
                        json,
                        RequestTime,
                        Sign});
            return ((string)(results[0]));
        }
        
        private void OnGetLogisticsOrderDetailLogOperationCompleted(object arg) {
            if ((this.GetLogisticsOrderDetailLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLogisticsOrderDetailLogCompleted(this, new GetLogisticsOrderDetailLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class MySoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <remarks/>
        public string UserNo { get; set; }
        
        /// <remarks/>
        public string PassWord { get; set; }
    }
}
