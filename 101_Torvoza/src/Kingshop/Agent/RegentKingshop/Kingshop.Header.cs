namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    
    public partial class Kingshop {
        
        public Kingshop() {
            this.Url = global::Torvoza.Kingshop.Agent.Properties.Settings.Default.Torvoza_Kingshop_Agent_RegentKingshop_Kingshop;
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
