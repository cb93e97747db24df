namespace Torvoza.Fgs.Agent.RegentGeneric {
    
    
    /// <summary>
    /// Web service proxy of RegentGeneric.asmx: the calls that the Fgs agent makes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentGenericSoap", Namespace="http://tempuri.org/")]
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public RegentGeneric() {
            this.Url = global::Torvoza.Fgs.Agent.Properties.Settings.Default.Torvoza_Fgs_Agent_RegentGeneric_RegentGeneric;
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
