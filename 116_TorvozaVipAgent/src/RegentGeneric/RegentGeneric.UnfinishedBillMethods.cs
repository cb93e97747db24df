/*
 * Turns a set of remote SOAP operations into typed C# calls on a client proxy. Each operation
 * comes in up to two forms. The blocking form passes its arguments to Invoke and unpacks the
 * returned object array into the return value plus the ref status code and message. The Async form
 * hands the same arguments to InvokeAsync along with a completion callback that is created once
 * and then cached. When an asynchronous call finishes, the matching private On...Completed method
 * wraps the framework's completion data in an operation-specific event-args object and raises the
 * operation's event, but only if a handler is attached.
 */
namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GetMaxCheckManualIdEx without blocking; the outcome reaches the caller later
        /// through GetMaxCheckManualIdExCompletedEvent, not through this method. The returnId and
        /// returnMessage given here are sent to the service as plain values, so the caller's own
        /// variables are never updated; the service's replacements arrive in the event arguments'
        /// Results.
        /// </summary>
        public void GetMaxCheckManualIdExAsync(string customerId, string machineId, System.DateTime date, int returnId, string returnMessage, object userState) {
            // The completion delegate is built only on the first asynchronous call and is reused
            // afterwards, so repeated calls do not allocate a new callback each time.
            if ((this.GetMaxCheckManualIdExOperationCompleted == null)) {
                this.GetMaxCheckManualIdExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMaxCheckManualIdExOperationCompleted);
            }
            // The order of this array must match the order of the service's wrapped request
            // elements. InvokeAsync returns at once and later runs the stored callback, passing
            // userState through so the caller can tell overlapping calls apart.
            this.InvokeAsync("GetMaxCheckManualIdEx", new object[] {
                        customerId,
                        machineId,
                        date,
                        returnId,
                        returnMessage}, this.GetMaxCheckManualIdExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, whether it succeeded, failed or was cancelled. The
        /// framework passes an InvokeCompletedEventArgs in arg, which is why the cast below is
        /// made.
        /// </summary>
        private void OnGetMaxCheckManualIdExOperationCompleted(object arg) {
            // With no handler subscribed, the result is dropped: nothing is thrown and any error
            // goes unreported.
            if ((this.GetMaxCheckManualIdExCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. A handler
                // should check Error and Cancelled before reading the reply, because a failed or
                // cancelled call carries no reply in Results.
                this.GetMaxCheckManualIdExCompletedEvent(this, new GetMaxCheckManualIdExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that returns an array of Customer for a user and customer pair; the
        /// calling thread waits until the reply arrives or Invoke throws. The SoapHeader attribute
        /// makes the proxy send whatever its CredentialSoapHeaderValue member holds at call time as
        /// a request header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/GetCustomerListByUserAndMathod", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer[] GetCustomerListByUserAndMathod(string userId, string customerId, ref int returnId, ref string returnMessage) {
            // Invoke returns the reply's return value first, then each ref parameter in
            // declaration order. Here index 0 is the Customer array, 1 the status code and 2 the
            // message.
            object[] results = this.Invoke("GetCustomerListByUserAndMathod", new object[] {
                        userId,
                        customerId,
                        returnId,
                        returnMessage});
            // Writing back into the ref parameters is how the service's status code and message
            // reach the caller. For example, a reply of {customers, 1, "ok"} leaves returnId at 1
            // and returnMessage at "ok".
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The return value is read last, so both ref outputs are already set when the method
            // returns.
            return ((Customer[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the same call with a null user state, so overlapping
        /// requests made through it cannot be told apart by token.
        /// </summary>
        public void GetCustomerListByUserAndMathodAsync(string userId, string customerId, int returnId, string returnMessage) {
            this.GetCustomerListByUserAndMathodAsync(userId, customerId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Same asynchronous pattern as the blocking version above. The four values are sent in the
        /// same order, but the status code and message sent here are never copied back to the
        /// caller.
        /// </summary>
        public void GetCustomerListByUserAndMathodAsync(string userId, string customerId, int returnId, string returnMessage, object userState) {
            // The callback is created lazily and kept, so later calls reuse this one delegate.
            if ((this.GetCustomerListByUserAndMathodOperationCompleted == null)) {
                this.GetCustomerListByUserAndMathodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerListByUserAndMathodOperationCompleted);
            }
            // The operation name passed to InvokeAsync must match the remote method name exactly,
            // misspelling included, or the service will not recognise the request.
            this.InvokeAsync("GetCustomerListByUserAndMathod", new object[] {
                        userId,
                        customerId,
                        returnId,
                        returnMessage}, this.GetCustomerListByUserAndMathodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the customer-list call; it converts the framework's data into the
        /// operation's own event-args type so subscribers can read a typed result.
        /// </summary>
        private void OnGetCustomerListByUserAndMathodOperationCompleted(object arg) {
            if ((this.GetCustomerListByUserAndMathodCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, so one handler shared between several proxies can tell
                // which one finished.
                this.GetCustomerListByUserAndMathodCompletedEvent(this, new GetCustomerListByUserAndMathodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends a single key and returns the service's DataSet. The credential
        /// header and the wrapped, literal document style follow the same rules as the other
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/GetOptionsComboList", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetOptionsComboList(string key, ref int returnId, ref string returnMessage) {
            // Three arguments go out in this order. In the reply, index 0 is the DataSet, 1 the
            // status code and 2 the message.
            object[] results = this.Invoke("GetOptionsComboList", new object[] {
                        key,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The DataSet is returned as it came from the reply; its tables and columns depend
            // entirely on the service for this key.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void GetOptionsComboListAsync(string key, int returnId, string returnMessage) {
            this.GetOptionsComboListAsync(key, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The status-code and message arguments are sent as values only; the updated values from
        /// the reply appear in the completed event's Results.
        /// </summary>
        public void GetOptionsComboListAsync(string key, int returnId, string returnMessage, object userState) {
            if ((this.GetOptionsComboListOperationCompleted == null)) {
                this.GetOptionsComboListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOptionsComboListOperationCompleted);
            }
            this.InvokeAsync("GetOptionsComboList", new object[] {
                        key,
                        returnId,
                        returnMessage}, this.GetOptionsComboListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetOptionsComboListCompletedEvent with the completion data; with no subscriber
        /// the reply is discarded.
        /// </summary>
        private void OnGetOptionsComboListOperationCompleted(object arg) {
            if ((this.GetOptionsComboListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOptionsComboListCompletedEvent(this, new GetOptionsComboListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends a customer, a date and a day count. No range check is done
        /// here, so a zero or negative days value, or DateTime.MinValue, reaches the service
        /// unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/GetUnaffectedPriceAdjust", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetUnaffectedPriceAdjust(string customerId, System.DateTime date, int days, ref int returnId, ref string returnMessage) {
            // The DateTime is serialized by the XML serializer as an xsd dateTime. Argument order
            // (customer, date, days, status, message) must match the wrapped request.
            object[] results = this.Invoke("GetUnaffectedPriceAdjust", new object[] {
                        customerId,
                        date,
                        days,
                        returnId,
                        returnMessage});
            // Index 1 holds the status code, because index 0 is taken by the DataSet return value.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state; the five service arguments are passed through in the
        /// same order.
        /// </summary>
        public void GetUnaffectedPriceAdjustAsync(string customerId, System.DateTime date, int days, int returnId, string returnMessage) {
            this.GetUnaffectedPriceAdjustAsync(customerId, date, days, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Same shape as the blocking call, but nothing is returned here: the DataSet and the
        /// status values arrive later in the completion event.
        /// </summary>
        public void GetUnaffectedPriceAdjustAsync(string customerId, System.DateTime date, int days, int returnId, string returnMessage, object userState) {
            // The delegate is built once per proxy instance and reused by every later call of this
            // operation.
            if ((this.GetUnaffectedPriceAdjustOperationCompleted == null)) {
                this.GetUnaffectedPriceAdjustOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnaffectedPriceAdjustOperationCompleted);
            }
            this.InvokeAsync("GetUnaffectedPriceAdjust", new object[] {
                        customerId,
                        date,
                        days,
                        returnId,
                        returnMessage}, this.GetUnaffectedPriceAdjustOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the generic completion data onto GetUnaffectedPriceAdjustCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnGetUnaffectedPriceAdjustOperationCompleted(object arg) {
            if ((this.GetUnaffectedPriceAdjustCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUnaffectedPriceAdjustCompletedEvent(this, new GetUnaffectedPriceAdjustCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument list and reply layout as GetUnaffectedPriceAdjust; only the remote
        /// operation name and SOAP action differ, so keep the two in step if the contract changes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/GetUnaffectedPromo", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetUnaffectedPromo(string customerId, System.DateTime date, int days, ref int returnId, ref string returnMessage) {
            // Reply layout: index 0 is the DataSet, 1 the status code, 2 the message.
            object[] results = this.Invoke("GetUnaffectedPromo", new object[] {
                        customerId,
                        date,
                        days,
                        returnId,
                        returnMessage});
            // Status code and message are copied back before the DataSet is returned, matching
            // every other blocking call here.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void GetUnaffectedPromoAsync(string customerId, System.DateTime date, int days, int returnId, string returnMessage) {
            this.GetUnaffectedPromoAsync(customerId, date, days, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Starts the call in the background; the result is delivered only through
        /// GetUnfinishedPromoCompletedEvent's counterpart for this operation,
        /// GetUnaffectedPromoCompletedEvent.
        /// </summary>
        public void GetUnaffectedPromoAsync(string customerId, System.DateTime date, int days, int returnId, string returnMessage, object userState) {
            if ((this.GetUnaffectedPromoOperationCompleted == null)) {
                this.GetUnaffectedPromoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnaffectedPromoOperationCompleted);
            }
            this.InvokeAsync("GetUnaffectedPromo", new object[] {
                        customerId,
                        date,
                        days,
                        returnId,
                        returnMessage}, this.GetUnaffectedPromoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that does nothing when no subscriber is attached.
        /// </summary>
        private void OnGetUnaffectedPromoOperationCompleted(object arg) {
            if ((this.GetUnaffectedPromoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUnaffectedPromoCompletedEvent(this, new GetUnaffectedPromoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends only a customer id and returns a DataSet; the status outputs
        /// follow the same index layout as the calls above.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/GetUnreceiptedShoptout", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetUnreceiptedShoptout(string customerId, ref int returnId, ref string returnMessage) {
            // Three-element request: customer id, then the status code and message sent as their
            // current values.
            object[] results = this.Invoke("GetUnreceiptedShoptout", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            // The reply's status code replaces whatever the caller passed in; the incoming value
            // only seeds the request.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetUnreceiptedShoptoutAsync(string customerId, int returnId, string returnMessage) {
            this.GetUnreceiptedShoptoutAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous form; the outcome arrives through GetUnreceiptedShoptoutCompletedEvent.
        /// </summary>
        public void GetUnreceiptedShoptoutAsync(string customerId, int returnId, string returnMessage, object userState) {
            if ((this.GetUnreceiptedShoptoutOperationCompleted == null)) {
                this.GetUnreceiptedShoptoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnreceiptedShoptoutOperationCompleted);
            }
            this.InvokeAsync("GetUnreceiptedShoptout", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetUnreceiptedShoptoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data for this operation and raises its event when a handler is
        /// attached.
        /// </summary>
        private void OnGetUnreceiptedShoptoutOperationCompleted(object arg) {
            if ((this.GetUnreceiptedShoptoutCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUnreceiptedShoptoutCompletedEvent(this, new GetUnreceiptedShoptoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call with the same one-customer shape as GetUnreceiptedShoptout, against a
        /// different remote operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/GetUnreceiptedDelivery", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetUnreceiptedDelivery(string customerId, ref int returnId, ref string returnMessage) {
            // Reply layout: index 0 is the DataSet, 1 the status code, 2 the message.
            object[] results = this.Invoke("GetUnreceiptedDelivery", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetUnreceiptedDeliveryAsync(string customerId, int returnId, string returnMessage) {
            this.GetUnreceiptedDeliveryAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous form of the same request; returnId and returnMessage are one-way here.
        /// </summary>
        public void GetUnreceiptedDeliveryAsync(string customerId, int returnId, string returnMessage, object userState) {
            if ((this.GetUnreceiptedDeliveryOperationCompleted == null)) {
                this.GetUnreceiptedDeliveryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnreceiptedDeliveryOperationCompleted);
            }
            this.InvokeAsync("GetUnreceiptedDelivery", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetUnreceiptedDeliveryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUnreceiptedDeliveryCompletedEvent with the completion data; a failed call
        /// still raises it, with Error set.
        /// </summary>
        private void OnGetUnreceiptedDeliveryOperationCompleted(object arg) {
            if ((this.GetUnreceiptedDeliveryCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUnreceiptedDeliveryCompletedEvent(this, new GetUnreceiptedDeliveryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that takes a customer id and returns a DataSet along with the status
        /// outputs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/GetExceptionStock", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetExceptionStock(string customerId, ref int returnId, ref string returnMessage) {
            // Argument order must match the wrapped request: customer id, status code, message.
            object[] results = this.Invoke("GetExceptionStock", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetExceptionStockAsync(string customerId, int returnId, string returnMessage) {
            this.GetExceptionStockAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the completion handler below turns the result into
        /// GetExceptionStockCompletedEventArgs.
        /// </summary>
        public void GetExceptionStockAsync(string customerId, int returnId, string returnMessage, object userState) {
            if ((this.GetExceptionStockOperationCompleted == null)) {
                this.GetExceptionStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExceptionStockOperationCompleted);
            }
            this.InvokeAsync("GetExceptionStock", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetExceptionStockOperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler attached after the call started still receives the result, because the event
        /// is checked only when the call completes.
        /// </summary>
        private void OnGetExceptionStockOperationCompleted(object arg) {
            if ((this.GetExceptionStockCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExceptionStockCompletedEvent(this, new GetExceptionStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that looks up one item by goods_no for a customer; both strings are sent
        /// exactly as given, with no trimming or null check here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/GetGoodsStockByGoodsNo", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetGoodsStockByGoodsNo(string customerId, string goods_no, ref int returnId, ref string returnMessage) {
            // Four-element request: customer id, goods_no, status code, message.
            object[] results = this.Invoke("GetGoodsStockByGoodsNo", new object[] {
                        customerId,
                        goods_no,
                        returnId,
                        returnMessage});
            // Index 1 is the status code, since index 0 holds the returned DataSet.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetGoodsStockByGoodsNoAsync(string customerId, string goods_no, int returnId, string returnMessage) {
            this.GetGoodsStockByGoodsNoAsync(customerId, goods_no, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous form; the lookup result arrives in GetGoodsStockByGoodsNoCompletedEvent.
        /// </summary>
        public void GetGoodsStockByGoodsNoAsync(string customerId, string goods_no, int returnId, string returnMessage, object userState) {
            if ((this.GetGoodsStockByGoodsNoOperationCompleted == null)) {
                this.GetGoodsStockByGoodsNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsStockByGoodsNoOperationCompleted);
            }
            this.InvokeAsync("GetGoodsStockByGoodsNo", new object[] {
                        customerId,
                        goods_no,
                        returnId,
                        returnMessage}, this.GetGoodsStockByGoodsNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for the goods lookup and raises its event.
        /// </summary>
        private void OnGetGoodsStockByGoodsNoOperationCompleted(object arg) {
            if ((this.GetGoodsStockByGoodsNoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGoodsStockByGoodsNoCompletedEvent(this, new GetGoodsStockByGoodsNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call with the one-customer, DataSet-returning shape used by several operations
        /// in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/GetUnfinishedShopApplyout", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetUnfinishedShopApplyout(string customerId, ref int returnId, ref string returnMessage) {
            // Reply layout: index 0 is the DataSet, 1 the status code, 2 the message.
            object[] results = this.Invoke("GetUnfinishedShopApplyout", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetUnfinishedShopApplyoutAsync(string customerId, int returnId, string returnMessage) {
            this.GetUnfinishedShopApplyoutAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous form; the caller's status variables are not touched.
        /// </summary>
        public void GetUnfinishedShopApplyoutAsync(string customerId, int returnId, string returnMessage, object userState) {
            if ((this.GetUnfinishedShopApplyoutOperationCompleted == null)) {
                this.GetUnfinishedShopApplyoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnfinishedShopApplyoutOperationCompleted);
            }
            this.InvokeAsync("GetUnfinishedShopApplyout", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetUnfinishedShopApplyoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUnfinishedShopApplyoutCompletedEvent when a handler is attached.
        /// </summary>
        private void OnGetUnfinishedShopApplyoutOperationCompleted(object arg) {
            if ((this.GetUnfinishedShopApplyoutCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUnfinishedShopApplyoutCompletedEvent(this, new GetUnfinishedShopApplyoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call, same shape as GetUnfinishedShopApplyout, but against a different remote
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/GetUnfinishedRenotice", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetUnfinishedRenotice(string customerId, ref int returnId, ref string returnMessage) {
            // Argument order: customer id, status code, message.
            object[] results = this.Invoke("GetUnfinishedRenotice", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetUnfinishedRenoticeAsync(string customerId, int returnId, string returnMessage) {
            this.GetUnfinishedRenoticeAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous form; the DataSet and status values come back in the event's Results.
        /// </summary>
        public void GetUnfinishedRenoticeAsync(string customerId, int returnId, string returnMessage, object userState) {
            if ((this.GetUnfinishedRenoticeOperationCompleted == null)) {
                this.GetUnfinishedRenoticeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnfinishedRenoticeOperationCompleted);
            }
            this.InvokeAsync("GetUnfinishedRenotice", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetUnfinishedRenoticeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetUnfinishedRenotice.
        /// </summary>
        private void OnGetUnfinishedRenoticeOperationCompleted(object arg) {
            if ((this.GetUnfinishedRenoticeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUnfinishedRenoticeCompletedEvent(this, new GetUnfinishedRenoticeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that returns a string rather than a DataSet; it sends the customer id and
        /// the mac value as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/GetMaxCheckManualIdByMac", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMaxCheckManualIdByMac(string customerId, string mac, ref int returnId, ref string returnMessage) {
            // Reply layout: index 0 is the returned string, 1 the status code, 2 the message.
            object[] results = this.Invoke("GetMaxCheckManualIdByMac", new object[] {
                        customerId,
                        mac,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null string in the reply is returned as null; the cast does not fail on it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetMaxCheckManualIdByMacAsync(string customerId, string mac, int returnId, string returnMessage) {
            this.GetMaxCheckManualIdByMacAsync(customerId, mac, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous form of the mac lookup.
        /// </summary>
        public void GetMaxCheckManualIdByMacAsync(string customerId, string mac, int returnId, string returnMessage, object userState) {
            if ((this.GetMaxCheckManualIdByMacOperationCompleted == null)) {
                this.GetMaxCheckManualIdByMacOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMaxCheckManualIdByMacOperationCompleted);
            }
            this.InvokeAsync("GetMaxCheckManualIdByMac", new object[] {
                        customerId,
                        mac,
                        returnId,
                        returnMessage}, this.GetMaxCheckManualIdByMacOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMaxCheckManualIdByMacCompletedEvent with the completion data.
        /// </summary>
        private void OnGetMaxCheckManualIdByMacOperationCompleted(object arg) {
            if ((this.GetMaxCheckManualIdByMacCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMaxCheckManualIdByMacCompletedEvent(this, new GetMaxCheckManualIdByMacCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Variant of GetMaxCheckManualIdByMac that also sends machineid, placed between customerId
        /// and mac; the two remote operations are distinct and are not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/GetMaxCheckManualIdByMac2", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMaxCheckManualIdByMac2(string customerId, string machineid, string mac, ref int returnId, ref string returnMessage) {
            // Five-element request in the order customerId, machineid, mac, status code, message;
            // swapping machineid and mac would send each value under the other's element.
            object[] results = this.Invoke("GetMaxCheckManualIdByMac2", new object[] {
                        customerId,
                        machineid,
                        mac,
                        returnId,
                        returnMessage});
            // Index 1 is the status code, because index 0 is the returned string.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetMaxCheckManualIdByMac2Async(string customerId, string machineid, string mac, int returnId, string returnMessage) {
            this.GetMaxCheckManualIdByMac2Async(customerId, machineid, mac, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous form of the five-argument lookup.
        /// </summary>
        public void GetMaxCheckManualIdByMac2Async(string customerId, string machineid, string mac, int returnId, string returnMessage, object userState) {
            if ((this.GetMaxCheckManualIdByMac2OperationCompleted == null)) {
                this.GetMaxCheckManualIdByMac2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMaxCheckManualIdByMac2OperationCompleted);
            }
            this.InvokeAsync("GetMaxCheckManualIdByMac2", new object[] {
                        customerId,
                        machineid,
                        mac,
                        returnId,
                        returnMessage}, this.GetMaxCheckManualIdByMac2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetMaxCheckManualIdByMac2.
        /// </summary>
        private void OnGetMaxCheckManualIdByMac2OperationCompleted(object arg) {
            if ((this.GetMaxCheckManualIdByMac2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMaxCheckManualIdByMac2CompletedEvent(this, new GetMaxCheckManualIdByMac2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call with no return value; only the status code and message come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/SmsSendMessageByVip", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SmsSendMessageByVip(string vip, string content, ref int returnId, ref string returnMessage) {
            // The vip and content strings are sent as given; this proxy does not check their
            // length or format.
            object[] results = this.Invoke("SmsSendMessageByVip", new object[] {
                        vip,
                        content,
                        returnId,
                        returnMessage});
            // Because this operation returns nothing, the reply array starts with the ref outputs:
            // index 0 is returnId and 1 is returnMessage, unlike the calls above, where index 0 is
            // the result. For example, a reply of {0, "sent"} leaves returnId at 0.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SmsSendMessageByVipAsync(string vip, string content, int returnId, string returnMessage) {
            this.SmsSendMessageByVipAsync(vip, content, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous form; success or failure can only be judged from the completion event's
        /// Error and Results.
        /// </summary>
        public void SmsSendMessageByVipAsync(string vip, string content, int returnId, string returnMessage, object userState) {
            if ((this.SmsSendMessageByVipOperationCompleted == null)) {
                this.SmsSendMessageByVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSmsSendMessageByVipOperationCompleted);
            }
            this.InvokeAsync("SmsSendMessageByVip", new object[] {
                        vip,
                        content,
                        returnId,
                        returnMessage}, this.SmsSendMessageByVipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SmsSendMessageByVipCompletedEvent with the completion data when a handler is
        /// attached.
        /// </summary>
        private void OnSmsSendMessageByVipOperationCompleted(object arg) {
            if ((this.SmsSendMessageByVipCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SmsSendMessageByVipCompletedEvent(this, new SmsSendMessageByVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends a customer id plus goods_no, colorID, glong and gsize, and
        /// returns a decimal price along with the status outputs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/GetBalancePriceByRetail", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetBalancePriceByRetail(string customer_id, string goods_no, string colorID, string glong, string gsize, ref int returnId, ref string returnMessage) {
            // Seven-element request; the five identifying strings must stay in this order,
            // followed by the status code and message.
            object[] results = this.Invoke("GetBalancePriceByRetail", new object[] {
                        customer_id,
                        goods_no,
                        colorID,
                        glong,
                        gsize,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxing to decimal requires the reply value to be a boxed decimal, which the
            // serializer produces from the declared return type.
            return ((decimal)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven values with a null user state to the overload that takes userState.
        /// </summary>
        public void GetBalancePriceByRetailAsync(string customer_id, string goods_no, string colorID, string glong, string gsize, int returnId, string returnMessage) {
            this.GetBalancePriceByRetailAsync(customer_id, goods_no, colorID, glong, gsize, returnId, returnMessage, null);
        }
    }
}
