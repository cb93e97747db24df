namespace Torvoza.Fgs.Agent.FgsService {
    
    
    /// <summary>
    /// Web service proxy of RegentWarehouse.asmx: the calls that the Fgs agent makes.
    /// </summary>
    public partial class RegentWarehouse {
        
        public RegentWarehouse() {
            this.Url = global::Torvoza.Fgs.Agent.Properties.Settings.Default.Torvoza_Fgs_Agent_FgsService_RegentWarehouse;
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
