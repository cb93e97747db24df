namespace Torvoza.Vip.Agent.RegentCommon {
    
    
    /// <summary>
    /// Web service proxy of RegentCommon.asmx: the calls that the VIP agent makes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentCommonSoap", Namespace="http://tempuri.org/")]
    public partial class RegentCommon : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public RegentCommon() {
            this.Url = global::Torvoza.Vip.Agent.Properties.Settings.Default.Torvoza_Vip_Agent_RegentCommon_RegentCommon;
        }
        
        private CredentialSoapHeader credentialSoapHeaderValueField;
        
        public CredentialSoapHeader CredentialSoapHeaderValue {
            get {
                return this.credentialSoapHeaderValueField;
            }
            set {
                this.credentialSoapHeaderValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class CredentialSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <remarks/>
        public string UserName { get; set; }
        
        /// <remarks/>
        public string Password { get; set; }
    }
}
