/*
 * A SOAP client proxy whose remote operations are sent over HTTP by the SoapHttpClientProtocol
 * base class. Each Completed event stores its subscribers in a backing delegate field, and
 * AddEventHandler and RemoveEventHandler change that field without locks.
 * GetTableDataByOrganization calls the service and blocks until it replies. The async overloads
 * start the same call and report completion through a cached SendOrPostCallback. Synchronous calls
 * and the async completion path share the base class's connection settings and the credential
 * header member named in the attribute.
 */
namespace Torvoza.Fgs.Agent.RegentCommon {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    public partial class RegentCommon : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adds a subscriber without a lock by retrying a compare-and-swap. It reads the field,
        /// builds a new combined delegate and writes it only if the field still holds the delegate
        /// it read. If another thread changed the field in the meantime, CompareExchange returns
        /// that newer value and the loop combines onto it instead. For example, threads A and B
        /// both read null. A installs A. B's swap then sees A rather than null, so B retries and
        /// installs A+B, and neither subscriber is lost.
        /// </summary>
        private static void AddEventHandler<T>(ref T handler, T value) where T : class {
            // The first read can be stale; the loop's compare corrects for that.
            T current = handler;
            T previous;
            do {
                previous = current;
                // The casts go through object because a class-constrained T cannot be cast
                // straight to Delegate. Combine with a null list returns value itself, so the
                // first subscriber needs no special case.
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // The swap succeeds only when handler still references previous. The return value
                // is whatever was in the field before the call.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handler, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Mirrors AddEventHandler with the same retry loop. The difference is that it removes the
        /// last occurrence of value from the invocation list.
        /// </summary>
        private static void RemoveEventHandler<T>(ref T handler, T value) where T : class {
            T current = handler;
            T previous;
            do {
                previous = current;
                // Removing the only subscriber yields null, which leaves the event empty. Removing
                // a delegate that is not subscribed returns the same list, so the swap writes back
                // an unchanged field.
                T reduced = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange<T>(ref handler, reduced, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Each event below uses the same pattern, so subscribing and unsubscribing are safe to
        /// race with each other. Each accessor passes its own backing field by ref so the helper
        /// can swap that exact storage location.
        /// </summary>
        public event SysGridViewPropertisGetGridViewPropertisCompletedEventHandler SysGridViewPropertisGetGridViewPropertisCompleted {
            add { AddEventHandler(ref this.SysGridViewPropertisGetGridViewPropertisCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.SysGridViewPropertisGetGridViewPropertisCompletedEvent, value); }
        }
        
        public event SysGridViewPropertisSaveCompletedEventHandler SysGridViewPropertisSaveCompleted {
            add { AddEventHandler(ref this.SysGridViewPropertisSaveCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.SysGridViewPropertisSaveCompletedEvent, value); }
        }
        
        public event SysManagerCheckExistLoginInfoCompletedEventHandler SysManagerCheckExistLoginInfoCompleted {
            add { AddEventHandler(ref this.SysManagerCheckExistLoginInfoCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.SysManagerCheckExistLoginInfoCompletedEvent, value); }
        }
        
        public event CommonExistProcParamCompletedEventHandler CommonExistProcParamCompleted {
            add { AddEventHandler(ref this.CommonExistProcParamCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.CommonExistProcParamCompletedEvent, value); }
        }
        
        public event GetServerDateCompletedEventHandler GetServerDateCompleted {
            add { AddEventHandler(ref this.GetServerDateCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.GetServerDateCompletedEvent, value); }
        }
        
        public event GetCustomerDataSetByUserNoCompletedEventHandler GetCustomerDataSetByUserNoCompleted {
            add { AddEventHandler(ref this.GetCustomerDataSetByUserNoCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.GetCustomerDataSetByUserNoCompletedEvent, value); }
        }
        
        public event ChannelOptionsSetSelectCustomerOptionsByIDCompletedEventHandler ChannelOptionsSetSelectCustomerOptionsByIDCompleted {
            add { AddEventHandler(ref this.ChannelOptionsSetSelectCustomerOptionsByIDCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.ChannelOptionsSetSelectCustomerOptionsByIDCompletedEvent, value); }
        }
        
        public event WarningExistCustomerExceptionCompletedEventHandler WarningExistCustomerExceptionCompleted {
            add { AddEventHandler(ref this.WarningExistCustomerExceptionCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.WarningExistCustomerExceptionCompletedEvent, value); }
        }
        
        public event GetMaxHReceivableDateCompletedEventHandler GetMaxHReceivableDateCompleted {
            add { AddEventHandler(ref this.GetMaxHReceivableDateCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.GetMaxHReceivableDateCompletedEvent, value); }
        }
        
        public event GetPageDataTableCompletedEventHandler GetPageDataTableCompleted {
            add { AddEventHandler(ref this.GetPageDataTableCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.GetPageDataTableCompletedEvent, value); }
        }
        
        public event DropSolidTempTableCompletedEventHandler DropSolidTempTableCompleted {
            add { AddEventHandler(ref this.DropSolidTempTableCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.DropSolidTempTableCompletedEvent, value); }
        }
        
        public event WriteLogCompletedEventHandler WriteLogCompleted {
            add { AddEventHandler(ref this.WriteLogCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.WriteLogCompletedEvent, value); }
        }
        
        public event WriteLogDataInfoCompletedEventHandler WriteLogDataInfoCompleted {
            add { AddEventHandler(ref this.WriteLogDataInfoCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.WriteLogDataInfoCompletedEvent, value); }
        }
        
        public event GetUIModuleNetByRightCompletedEventHandler GetUIModuleNetByRightCompleted {
            add { AddEventHandler(ref this.GetUIModuleNetByRightCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.GetUIModuleNetByRightCompletedEvent, value); }
        }
        
        public event GetRightAddByUserCompletedEventHandler GetRightAddByUserCompleted {
            add { AddEventHandler(ref this.GetRightAddByUserCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.GetRightAddByUserCompletedEvent, value); }
        }
        
        public event SelectGroupRightByGroupIDCompletedEventHandler SelectGroupRightByGroupIDCompleted {
            add { AddEventHandler(ref this.SelectGroupRightByGroupIDCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.SelectGroupRightByGroupIDCompletedEvent, value); }
        }
        
        public event PriceBatchAdjustSelectToExecuteCompletedEventHandler PriceBatchAdjustSelectToExecuteCompleted {
            add { AddEventHandler(ref this.PriceBatchAdjustSelectToExecuteCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.PriceBatchAdjustSelectToExecuteCompletedEvent, value); }
        }
        
        public event MarketPlaceDiscountGetExecListCompletedEventHandler MarketPlaceDiscountGetExecListCompleted {
            add { AddEventHandler(ref this.MarketPlaceDiscountGetExecListCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.MarketPlaceDiscountGetExecListCompletedEvent, value); }
        }
        
        public event OrganizationSaveCustOrWareRightCompletedEventHandler OrganizationSaveCustOrWareRightCompleted {
            add { AddEventHandler(ref this.OrganizationSaveCustOrWareRightCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.OrganizationSaveCustOrWareRightCompletedEvent, value); }
        }
        
        public event OrganizationSaveOtherRightCompletedEventHandler OrganizationSaveOtherRightCompleted {
            add { AddEventHandler(ref this.OrganizationSaveOtherRightCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.OrganizationSaveOtherRightCompletedEvent, value); }
        }
        
        public event OrganizationGetChannelAndUserByOrganizationCompletedEventHandler OrganizationGetChannelAndUserByOrganizationCompleted {
            add { AddEventHandler(ref this.OrganizationGetChannelAndUserByOrganizationCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.OrganizationGetChannelAndUserByOrganizationCompletedEvent, value); }
        }
        
        public event CallActionCompletedEventHandler CallActionCompleted {
            add { AddEventHandler(ref this.CallActionCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.CallActionCompletedEvent, value); }
        }
        
        public event CallActionZipCompletedEventHandler CallActionZipCompleted {
            add { AddEventHandler(ref this.CallActionZipCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.CallActionZipCompletedEvent, value); }
        }
        
        public event CallMeCompletedEventHandler CallMeCompleted {
            add { AddEventHandler(ref this.CallMeCompletedEvent, value); }
            remove { RemoveEventHandler(ref this.CallMeCompletedEvent, value); }
        }
        
        /// <summary>
        /// The SoapHeader attribute makes the proxy send the value of the member named
        /// CredentialSoapHeaderValue as a SOAP header on this call. The return element is declared
        /// base64Binary, so the serializer decodes it into raw bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTableDataByOrganization", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetTableDataByOrganization(string tableName, string userNo, string columnNames, string where) {
            // Invoke finds this method's SOAP attributes by the name given here. The argument
            // array must follow the method's parameter order, because the values are serialized in
            // that order as the wrapped request body.
            object[] results = this.Invoke("GetTableDataByOrganization", new object[] {
                        tableName,
                        userNo,
                        columnNames,
                        where});
            // The wrapped response carries only the return value, so it is the first and only
            // element of results.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState. The caller then cannot tell this call's
        /// completion event apart from other calls that also pass no state.
        /// </summary>
        public void GetTableDataByOrganizationAsync(string tableName, string userNo, string columnNames, string where) {
            this.GetTableDataByOrganizationAsync(tableName, userNo, columnNames, where, null);
        }
        
        public void GetTableDataByOrganizationAsync(string tableName, string userNo, string columnNames, string where, object userState) {
            // The callback is created the first time an async call is made and then reused. All
            // later calls post to the same delegate instead of allocating a new one each time.
            if ((this.GetTableDataByOrganizationOperationCompleted == null)) {
                this.GetTableDataByOrganizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTableDataByOrganizationOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the cached callback
            // runs and receives the userState, so a caller can match each result to the request
            // that started it.
            this.InvokeAsync("GetTableDataByOrganization", new object[] {
                        tableName,
                        userNo,
                        columnNames,
                        where}, this.GetTableDataByOrganizationOperationCompleted, userState);
        }
    }
}
