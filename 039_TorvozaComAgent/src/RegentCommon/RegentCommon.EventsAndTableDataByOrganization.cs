/*
 * Exposes a SOAP web service client's completion events and its GetTableDataByOrganization
 * operation, both synchronously and asynchronously. Each public event forwards subscribe and
 * unsubscribe requests to a matching delegate field whose name ends in "Event", so the handler
 * lists live in those fields. The synchronous call sends four strings as a wrapped literal SOAP
 * request that carries the credential header, and returns the base64 response decoded as bytes.
 * The asynchronous overloads share one lazily created callback field and hand the request to the
 * base class, which reports completion through that callback. Warning 1591, about missing XML
 * comments on public members, is switched off for the file and restored at its end.
 */
#pragma warning disable 1591

namespace Torvoza.Com.Agent.RegentCommon {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentCommon : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SysGridViewPropertisGetGridViewPropertisCompletedEventHandler SysGridViewPropertisGetGridViewPropertisCompleted {
            // The += combines delegates. Adding the same handler twice makes it run twice per
            // completion, and adding null leaves the list unchanged.
            add { this.SysGridViewPropertisGetGridViewPropertisCompletedEvent += value; }
            // The -= removes only the last matching occurrence of the handler. Removing a handler
            // that was never added does nothing and throws nothing.
            remove { this.SysGridViewPropertisGetGridViewPropertisCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SysGridViewPropertisSaveCompletedEventHandler SysGridViewPropertisSaveCompleted {
            add { this.SysGridViewPropertisSaveCompletedEvent += value; }
            remove { this.SysGridViewPropertisSaveCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SysManagerCheckExistLoginInfoCompletedEventHandler SysManagerCheckExistLoginInfoCompleted {
            add { this.SysManagerCheckExistLoginInfoCompletedEvent += value; }
            remove { this.SysManagerCheckExistLoginInfoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event CommonExistProcParamCompletedEventHandler CommonExistProcParamCompleted {
            add { this.CommonExistProcParamCompletedEvent += value; }
            remove { this.CommonExistProcParamCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetServerDateCompletedEventHandler GetServerDateCompleted {
            // Subscribing only registers for notifications. No request starts until the matching
            // call is made, so attach the handler before starting a call to avoid missing its
            // completion.
            add { this.GetServerDateCompletedEvent += value; }
            remove { this.GetServerDateCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetCustomerDataSetByUserNoCompletedEventHandler GetCustomerDataSetByUserNoCompleted {
            add { this.GetCustomerDataSetByUserNoCompletedEvent += value; }
            remove { this.GetCustomerDataSetByUserNoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ChannelOptionsSetSelectCustomerOptionsByIDCompletedEventHandler ChannelOptionsSetSelectCustomerOptionsByIDCompleted {
            add { this.ChannelOptionsSetSelectCustomerOptionsByIDCompletedEvent += value; }
            remove { this.ChannelOptionsSetSelectCustomerOptionsByIDCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event WarningExistCustomerExceptionCompletedEventHandler WarningExistCustomerExceptionCompleted {
            add { this.WarningExistCustomerExceptionCompletedEvent += value; }
            remove { this.WarningExistCustomerExceptionCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetMaxHReceivableDateCompletedEventHandler GetMaxHReceivableDateCompleted {
            add { this.GetMaxHReceivableDateCompletedEvent += value; }
            remove { this.GetMaxHReceivableDateCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetPageDataTableCompletedEventHandler GetPageDataTableCompleted {
            add { this.GetPageDataTableCompletedEvent += value; }
            remove { this.GetPageDataTableCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event DropSolidTempTableCompletedEventHandler DropSolidTempTableCompleted {
            add { this.DropSolidTempTableCompletedEvent += value; }
            remove { this.DropSolidTempTableCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event WriteLogCompletedEventHandler WriteLogCompleted {
            add { this.WriteLogCompletedEvent += value; }
            remove { this.WriteLogCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event WriteLogDataInfoCompletedEventHandler WriteLogDataInfoCompleted {
            add { this.WriteLogDataInfoCompletedEvent += value; }
            remove { this.WriteLogDataInfoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetUIModuleNetByRightCompletedEventHandler GetUIModuleNetByRightCompleted {
            add { this.GetUIModuleNetByRightCompletedEvent += value; }
            remove { this.GetUIModuleNetByRightCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetRightAddByUserCompletedEventHandler GetRightAddByUserCompleted {
            add { this.GetRightAddByUserCompletedEvent += value; }
            remove { this.GetRightAddByUserCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SelectGroupRightByGroupIDCompletedEventHandler SelectGroupRightByGroupIDCompleted {
            add { this.SelectGroupRightByGroupIDCompletedEvent += value; }
            remove { this.SelectGroupRightByGroupIDCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event PriceBatchAdjustSelectToExecuteCompletedEventHandler PriceBatchAdjustSelectToExecuteCompleted {
            add { this.PriceBatchAdjustSelectToExecuteCompletedEvent += value; }
            remove { this.PriceBatchAdjustSelectToExecuteCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event MarketPlaceDiscountGetExecListCompletedEventHandler MarketPlaceDiscountGetExecListCompleted {
            add { this.MarketPlaceDiscountGetExecListCompletedEvent += value; }
            remove { this.MarketPlaceDiscountGetExecListCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event OrganizationSaveCustOrWareRightCompletedEventHandler OrganizationSaveCustOrWareRightCompleted {
            add { this.OrganizationSaveCustOrWareRightCompletedEvent += value; }
            remove { this.OrganizationSaveCustOrWareRightCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event OrganizationSaveOtherRightCompletedEventHandler OrganizationSaveOtherRightCompleted {
            add { this.OrganizationSaveOtherRightCompletedEvent += value; }
            remove { this.OrganizationSaveOtherRightCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event OrganizationGetChannelAndUserByOrganizationCompletedEventHandler OrganizationGetChannelAndUserByOrganizationCompleted {
            add { this.OrganizationGetChannelAndUserByOrganizationCompletedEvent += value; }
            remove { this.OrganizationGetChannelAndUserByOrganizationCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event CallActionCompletedEventHandler CallActionCompleted {
            // CallActionCompleted and CallActionZipCompleted below are separate events with
            // separate backing fields. A handler attached to one is not run for the other.
            add { this.CallActionCompletedEvent += value; }
            remove { this.CallActionCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event CallActionZipCompletedEventHandler CallActionZipCompleted {
            add { this.CallActionZipCompletedEvent += value; }
            remove { this.CallActionZipCompletedEvent -= value; }
        }

        /// <remarks/>
        public event CallMeCompletedEventHandler CallMeCompleted {
            add { this.CallMeCompletedEvent += value; }
            remove { this.CallMeCompletedEvent -= value; }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTableDataByOrganization", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetTableDataByOrganization(string tableName, string userNo, string columnNames, string where) {
            // Invoke sends the operation name with the arguments in this exact order, which must
            // match the wrapped request's parameter order. The SoapHeader attribute above adds the
            // object held in CredentialSoapHeaderValue as a SOAP header. A SOAP fault or transport
            // failure surfaces as an exception, and then no value is returned.
            object[] results = this.Invoke("GetTableDataByOrganization", new object[] {
                        tableName,
                        userNo,
                        columnNames,
                        where});
            // Element 0 of the result array is the operation's return value. The base64Binary
            // attribute on the return makes the serializer turn the response text into a byte
            // array, so this cast holds, and an absent value comes back as null.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTableDataByOrganizationAsync(string tableName, string userNo, string columnNames, string where) {
            // This overload forwards to the full one with null as userState. A caller using it
            // gets no per-request token to tell completions apart.
            this.GetTableDataByOrganizationAsync(tableName, userNo, columnNames, where, null);
        }
        
        /// <remarks/>
        public void GetTableDataByOrganizationAsync(string tableName, string userNo, string columnNames, string where, object userState) {
            // The callback is built only on the first asynchronous call and reused after that.
            // Every later call reports through the same
            // OnGetTableDataByOrganizationOperationCompleted method, and no new delegate is
            // allocated per request.
            if ((this.GetTableDataByOrganizationOperationCompleted == null)) {
                this.GetTableDataByOrganizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTableDataByOrganizationOperationCompleted);
            }
            // InvokeAsync returns at once. The base class runs the request and then calls the
            // callback with the result and this userState, so a caller that passes a distinct
            // state object per call can match each completion to its request.
            this.InvokeAsync("GetTableDataByOrganization", new object[] {
                        tableName,
                        userNo,
                        columnNames,
                        where}, this.GetTableDataByOrganizationOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
