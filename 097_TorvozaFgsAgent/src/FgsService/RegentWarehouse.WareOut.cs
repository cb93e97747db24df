namespace Torvoza.Fgs.Agent.FgsService {
    
    public partial class RegentWarehouse {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WareOutGetLastBalancePrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal WareOutGetLastBalancePrice(string customer_id, string goods_no) {
            object[] results = this.Invoke("WareOutGetLastBalancePrice", new object[] {
                        customer_id,
                        goods_no});
            return ((decimal)(results[0]));
        }
    }
}
