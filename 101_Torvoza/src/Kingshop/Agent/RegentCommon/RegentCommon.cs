namespace Torvoza.Kingshop.Agent.RegentCommon {
    
    
    /// <summary>
    /// Web service proxy of RegentCommon.asmx: the calls that the Kingshop and Brineren agents make.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentCommonSoap", Namespace="http://tempuri.org/")]
    public partial class RegentCommon : System.Web.Services.Protocols.SoapHttpClientProtocol, Torvoza.Brineren.Agent.ICommon {
        
        public RegentCommon() {
            this.Url = global::Torvoza.Kingshop.Agent.Properties.Settings.Default.Torvoza_Kingshop_Agent_RegentCommon_RegentCommon;
        }
        
        private CredentialSoapHeader credentialSoapHeaderValueField;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsExistsValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsValue(string tableName, string fieldName, string value) {
            object[] results = this.Invoke("IsExistsValue", new object[] {
                        tableName,
                        fieldName,
                        value});
            return ((bool)(results[0]));
        }
        
        public CredentialSoapHeader CredentialSoapHeaderValue {
            get {
                return this.credentialSoapHeaderValueField;
            }
            set {
                this.credentialSoapHeaderValueField = value;
            }
        }
    }
}
