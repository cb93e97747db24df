#pragma warning disable 1591

namespace Torvoza.Com.Agent.RegentCommon {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentCommon : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SysGridViewPropertisGetGridViewPropertisCompletedEventHandler SysGridViewPropertisGetGridViewPropertisCompleted {
            add { this.ar += value; }
            remove { this.ar -= value; }
        }
        
        /// <remarks/>
        public event SysGridViewPropertisSaveCompletedEventHandler SysGridViewPropertisSaveCompleted {
            add { this.at += value; }
            remove { this.at -= value; }
        }
        
        /// <remarks/>
        public event SysManagerCheckExistLoginInfoCompletedEventHandler SysManagerCheckExistLoginInfoCompleted {
            add { this.au += value; }
            remove { this.au -= value; }
        }
        
        /// <remarks/>
        public event CommonExistProcParamCompletedEventHandler CommonExistProcParamCompleted {
            add { this.av += value; }
            remove { this.av -= value; }
        }
        
        /// <remarks/>
        public event GetServerDateCompletedEventHandler GetServerDateCompleted {
            add { this.aw += value; }
            remove { this.aw -= value; }
        }
        
        /// <remarks/>
        public event GetCustomerDataSetByUserNoCompletedEventHandler GetCustomerDataSetByUserNoCompleted {
            add { this.ax += value; }
            remove { this.ax -= value; }
        }
        
        /// <remarks/>
        public event ChannelOptionsSetSelectCustomerOptionsByIDCompletedEventHandler ChannelOptionsSetSelectCustomerOptionsByIDCompleted {
            add { this.ay += value; }
            remove { this.ay -= value; }
        }
        
        /// <remarks/>
        public event WarningExistCustomerExceptionCompletedEventHandler WarningExistCustomerExceptionCompleted {
            add { this.az += value; }
            remove { this.az -= value; }
        }
        
        /// <remarks/>
        public event GetMaxHReceivableDateCompletedEventHandler GetMaxHReceivableDateCompleted {
            add { this.ba += value; }
            remove { this.ba -= value; }
        }
        
        /// <remarks/>
        public event GetPageDataTableCompletedEventHandler GetPageDataTableCompleted {
            add { this.bb += value; }
            remove { this.bb -= value; }
        }
        
        /// <remarks/>
        public event DropSolidTempTableCompletedEventHandler DropSolidTempTableCompleted {
            add { this.bc += value; }
            remove { this.bc -= value; }
        }
        
        /// <remarks/>
        public event WriteLogCompletedEventHandler WriteLogCompleted {
            add { this.bd += value; }
            remove { this.bd -= value; }
        }
        
        /// <remarks/>
        public event WriteLogDataInfoCompletedEventHandler WriteLogDataInfoCompleted {
            add { this.be += value; }
            remove { this.be -= value; }
        }
        
        /// <remarks/>
        public event GetUIModuleNetByRightCompletedEventHandler GetUIModuleNetByRightCompleted {
            add { this.bf += value; }
            remove { this.bf -= value; }
        }
        
        /// <remarks/>
        public event GetRightAddByUserCompletedEventHandler GetRightAddByUserCompleted {
            add { this.bg += value; }
            remove { this.bg -= value; }
        }
        
        /// <remarks/>
        public event SelectGroupRightByGroupIDCompletedEventHandler SelectGroupRightByGroupIDCompleted {
            add { this.bh += value; }
            remove { this.bh -= value; }
        }
        
        /// <remarks/>
        public event PriceBatchAdjustSelectToExecuteCompletedEventHandler PriceBatchAdjustSelectToExecuteCompleted {
            add { this.bi += value; }
            remove { this.bi -= value; }
        }
        
        /// <remarks/>
        public event MarketPlaceDiscountGetExecListCompletedEventHandler MarketPlaceDiscountGetExecListCompleted {
            add { this.bj += value; }
            remove { this.bj -= value; }
        }
        
        /// <remarks/>
        public event OrganizationSaveCustOrWareRightCompletedEventHandler OrganizationSaveCustOrWareRightCompleted {
            add { this.bk += value; }
            remove { this.bk -= value; }
        }
        
        /// <remarks/>
        public event OrganizationSaveOtherRightCompletedEventHandler OrganizationSaveOtherRightCompleted {
            add { this.bl += value; }
            remove { this.bl -= value; }
        }
        
        /// <remarks/>
        public event OrganizationGetChannelAndUserByOrganizationCompletedEventHandler OrganizationGetChannelAndUserByOrganizationCompleted {
            add { this.bm += value; }
            remove { this.bm -= value; }
        }
        
        /// <remarks/>
        public event CallActionCompletedEventHandler CallActionCompleted {
            add { this.bn += value; }
            remove { this.bn -= value; }
        }
        
        /// <remarks/>
        public event CallActionZipCompletedEventHandler CallActionZipCompleted {
            add { this.bo += value; }
            remove { this.bo -= value; }
        }

        /// <remarks/>
        public event CallMeCompletedEventHandler CallMeCompleted {
            add { this.bp += value; }
            remove { this.bp -= value; }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTableDataByOrganization", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetTableDataByOrganization(string tableName, string userNo, string columnNames, string where) {
            // Blocks until the response arrives, and a SOAP fault is thrown as a SoapException.
            // The CredentialSoapHeaderValue member goes out as a SOAP header on this call, so set
            // it first. The array must follow the method's parameter order, because the values are
            // matched to parameters by position.
            object[] results = this.Invoke("GetTableDataByOrganization", new object[] {
                        tableName,
                        userNo,
                        columnNames,
                        where});
            // The first result is the return value, decoded from base64 into bytes. A null or
            // empty array from the server comes back as null or empty here, so callers must check
            // for both.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTableDataByOrganizationAsync(string tableName, string userNo, string columnNames, string where) {
            // A null state object means only one of these calls may be outstanding at a time.
            // Starting a second one before the first finishes throws InvalidOperationException, so
            // pass a unique userState when calls overlap.
            this.GetTableDataByOrganizationAsync(tableName, userNo, columnNames, where, null);
        }
        
        /// <remarks/>
        public void GetTableDataByOrganizationAsync(string tableName, string userNo, string columnNames, string where, object userState) {
            // The callback delegate is created on first use and reused by every later call. Each
            // async call therefore reports back through the same completion method, and userState
            // tells the calls apart.
            if ((this.GetTableDataByOrganizationOperationCompleted == null)) {
                this.GetTableDataByOrganizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTableDataByOrganizationOperationCompleted);
            }
            // Returns at once without waiting. The result or error comes back through the
            // completion callback, posted to the synchronization context that was current when
            // this call was made, so a UI caller gets it on its own thread. Errors are delivered
            // there rather than thrown from here.
            this.InvokeAsync("GetTableDataByOrganization", new object[] {
                        tableName,
                        userNo,
                        columnNames,
                        where}, this.GetTableDataByOrganizationOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
