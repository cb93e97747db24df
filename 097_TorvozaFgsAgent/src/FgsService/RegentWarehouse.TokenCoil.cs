namespace Torvoza.Fgs.Agent.FgsService {
    
    public partial class RegentWarehouse {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TokenCoilGetCustomerAuthorizationInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] TokenCoilGetCustomerAuthorizationInfo(string platformName, byte[] zippedConditions) {
            object[] results = this.Invoke("TokenCoilGetCustomerAuthorizationInfo", new object[] {
                        platformName,
                        zippedConditions});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TokenCoilBatchVoidCoupons", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TokenCoilBatchVoidCoupons(byte[] zippedTokenCoil, string userID) {
            object[] results = this.Invoke("TokenCoilBatchVoidCoupons", new object[] {
                        zippedTokenCoil,
                        userID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BarCodeGetBarcodeDataByBatch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BarCodeGetBarcodeDataByBatch(byte[] zippedBarcode) {
            object[] results = this.Invoke("BarCodeGetBarcodeDataByBatch", new object[] {
                        zippedBarcode});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenericUpdataFileValueWhere", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GenericUpdataFileValueWhere(string tableName, string fieldName, string value, string valueType, string whereField, string whereValue, string whereType) {
            object[] results = this.Invoke("GenericUpdataFileValueWhere", new object[] {
                        tableName,
                        fieldName,
                        value,
                        valueType,
                        whereField,
                        whereValue,
                        whereType});
            return ((int)(results[0]));
        }
    }
}
