namespace Torvoza.Kingshop.Agent.TalviNo {
    
    
    public partial class RegentWarehouse {
        
        public RegentWarehouse() {
            this.Url = global::Torvoza.Kingshop.Agent.Properties.Settings.Default.Torvoza_Kingshop_Agent_TalviNo_RegentWarehouse;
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
}
