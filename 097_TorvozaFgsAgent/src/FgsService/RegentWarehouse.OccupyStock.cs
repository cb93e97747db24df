namespace Torvoza.Fgs.Agent.FgsService {
    
    public partial class RegentWarehouse {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OccupyStockUpdateOccupyStockDateTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OccupyStockUpdateOccupyStockDateTime(string sOccupyStockBillType, string sRegisterKey, string sUserNo) {
            this.Invoke("OccupyStockUpdateOccupyStockDateTime", new object[] {
                        sOccupyStockBillType,
                        sRegisterKey,
                        sUserNo});
        }
    }
}
