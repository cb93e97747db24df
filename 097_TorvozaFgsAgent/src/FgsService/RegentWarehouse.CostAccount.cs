namespace Torvoza.Fgs.Agent.FgsService {
    
    public partial class RegentWarehouse {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CostAccountCheckChannelInOtherAccount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CostAccountCheckChannelInOtherAccount(byte[] zippedCostAccount) {
            object[] results = this.Invoke("CostAccountCheckChannelInOtherAccount", new object[] {
                        zippedCostAccount});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CostAccountCheckNewWarehouse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CostAccountCheckNewWarehouse(string costAccountNo, byte[] zippedWarehouse) {
            object[] results = this.Invoke("CostAccountCheckNewWarehouse", new object[] {
                        costAccountNo,
                        zippedWarehouse});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CostAccountCheckNewCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CostAccountCheckNewCustomer(string costAccountNo, byte[] zippedCustomer) {
            object[] results = this.Invoke("CostAccountCheckNewCustomer", new object[] {
                        costAccountNo,
                        zippedCustomer});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenericCheckExistsCostAccountOfBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GenericCheckExistsCostAccountOfBill(string costAccountNo) {
            object[] results = this.Invoke("GenericCheckExistsCostAccountOfBill", new object[] {
                        costAccountNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GoodsSelectGoodsMainInfoByRight", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GoodsSelectGoodsMainInfoByRight(string user, byte[] zippedGoodsNo) {
            object[] results = this.Invoke("GoodsSelectGoodsMainInfoByRight", new object[] {
                        user,
                        zippedGoodsNo});
            return ((byte[])(results[0]));
        }
    }
}
