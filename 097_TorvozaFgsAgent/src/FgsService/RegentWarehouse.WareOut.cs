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
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartPuSortingSelectSortingDataByStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartPuSortingSelectSortingDataByStock(byte[] compressDS_findCondition, string type, bool isOut, string stockWarehouse_no) {
            object[] results = this.Invoke("SmartPuSortingSelectSortingDataByStock", new object[] {
                        compressDS_findCondition,
                        type,
                        isOut,
                        stockWarehouse_no});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartPuSortingSelectSortingDataForCustomerHorizontalByStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartPuSortingSelectSortingDataForCustomerHorizontalByStock(string warehouse_no, byte[] compressDS_findCondition, bool hasStock) {
            object[] results = this.Invoke("SmartPuSortingSelectSortingDataForCustomerHorizontalByStock", new object[] {
                        warehouse_no,
                        compressDS_findCondition,
                        hasStock});
            return ((byte[])(results[0]));
        }
    }
}
