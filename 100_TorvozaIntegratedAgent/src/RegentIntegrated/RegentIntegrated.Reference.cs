/*
 * Client-side proxy methods that call operations of a SOAP web service over HTTP, each in a
 * blocking form and an event-based asynchronous form. A blocking call packs its arguments into an
 * object array in signature order, passes that array and the method's own name to the inherited
 * Invoke, and casts the first element of the returned array to its result type. Most operations
 * send or return base64-encoded byte arrays; some return bool, and UpdateCustomerOverCredit
 * returns nothing. An asynchronous call lazily stores one SendOrPostCallback per operation in a
 * field and hands it to InvokeAsync. When the reply arrives, that callback wraps the completion
 * data in operation-specific event args and raises the operation's Completed event if it has
 * subscribers.
 */
namespace Torvoza.Integrated.Agent.RegentIntegrated {
    
    
    public partial class RegentIntegrated : global::System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when an asynchronous GetDefaultPriceCustomer call finishes. The base class posts it
        /// through the synchronization context captured when the call started, so handlers run
        /// there, for example on a UI thread. If nothing is subscribed to the event, the reply is
        /// dropped, because no other code here reads it.
        /// </summary>
        private void OnGetDefaultPriceCustomerOperationCompleted(object arg) {
            if ((this.GetDefaultPriceCustomerCompleted != null)) {
                // The cast holds because the base class hands its callback
                // InvokeCompletedEventArgs. Results holds the decoded reply values, Error holds
                // any exception raised by the call, and Cancelled tells whether the call was
                // cancelled.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is forwarded rather than thrown, so a failed call still raises the event.
                // Subscribers must therefore check Error and Cancelled before they read the
                // result.
                this.GetDefaultPriceCustomerCompleted(this, new GetDefaultPriceCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerSelectData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerSelectData(string customer_id, string columnNames) {
            // Invoke finds this proxy's method metadata by the name string, so the string must
            // stay equal to the C# method name; a rename on only one side breaks the call.
            // Arguments are bound by position, so customer_id must stay first and columnNames
            // second. The call blocks until the reply arrives, and a SOAP fault surfaces as an
            // exception, not a return value.
            object[] results = this.Invoke("CustomerSelectData", new object[] {
                        customer_id,
                        columnNames});
            // Element 0 is the operation's return value. The base64Binary attribute on the return
            // means the reply carries base64 text, which the serializer turns back into raw bytes.
            // The caller gets opaque bytes and must decode their layout itself.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CustomerSelectDataAsync(string customer_id, string columnNames) {
            // Passes a null userState, so the completion handler cannot tell this call apart from
            // other calls started without a state.
            this.CustomerSelectDataAsync(customer_id, columnNames, null);
        }
        
        /// <remarks/>
        public void CustomerSelectDataAsync(string customer_id, string columnNames, object userState) {
            // The delegate is created on first use and then reused. Every asynchronous
            // CustomerSelectData call on this instance therefore reports through the same handler,
            // and the handler can tell concurrent calls apart only by their userState.
            if ((this.CustomerSelectDataOperationCompleted == null)) {
                this.CustomerSelectDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerSelectDataOperationCompleted);
            }
            // InvokeAsync returns at once, and the stored callback fires later with the reply.
            // userState comes back in the completion args and also keys the pending call inside
            // the base class. Two overlapping calls therefore need distinct non-null states,
            // because reusing a state that is still pending is rejected with an exception.
            this.InvokeAsync("CustomerSelectData", new object[] {
                        customer_id,
                        columnNames}, this.CustomerSelectDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Keeps Results, so CustomerSelectDataCompleted subscribers can reach the returned byte
        /// array through the operation-specific args. The event fires only when it has at least one
        /// subscriber.
        /// </summary>
        private void OnCustomerSelectDataOperationCompleted(object arg) {
            if ((this.CustomerSelectDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerSelectDataCompleted(this, new CustomerSelectDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerSelectParentChannel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerSelectParentChannel(string customer_id, string columnNames) {
            // Works like CustomerSelectData under a different operation name. With the Wrapped,
            // Literal style, customer_id and columnNames become child elements of a wrapper
            // element named after the operation, in the request namespace given by the attribute.
            object[] results = this.Invoke("CustomerSelectParentChannel", new object[] {
                        customer_id,
                        columnNames});
            // If results[0] is null, the cast to byte[] yields null instead of throwing, so
            // callers should handle a null array as well as an empty one.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CustomerSelectParentChannelAsync(string customer_id, string columnNames) {
            // Forwards with a null userState, so the call cannot be singled out among other
            // stateless calls when it completes.
            this.CustomerSelectParentChannelAsync(customer_id, columnNames, null);
        }
        
        /// <remarks/>
        public void CustomerSelectParentChannelAsync(string customer_id, string columnNames, object userState) {
            // Like the other operations, this one keeps its own callback field, so a completion
            // for this operation never reaches another operation's handler.
            if ((this.CustomerSelectParentChannelOperationCompleted == null)) {
                this.CustomerSelectParentChannelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerSelectParentChannelOperationCompleted);
            }
            // The argument order here must match the blocking method's parameter order, because
            // InvokeAsync uses the same method metadata to name each value.
            this.InvokeAsync("CustomerSelectParentChannel", new object[] {
                        customer_id,
                        columnNames}, this.CustomerSelectParentChannelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CustomerSelectParentChannelCompleted with the reply results, the error and the
        /// cancel flag. It does nothing when no handler is attached.
        /// </summary>
        private void OnCustomerSelectParentChannelOperationCompleted(object arg) {
            if ((this.CustomerSelectParentChannelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerSelectParentChannelCompleted(this, new CustomerSelectParentChannelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerSelectParentChannel2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerSelectParentChannel2(string frmID, string toID, int billType, string columnNames) {
            // Sends four values in the order frmID, toID, billType, columnNames. billType is boxed
            // into the object array and serialized as an XML integer, so a value of 3 travels as
            // the text 3. The proxy checks no relation between frmID and toID; any range logic
            // belongs to the server.
            object[] results = this.Invoke("CustomerSelectParentChannel2", new object[] {
                        frmID,
                        toID,
                        billType,
                        columnNames});
            // The cast is the same as in the single-customer variant: a null reply element becomes
            // a null array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CustomerSelectParentChannel2Async(string frmID, string toID, int billType, string columnNames) {
            // Uses a null userState, which is enough when at most one call of this kind is in
            // flight or the caller never needs to tell the calls apart.
            this.CustomerSelectParentChannel2Async(frmID, toID, billType, columnNames, null);
        }
        
        /// <remarks/>
        public void CustomerSelectParentChannel2Async(string frmID, string toID, int billType, string columnNames, object userState) {
            // The delegate is built only once per instance, so later calls skip the allocation and
            // share the handler.
            if ((this.CustomerSelectParentChannel2OperationCompleted == null)) {
                this.CustomerSelectParentChannel2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerSelectParentChannel2OperationCompleted);
            }
            // The four values keep the blocking method's order, so frmID, toID, billType and
            // columnNames land in the matching request elements.
            this.InvokeAsync("CustomerSelectParentChannel2", new object[] {
                        frmID,
                        toID,
                        billType,
                        columnNames}, this.CustomerSelectParentChannel2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the results wrapped in CustomerSelectParentChannel2CompletedEventArgs, and
        /// delivers nothing when no handler is subscribed.
        /// </summary>
        private void OnCustomerSelectParentChannel2OperationCompleted(object arg) {
            if ((this.CustomerSelectParentChannel2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerSelectParentChannel2Completed(this, new CustomerSelectParentChannel2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerSelectParentChannelByBatch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerSelectParentChannelByBatch([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btChannel, int billType, string columnNames) {
            // btChannel is sent inside the request as base64 text, which takes four characters for
            // every three bytes. A 3000-byte batch therefore adds 4000 characters to the request
            // body, so larger batches grow the request in proportion.
            object[] results = this.Invoke("CustomerSelectParentChannelByBatch", new object[] {
                        btChannel,
                        billType,
                        columnNames});
            // The reply is also base64 on the wire and is decoded back to bytes before this cast.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CustomerSelectParentChannelByBatchAsync(byte[] btChannel, int billType, string columnNames) {
            // Stateless overload; it passes null as userState.
            this.CustomerSelectParentChannelByBatchAsync(btChannel, billType, columnNames, null);
        }
        
        /// <remarks/>
        public void CustomerSelectParentChannelByBatchAsync(byte[] btChannel, int billType, string columnNames, object userState) {
            // The callback field is filled lazily, and it stays null until the first asynchronous
            // call of this operation.
            if ((this.CustomerSelectParentChannelByBatchOperationCompleted == null)) {
                this.CustomerSelectParentChannelByBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerSelectParentChannelByBatchOperationCompleted);
            }
            // The byte array is passed as the same reference the caller supplied; changing it
            // before serialization runs could alter what is sent.
            this.InvokeAsync("CustomerSelectParentChannelByBatch", new object[] {
                        btChannel,
                        billType,
                        columnNames}, this.CustomerSelectParentChannelByBatchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the reply to CustomerSelectParentChannelByBatchCompleted subscribers along with
        /// any error and the cancel flag.
        /// </summary>
        private void OnCustomerSelectParentChannelByBatchOperationCompleted(object arg) {
            if ((this.CustomerSelectParentChannelByBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerSelectParentChannelByBatchCompleted(this, new CustomerSelectParentChannelByBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectCustomerAccountsByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SelectCustomerAccountsByID(string customer_ID) {
            // Sends a single string. The array still has to be an object array with one element,
            // because Invoke always takes its arguments as an array.
            object[] results = this.Invoke("SelectCustomerAccountsByID", new object[] {
                        customer_ID});
            // The account data comes back as bytes whose layout is defined by the server, not by
            // this proxy.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void SelectCustomerAccountsByIDAsync(string customer_ID) {
            // Null userState overload.
            this.SelectCustomerAccountsByIDAsync(customer_ID, null);
        }
        
        /// <remarks/>
        public void SelectCustomerAccountsByIDAsync(string customer_ID, object userState) {
            // Lazy, one-time creation of the completion delegate for this operation.
            if ((this.SelectCustomerAccountsByIDOperationCompleted == null)) {
                this.SelectCustomerAccountsByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectCustomerAccountsByIDOperationCompleted);
            }
            // The call returns immediately; SelectCustomerAccountsByIDCompleted carries the
            // outcome later.
            this.InvokeAsync("SelectCustomerAccountsByID", new object[] {
                        customer_ID}, this.SelectCustomerAccountsByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion data into
        /// SelectCustomerAccountsByIDCompletedEventArgs for subscribers.
        /// </summary>
        private void OnSelectCustomerAccountsByIDOperationCompleted(object arg) {
            if ((this.SelectCustomerAccountsByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectCustomerAccountsByIDCompleted(this, new SelectCustomerAccountsByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsNotSendMobileMsg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsNotSendMobileMsg(string customerId) {
            // This operation has no base64 attribute on its return value, because the reply
            // element holds an XML boolean, not bytes.
            object[] results = this.Invoke("IsNotSendMobileMsg", new object[] {
                        customerId});
            // Unboxing with (bool) needs a non-null results[0]. A null there would throw
            // NullReferenceException rather than yield false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsNotSendMobileMsgAsync(string customerId) {
            // Null userState overload.
            this.IsNotSendMobileMsgAsync(customerId, null);
        }
        
        /// <remarks/>
        public void IsNotSendMobileMsgAsync(string customerId, object userState) {
            // Creates the callback once and keeps it for reuse.
            if ((this.IsNotSendMobileMsgOperationCompleted == null)) {
                this.IsNotSendMobileMsgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsNotSendMobileMsgOperationCompleted);
            }
            // A fault or transport failure is not thrown from here; it arrives later in the
            // completion args' Error.
            this.InvokeAsync("IsNotSendMobileMsg", new object[] {
                        customerId}, this.IsNotSendMobileMsgOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the boolean reply inside IsNotSendMobileMsgCompletedEventArgs when handlers are
        /// attached.
        /// </summary>
        private void OnIsNotSendMobileMsgOperationCompleted(object arg) {
            if ((this.IsNotSendMobileMsgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsNotSendMobileMsgCompleted(this, new IsNotSendMobileMsgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerDataSetByUserNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCustomerDataSetByUserNo(string userNo) {
            // userNo is sent as a single wrapped element, and the matching data set comes back as
            // base64-decoded bytes.
            object[] results = this.Invoke("GetCustomerDataSetByUserNo", new object[] {
                        userNo});
            // A null reply element yields a null array here, not an empty one.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerDataSetByUserNoAsync(string userNo) {
            // Null userState overload.
            this.GetCustomerDataSetByUserNoAsync(userNo, null);
        }
        
        /// <remarks/>
        public void GetCustomerDataSetByUserNoAsync(string userNo, object userState) {
            // Lazy creation of the completion delegate, shared by later calls.
            if ((this.GetCustomerDataSetByUserNoOperationCompleted == null)) {
                this.GetCustomerDataSetByUserNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerDataSetByUserNoOperationCompleted);
            }
            // The completion is posted back through the synchronization context captured at this
            // call.
            this.InvokeAsync("GetCustomerDataSetByUserNo", new object[] {
                        userNo}, this.GetCustomerDataSetByUserNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCustomerDataSetByUserNoCompleted with the results, the error and the cancel
        /// flag.
        /// </summary>
        private void OnGetCustomerDataSetByUserNoOperationCompleted(object arg) {
            if ((this.GetCustomerDataSetByUserNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerDataSetByUserNoCompleted(this, new GetCustomerDataSetByUserNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsEmporium", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsEmporium(string customerId) {
            // A plain boolean query: it has no base64 return attribute and sends only customerId.
            object[] results = this.Invoke("IsEmporium", new object[] {
                        customerId});
            // The unboxing cast requires the reply to hold a value; a null element throws rather
            // than returning false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsEmporiumAsync(string customerId) {
            // Null userState overload.
            this.IsEmporiumAsync(customerId, null);
        }
        
        /// <remarks/>
        public void IsEmporiumAsync(string customerId, object userState) {
            // One-time creation of the callback delegate for this operation.
            if ((this.IsEmporiumOperationCompleted == null)) {
                this.IsEmporiumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsEmporiumOperationCompleted);
            }
            // Returns immediately, and the answer arrives through IsEmporiumCompleted.
            this.InvokeAsync("IsEmporium", new object[] {
                        customerId}, this.IsEmporiumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the boolean result in IsEmporiumCompletedEventArgs for subscribers.
        /// </summary>
        private void OnIsEmporiumOperationCompleted(object arg) {
            if ((this.IsEmporiumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsEmporiumCompleted(this, new IsEmporiumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectCustomerListByRegion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SelectCustomerListByRegion(string region, string userNo) {
            // Sends region then userNo in that order. Swapping the two array entries would send
            // each value under the other's element name without any compile-time error.
            object[] results = this.Invoke("SelectCustomerListByRegion", new object[] {
                        region,
                        userNo});
            // The list comes back as bytes whose layout is defined by the server.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void SelectCustomerListByRegionAsync(string region, string userNo) {
            // Null userState overload.
            this.SelectCustomerListByRegionAsync(region, userNo, null);
        }
        
        /// <remarks/>
        public void SelectCustomerListByRegionAsync(string region, string userNo, object userState) {
            // Lazy creation of the callback delegate.
            if ((this.SelectCustomerListByRegionOperationCompleted == null)) {
                this.SelectCustomerListByRegionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectCustomerListByRegionOperationCompleted);
            }
            // The argument order must match the blocking method: region first, then userNo.
            this.InvokeAsync("SelectCustomerListByRegion", new object[] {
                        region,
                        userNo}, this.SelectCustomerListByRegionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SelectCustomerListByRegionCompleted when it has subscribers.
        /// </summary>
        private void OnSelectCustomerListByRegionOperationCompleted(object arg) {
            if ((this.SelectCustomerListByRegionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectCustomerListByRegionCompleted(this, new SelectCustomerListByRegionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerCreditAudit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCustomerCreditAudit([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btCustomer) {
            // Both the request argument and the reply are byte arrays carried as base64 text, so
            // the payload is about a third larger on the wire than in memory.
            object[] results = this.Invoke("GetCustomerCreditAudit", new object[] {
                        btCustomer});
            // The decoded reply bytes are returned to the caller as they are.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerCreditAuditAsync(byte[] btCustomer) {
            // Null userState overload.
            this.GetCustomerCreditAuditAsync(btCustomer, null);
        }
        
        /// <remarks/>
        public void GetCustomerCreditAuditAsync(byte[] btCustomer, object userState) {
            // Lazy, one-time delegate creation for this operation.
            if ((this.GetCustomerCreditAuditOperationCompleted == null)) {
                this.GetCustomerCreditAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerCreditAuditOperationCompleted);
            }
            // The byte array reference goes to the base class, which serializes it later on its
            // own schedule.
            this.InvokeAsync("GetCustomerCreditAudit", new object[] {
                        btCustomer}, this.GetCustomerCreditAuditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the reply to GetCustomerCreditAuditCompleted subscribers.
        /// </summary>
        private void OnGetCustomerCreditAuditOperationCompleted(object arg) {
            if ((this.GetCustomerCreditAuditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerCreditAuditCompleted(this, new GetCustomerCreditAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerCreditAuditEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCustomerCreditAuditEx([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btCustomer, string userNo) {
            // Sends the same byte payload as GetCustomerCreditAudit, plus userNo as a second
            // wrapped element after it.
            object[] results = this.Invoke("GetCustomerCreditAuditEx", new object[] {
                        btCustomer,
                        userNo});
            // Same null-yields-null cast as the other byte-returning operations.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerCreditAuditExAsync(byte[] btCustomer, string userNo) {
            // Null userState overload.
            this.GetCustomerCreditAuditExAsync(btCustomer, userNo, null);
        }
        
        /// <remarks/>
        public void GetCustomerCreditAuditExAsync(byte[] btCustomer, string userNo, object userState) {
            // Lazy creation of the callback delegate.
            if ((this.GetCustomerCreditAuditExOperationCompleted == null)) {
                this.GetCustomerCreditAuditExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerCreditAuditExOperationCompleted);
            }
            // The order must stay btCustomer then userNo to match the blocking method's
            // parameters.
            this.InvokeAsync("GetCustomerCreditAuditEx", new object[] {
                        btCustomer,
                        userNo}, this.GetCustomerCreditAuditExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCustomerCreditAuditExCompleted with the results, the error and the cancel
        /// flag.
        /// </summary>
        private void OnGetCustomerCreditAuditExOperationCompleted(object arg) {
            if ((this.GetCustomerCreditAuditExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerCreditAuditExCompleted(this, new GetCustomerCreditAuditExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCustomerOverCredit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCustomerOverCredit([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btCustomer) {
            // The operation returns nothing, so the array Invoke returns is ignored. Success means
            // only that no exception was thrown.
            this.Invoke("UpdateCustomerOverCredit", new object[] {
                        btCustomer});
        }
        
        /// <remarks/>
        public void UpdateCustomerOverCreditAsync(byte[] btCustomer) {
            // Null userState overload.
            this.UpdateCustomerOverCreditAsync(btCustomer, null);
        }
        
        /// <remarks/>
        public void UpdateCustomerOverCreditAsync(byte[] btCustomer, object userState) {
            // Lazy creation of the callback delegate.
            if ((this.UpdateCustomerOverCreditOperationCompleted == null)) {
                this.UpdateCustomerOverCreditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerOverCreditOperationCompleted);
            }
            // Even with no return value, the completion callback still runs, so callers can learn
            // about errors or cancellation.
            this.InvokeAsync("UpdateCustomerOverCredit", new object[] {
                        btCustomer}, this.UpdateCustomerOverCreditOperationCompleted, userState);
        }
        
        private void OnUpdateCustomerOverCreditOperationCompleted(object arg) {
            if ((this.UpdateCustomerOverCreditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, a plain AsyncCompletedEventArgs is enough, and
                // subscribers receive only Error, Cancelled and the user state.
                this.UpdateCustomerOverCreditCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerSearchData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerSearchData([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btCondition) {
            // btCondition holds the search condition as bytes whose layout the server defines; the
            // proxy sends them as base64 without looking at them.
            object[] results = this.Invoke("CustomerSearchData", new object[] {
                        btCondition});
            // A null reply element becomes a null array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CustomerSearchDataAsync(byte[] btCondition) {
            // Null userState overload.
            this.CustomerSearchDataAsync(btCondition, null);
        }
        
        /// <remarks/>
        public void CustomerSearchDataAsync(byte[] btCondition, object userState) {
            // Lazy, one-time creation of the completion delegate.
            if ((this.CustomerSearchDataOperationCompleted == null)) {
                this.CustomerSearchDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerSearchDataOperationCompleted);
            }
            // Returns at once; the results arrive through CustomerSearchDataCompleted.
            this.InvokeAsync("CustomerSearchData", new object[] {
                        btCondition}, this.CustomerSearchDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base class's completion data in CustomerSearchDataCompletedEventArgs.
        /// </summary>
        private void OnCustomerSearchDataOperationCompleted(object arg) {
            if ((this.CustomerSearchDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerSearchDataCompleted(this, new CustomerSearchDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerGetCustomerArea", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerGetCustomerArea([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btCondition) {
            // Same request shape as CustomerSearchData, one base64 condition, sent to a different
            // operation.
            object[] results = this.Invoke("CustomerGetCustomerArea", new object[] {
                        btCondition});
            // Returns the decoded reply bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CustomerGetCustomerAreaAsync(byte[] btCondition) {
            // Null userState overload.
            this.CustomerGetCustomerAreaAsync(btCondition, null);
        }
        
        /// <remarks/>
        public void CustomerGetCustomerAreaAsync(byte[] btCondition, object userState) {
            // Lazy creation of the callback delegate.
            if ((this.CustomerGetCustomerAreaOperationCompleted == null)) {
                this.CustomerGetCustomerAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerGetCustomerAreaOperationCompleted);
            }
            // The completion is posted through the context captured at this call.
            this.InvokeAsync("CustomerGetCustomerArea", new object[] {
                        btCondition}, this.CustomerGetCustomerAreaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CustomerGetCustomerAreaCompleted when it has subscribers.
        /// </summary>
        private void OnCustomerGetCustomerAreaOperationCompleted(object arg) {
            if ((this.CustomerGetCustomerAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerGetCustomerAreaCompleted(this, new CustomerGetCustomerAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerGetCustomerStep", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerGetCustomerStep([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btCondition) {
            // Sends one base64-encoded condition and receives bytes back, like the area query.
            object[] results = this.Invoke("CustomerGetCustomerStep", new object[] {
                        btCondition});
            // A null reply element yields a null array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CustomerGetCustomerStepAsync(byte[] btCondition) {
            // Null userState overload.
            this.CustomerGetCustomerStepAsync(btCondition, null);
        }
        
        /// <remarks/>
        public void CustomerGetCustomerStepAsync(byte[] btCondition, object userState) {
            // One-time delegate creation for this operation.
            if ((this.CustomerGetCustomerStepOperationCompleted == null)) {
                this.CustomerGetCustomerStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerGetCustomerStepOperationCompleted);
            }
            // Returns immediately; the outcome arrives through CustomerGetCustomerStepCompleted.
            this.InvokeAsync("CustomerGetCustomerStep", new object[] {
                        btCondition}, this.CustomerGetCustomerStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the results, the error and the cancel flag to subscribers.
        /// </summary>
        private void OnCustomerGetCustomerStepOperationCompleted(object arg) {
            if ((this.CustomerGetCustomerStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerGetCustomerStepCompleted(this, new CustomerGetCustomerStepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerIsSelfCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerIsSelfCustomer(string customer_ID) {
            // Boolean query keyed by customer_ID; the reply element is an XML boolean.
            object[] results = this.Invoke("CustomerIsSelfCustomer", new object[] {
                        customer_ID});
            // Unboxing needs a non-null element; a null reply throws NullReferenceException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CustomerIsSelfCustomerAsync(string customer_ID) {
            // Null userState overload.
            this.CustomerIsSelfCustomerAsync(customer_ID, null);
        }
        
        /// <remarks/>
        public void CustomerIsSelfCustomerAsync(string customer_ID, object userState) {
            // Lazy creation of the callback delegate.
            if ((this.CustomerIsSelfCustomerOperationCompleted == null)) {
                this.CustomerIsSelfCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerIsSelfCustomerOperationCompleted);
            }
            // Failures arrive in Error on the completion args, not as exceptions from this call.
            this.InvokeAsync("CustomerIsSelfCustomer", new object[] {
                        customer_ID}, this.CustomerIsSelfCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the boolean reply in CustomerIsSelfCustomerCompletedEventArgs.
        /// </summary>
        private void OnCustomerIsSelfCustomerOperationCompleted(object arg) {
            if ((this.CustomerIsSelfCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerIsSelfCustomerCompleted(this, new CustomerIsSelfCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerGetCustomerListByCustomerGroupForMoveIO", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerGetCustomerListByCustomerGroupForMoveIO(string customer_ID, string userNo) {
            // Sends customer_ID then userNo; the operation name string must match this method's
            // name exactly for Invoke to find its metadata.
            object[] results = this.Invoke("CustomerGetCustomerListByCustomerGroupForMoveIO", new object[] {
                        customer_ID,
                        userNo});
            // Element 0 holds the decoded reply bytes, or null when the reply element is null.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CustomerGetCustomerListByCustomerGroupForMoveIOAsync(string customer_ID, string userNo) {
            // Passes null as userState, so completions of this kind cannot be told apart from each
            // other.
            this.CustomerGetCustomerListByCustomerGroupForMoveIOAsync(customer_ID, userNo, null);
        }
    }
}
