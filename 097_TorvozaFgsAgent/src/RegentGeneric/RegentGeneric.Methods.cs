namespace Torvoza.Fgs.Agent.RegentGeneric {
    
    public partial class RegentGeneric {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFieldScale", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFieldScale(string tableName, string fieldName, ref int logId, ref string logText) {
            object[] results = this.Invoke("GetFieldScale", new object[] {
                        tableName,
                        fieldName,
                        logId,
                        logText});
            logId = ((int)(results[1]));
            logText = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsExistColumn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistColumn(string tableName, string fieldName, ref int logId, ref string logText) {
            object[] results = this.Invoke("IsExistColumn", new object[] {
                        tableName,
                        fieldName,
                        logId,
                        logText});
            logId = ((int)(results[1]));
            logText = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsPosBalance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsPosBalance(string customerId, System.DateTime date) {
            object[] results = this.Invoke("IsPosBalance", new object[] {
                        customerId,
                        date});
            return ((bool)(results[0]));
        }
    }
}
