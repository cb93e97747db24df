namespace Torvoza.Vip.Agent.RegentWarehouse {
    
    
    public partial class RegentWarehouse {
        
        public RegentWarehouse() {
            this.Url = global::Torvoza.Vip.Agent.Properties.Settings.Default.Torvoza_Vip_Agent_RegentWarehouse_RegentWarehouse;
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
