namespace Torvoza.Vip.Agent.RegentModule {
    
    
    public partial class RegentModule {
        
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
