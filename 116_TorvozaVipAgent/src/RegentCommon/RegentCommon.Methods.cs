namespace Torvoza.Vip.Agent.RegentCommon {
    
    public partial class RegentCommon {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CommonsGetTableData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CommonsGetTableData(string arg0, string columnNames, string arg2, bool arg3) {
            object[] results = this.Invoke("CommonsGetTableData", new object[] {
                        arg0,
                        columnNames,
                        arg2,
                        arg3});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerVipNewDataForOffline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CustomerVipNewDataForOffline(string vipUseGroup, long timestamp, int count, string columnsToTrimAndUpper) {
            object[] results = this.Invoke("CustomerVipNewDataForOffline", new object[] {
                        vipUseGroup,
                        timestamp,
                        count,
                        columnsToTrimAndUpper});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTableData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetTableData(string arg0, string columnNames) {
            object[] results = this.Invoke("GetTableData", new object[] {
                        arg0,
                        columnNames});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTableDataEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetTableDataEx(string arg0, string arg1, string arg2) {
            object[] results = this.Invoke("GetTableDataEx", new object[] {
                        arg0,
                        arg1,
                        arg2});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTableDataSetByTimestampEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetTableDataSetByTimestampEx(string arg0, string arg1, long timestamp, int count, string arg4) {
            object[] results = this.Invoke("GetTableDataSetByTimestampEx", new object[] {
                        arg0,
                        arg1,
                        timestamp,
                        count,
                        arg4});
            return ((byte[])(results[0]));
        }
        
    }
}
