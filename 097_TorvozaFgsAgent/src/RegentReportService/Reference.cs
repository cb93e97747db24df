namespace Torvoza.Fgs.Agent.RegentReportService {
    
    
    /// <summary>
    /// Web service proxy of RegentReport.asmx: the calls that the Fgs agent makes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentReportSoap", Namespace="http://tempuri.org/")]
    public partial class RegentReport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public RegentReport() {
            this.Url = global::Torvoza.Fgs.Agent.Properties.Settings.Default.Torvoza_Fgs_Agent_RegentReportService_RegentReport;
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
