namespace Torvoza.Vip.Agent.RegentModule {
    
    public partial class RegentModule {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VIPGradeIntegralBaseGetIntegralPolicy", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet VIPGradeIntegralBaseGetIntegralPolicy(string vipCode, string goodsNo, decimal discount) {
            object[] results = this.Invoke("VIPGradeIntegralBaseGetIntegralPolicy", new object[] {
                        vipCode,
                        goodsNo,
                        discount});
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
