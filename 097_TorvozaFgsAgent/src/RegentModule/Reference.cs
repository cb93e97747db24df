namespace Torvoza.Fgs.Agent.RegentModule {
    
    
    /// <summary>
    /// Web service proxy of RegentModule.asmx: the calls that the Fgs agent makes.
    /// </summary>
    public partial class RegentModule {
        
        public RegentModule() {
            this.Url = global::Torvoza.Fgs.Agent.Properties.Settings.Default.Torvoza_Fgs_Agent_RegentModule_RegentModule;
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
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.myregent.cn/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.myregent.cn/", IsNullable=false)]
    public partial class CredentialSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <remarks/>
        public string UserName { get; set; }
        
        /// <remarks/>
        public string Password { get; set; }
    }
}
