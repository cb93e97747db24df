namespace Torvoza.Fgs.Agent.FgsService {
    
    
    public partial class RegentWarehouse {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SPromoExGetTableData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SPromoExGetTableData(string tableName, string columnNames, string where, byte[] bTempData) {
            object[] results = this.Invoke("SPromoExGetTableData", new object[] {
                        tableName,
                        columnNames,
                        where,
                        bTempData});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SPromoExGetCustomerDataByGroupID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SPromoExGetCustomerDataByGroupID(string sPromoID, int groupID) {
            object[] results = this.Invoke("SPromoExGetCustomerDataByGroupID", new object[] {
                        sPromoID,
                        groupID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SPromoExGetVIPDataByGroupID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SPromoExGetVIPDataByGroupID(string sPromoID, int groupID) {
            object[] results = this.Invoke("SPromoExGetVIPDataByGroupID", new object[] {
                        sPromoID,
                        groupID});
            return ((byte[])(results[0]));
        }
    
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SPromoExGetGoodsDataByGroupID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SPromoExGetGoodsDataByGroupID(string sPromoID, int groupID, string conditionTable, string idField) {
            object[] results = this.Invoke("SPromoExGetGoodsDataByGroupID", new object[] {
                        sPromoID,
                        groupID,
                        conditionTable,
                        idField});
            return ((byte[])(results[0]));
        }
    }
}
