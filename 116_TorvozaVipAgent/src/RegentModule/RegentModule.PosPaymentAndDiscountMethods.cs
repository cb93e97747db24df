/*
 * Wraps remote SOAP operations named for shop orders, sales, balances, daily and class data, POS
 * payments, discounts and amounts; most appear both as a blocking call and as an asynchronous
 * pair. A blocking call packs its arguments in parameter order into an object array and sends it
 * through Invoke with the credential header attached. It then unpacks the reply array: element 0
 * is the return value, and elements 1 and 2 overwrite the caller's returnId and returnMessage. An
 * Async call lazily creates one SendOrPostCallback per operation and hands the same arguments to
 * InvokeAsync. A private completion method later casts the state back to InvokeCompletedEventArgs
 * and builds that operation's event args, but only when the field it tests is non-null. Because
 * the ref values are also written into the request, they serve as inputs as well as outputs.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GetShopOrdersForSizeHorizontal without blocking the caller. returnId and
        /// returnMessage are taken by value here, so their current values only travel in the
        /// request, and the values the server sends back reach the caller through the completion
        /// event args. A non-null userState keys the pending call inside the protocol base class,
        /// so passing a userState that an unfinished call is still using makes InvokeAsync throw.
        /// </summary>
        public void GetShopOrdersForSizeHorizontalAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            // The delegate is built once and cached in this field, so later calls reuse it instead
            // of allocating a new one each time.
            if ((this.GetShopOrdersForSizeHorizontalOperationCompleted == null)) {
                // InvokeAsync runs this callback through the AsyncOperation it creates for the
                // call. On a thread with a SynchronizationContext, such as a UI thread, the
                // completion therefore runs on that context rather than on the network thread.
                this.GetShopOrdersForSizeHorizontalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopOrdersForSizeHorizontalOperationCompleted);
            }
            // The four values must stay in the order billId, orderType, returnId, returnMessage,
            // because they are matched to request elements by position, not by name.
            this.InvokeAsync("GetShopOrdersForSizeHorizontal", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopOrdersForSizeHorizontalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished call, whether the call succeeded, failed with an exception or was
        /// cancelled.
        /// </summary>
        private void OnGetShopOrdersForSizeHorizontalOperationCompleted(object arg) {
            // If the field tested here is null when the call finishes, nothing is raised and the
            // reply, including any error, is dropped without notice.
            if ((this.vc != null)) {
                // arg is the state object that InvokeAsync passes to its callback, and the cast
                // relies on it always being InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error and Cancelled are forwarded without being read. UserState is the
                // same object the caller supplied, which lets a handler match the reply to its
                // request.
                this.vc(this, new GetShopOrdersForSizeHorizontalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header attribute sends the current value of CredentialSoapHeaderValue as a SOAP
        /// header on every request, so that member has to be set before the call. The method
        /// attribute fixes the SOAP action and namespaces, and the Wrapped style puts each argument
        /// in its own child of a single request element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetShopOrdersForSizeVertical", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopOrdersForSizeVertical(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            // Invoke looks up the method of this class with the given name, serializes the array
            // against that method's signature and blocks until a reply arrives. A SOAP fault or a
            // transport failure throws from here, before returnId and returnMessage are assigned,
            // so the caller's variables keep the values they were passed in with.
            object[] results = this.Invoke("GetShopOrdersForSizeVertical", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            // The reply array holds the return value first, then the ref parameters in declaration
            // order. For example, a reply of {ds, 3, "x"} sets returnId to 3 and returnMessage to
            // "x", and ds is returned.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A reference cast does not reject null, so if element 0 is null the caller simply
            // receives null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload for callers that want no state back. It forwards null as userState, so handlers
        /// cannot tell apart overlapping calls started this way.
        /// </summary>
        public void GetShopOrdersForSizeVerticalAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopOrdersForSizeVerticalAsync(billId, orderType, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Same flow as the blocking call, except that the reply is delivered later through
        /// OnGetShopOrdersForSizeVerticalOperationCompleted rather than through the ref parameters.
        /// </summary>
        public void GetShopOrdersForSizeVerticalAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            // Lazily creates the callback on first use; later calls find the field already set and
            // skip this step.
            if ((this.GetShopOrdersForSizeVerticalOperationCompleted == null)) {
                this.GetShopOrdersForSizeVerticalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopOrdersForSizeVerticalOperationCompleted);
            }
            // The operation name must match a method on this class that carries the SOAP
            // attributes, since InvokeAsync resolves it the same way Invoke does.
            this.InvokeAsync("GetShopOrdersForSizeVertical", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopOrdersForSizeVerticalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetShopOrdersForSizeVertical; it runs on the context captured when
        /// the call started.
        /// </summary>
        private void OnGetShopOrdersForSizeVerticalOperationCompleted(object arg) {
            // A null field here turns the finished call into a no-op, including any failure it
            // carried.
            if ((this.vd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors are not rethrown here. They are handed over in the event args, so a
                // failed call surfaces only if the handler checks for them.
                this.vd(this, new GetShopOrdersForSizeVerticalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetShopSalesForSizeVertical differs from the orders call above only in the remote
        /// operation name. Its request and reply have the same shape and positions.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetShopSalesForSizeVertical", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopSalesForSizeVertical(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            // The passed-in returnId and returnMessage are serialized into the request as ordinary
            // inputs before the reply replaces them.
            object[] results = this.Invoke("GetShopSalesForSizeVertical", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            // Unboxing to int needs a boxed int in element 1, and any other type throws
            // InvalidCastException.
            returnId = ((int)(results[1]));
            // Element 2 goes through a reference cast, so a null message from the reply is passed
            // on as null.
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the five-argument overload with a null userState.
        /// </summary>
        public void GetShopSalesForSizeVerticalAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopSalesForSizeVerticalAsync(billId, orderType, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Nothing is sent back through returnId or returnMessage here, because the async form
        /// takes them by value.
        /// </summary>
        public void GetShopSalesForSizeVerticalAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopSalesForSizeVerticalOperationCompleted == null)) {
                this.GetShopSalesForSizeVerticalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopSalesForSizeVerticalOperationCompleted);
            }
            // Same four-value request as the blocking call, in the same order.
            this.InvokeAsync("GetShopSalesForSizeVertical", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopSalesForSizeVerticalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the sales reply to its own event args type.
        /// </summary>
        private void OnGetShopSalesForSizeVerticalOperationCompleted(object arg) {
            // No subscriber means nothing happens.
            if ((this.ve != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The constructor receives the raw results array, so the reply's data set still
                // sits at index 0 inside it.
                this.ve(this, new GetShopSalesForSizeVerticalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Vertical2 inserts manualId as the second argument, so the request carries five values
        /// while the reply still carries three.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetShopSalesForSizeVertical2", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopSalesForSizeVertical2(string billId, string manualId, OrderType orderType, ref int returnId, ref string returnMessage) {
            // Order matters: billId, manualId, orderType, returnId, returnMessage. Swapping the
            // two strings would not be caught, because both are string.
            object[] results = this.Invoke("GetShopSalesForSizeVertical2", new object[] {
                        billId,
                        manualId,
                        orderType,
                        returnId,
                        returnMessage});
            // The reply indices stay 0 to 2 even though five values went out, because only the
            // return value and the two ref parameters come back. manualId is never written back.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the five-value async call.
        /// </summary>
        public void GetShopSalesForSizeVertical2Async(string billId, string manualId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopSalesForSizeVertical2Async(billId, manualId, orderType, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The reply reaches the caller only through the event args built in
        /// OnGetShopSalesForSizeVertical2OperationCompleted.
        /// </summary>
        public void GetShopSalesForSizeVertical2Async(string billId, string manualId, OrderType orderType, int returnId, string returnMessage, object userState) {
            // One delegate is kept per operation, so this callback is separate from the one used
            // by the plain Vertical call.
            if ((this.GetShopSalesForSizeVertical2OperationCompleted == null)) {
                this.GetShopSalesForSizeVertical2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopSalesForSizeVertical2OperationCompleted);
            }
            // The five request values must follow the same order as the blocking Vertical2 call.
            this.InvokeAsync("GetShopSalesForSizeVertical2", new object[] {
                        billId,
                        manualId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopSalesForSizeVertical2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for Vertical2, with the same null-field short cut as the other handlers.
        /// </summary>
        private void OnGetShopSalesForSizeVertical2OperationCompleted(object arg) {
            if ((this.vf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The user state is forwarded unchanged, so a caller can match this reply to the
                // request that produced it.
                this.vf(this, new GetShopSalesForSizeVertical2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Balance lookup with the same four inputs and three outputs as the order and sales calls;
        /// only the remote operation name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetShopBalanceForSizeHorizontal", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopBalanceForSizeHorizontal(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            // Blocks the calling thread for the whole round trip, so calling it from a UI thread
            // freezes that thread until the reply arrives or the call throws.
            object[] results = this.Invoke("GetShopBalanceForSizeHorizontal", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            // Because of the ordering of the reply array, the int is at index 1 and the message at
            // index 2, not the other way round.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null-state convenience overload.
        /// </summary>
        public void GetShopBalanceForSizeHorizontalAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopBalanceForSizeHorizontalAsync(billId, orderType, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Starts the balance query in the background and returns before any reply exists.
        /// </summary>
        public void GetShopBalanceForSizeHorizontalAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopBalanceForSizeHorizontalOperationCompleted == null)) {
                this.GetShopBalanceForSizeHorizontalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopBalanceForSizeHorizontalOperationCompleted);
            }
            // The four request values are packed in the same order as in the blocking call.
            this.InvokeAsync("GetShopBalanceForSizeHorizontal", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopBalanceForSizeHorizontalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the balance reply.
        /// </summary>
        private void OnGetShopBalanceForSizeHorizontalOperationCompleted(object arg) {
            if ((this.vg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As in every handler in this class, only a non-null field leads to an event being
                // raised.
                this.vg(this, new GetShopBalanceForSizeHorizontalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Payment lookup keyed by customerId and a date passed as a string. The date is not parsed
        /// or formatted here, so it reaches the server exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetPosPayment", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPosPayment(string customerId, string date, ref int returnId, ref string returnMessage) {
            // The request holds customerId, date, returnId, returnMessage in that order.
            object[] results = this.Invoke("GetPosPayment", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage});
            // The outputs come back at the same positions as in the shop calls, because the reply
            // layout depends only on having a return value plus two ref parameters.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the data set at index 0, or null if the reply carried none.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state.
        /// </summary>
        public void GetPosPaymentAsync(string customerId, string date, int returnId, string returnMessage) {
            this.GetPosPaymentAsync(customerId, date, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous payment query; the reply lands in OnGetPosPaymentOperationCompleted.
        /// </summary>
        public void GetPosPaymentAsync(string customerId, string date, int returnId, string returnMessage, object userState) {
            if ((this.GetPosPaymentOperationCompleted == null)) {
                this.GetPosPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPosPaymentOperationCompleted);
            }
            // The two strings come first, ahead of the two ref values.
            this.InvokeAsync("GetPosPayment", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage}, this.GetPosPaymentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the payment completion args from the raw invoke result.
        /// </summary>
        private void OnGetPosPaymentOperationCompleted(object arg) {
            if ((this.vh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The caller's userState rides along, so overlapping payment queries can be told
                // apart.
                this.vh(this, new GetPosPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetPosPaymentEx takes the same inputs as GetPosPayment and differs only in the SOAP
        /// action and operation name it targets.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetPosPaymentEx", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPosPaymentEx(string customerId, string date, ref int returnId, ref string returnMessage) {
            // Using the wrong operation name here would resolve to a different method on this
            // class, or fail if no such method exists, so each name must match its own method.
            object[] results = this.Invoke("GetPosPaymentEx", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage});
            // Reads the two ref outputs back from the fixed reply positions.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPosPaymentExAsync(string customerId, string date, int returnId, string returnMessage) {
            this.GetPosPaymentExAsync(customerId, date, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Background form of the Ex payment call.
        /// </summary>
        public void GetPosPaymentExAsync(string customerId, string date, int returnId, string returnMessage, object userState) {
            if ((this.GetPosPaymentExOperationCompleted == null)) {
                this.GetPosPaymentExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPosPaymentExOperationCompleted);
            }
            // Same request order as the blocking Ex call.
            this.InvokeAsync("GetPosPaymentEx", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage}, this.GetPosPaymentExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the Ex payment call.
        /// </summary>
        private void OnGetPosPaymentExOperationCompleted(object arg) {
            if ((this.vi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the forwarded values in the Ex-specific event args type, separate from the
                // one used by GetPosPayment.
                this.vi(this, new GetPosPaymentExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Daily data adds orderType after customerId and date. XmlSerializer writes an enum value
        /// under its member name rather than its number.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetShopDailyData", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopDailyData(string customerId, string date, OrderType orderType, ref int returnId, ref string returnMessage) {
            // Five request values in declaration order: customerId, date, orderType, returnId,
            // returnMessage.
            object[] results = this.Invoke("GetShopDailyData", new object[] {
                        customerId,
                        date,
                        orderType,
                        returnId,
                        returnMessage});
            // Only three values come back, so indices 1 and 2 hold returnId and returnMessage
            // despite the longer request.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetShopDailyDataAsync(string customerId, string date, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopDailyDataAsync(customerId, date, orderType, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Starts the daily data call; the reply arrives through
        /// OnGetShopDailyDataOperationCompleted.
        /// </summary>
        public void GetShopDailyDataAsync(string customerId, string date, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopDailyDataOperationCompleted == null)) {
                this.GetShopDailyDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopDailyDataOperationCompleted);
            }
            // The request order matches the blocking call.
            this.InvokeAsync("GetShopDailyData", new object[] {
                        customerId,
                        date,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopDailyDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the daily data call.
        /// </summary>
        private void OnGetShopDailyDataOperationCompleted(object arg) {
            if ((this.vj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw result set and status without looking at them.
                this.vj(this, new GetShopDailyDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same signature as GetShopDailyData but bound to the GetShopDailyDataEx action.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetShopDailyDataEx", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopDailyDataEx(string customerId, string date, OrderType orderType, ref int returnId, ref string returnMessage) {
            // Packs the five values in the same order as the plain daily call.
            object[] results = this.Invoke("GetShopDailyDataEx", new object[] {
                        customerId,
                        date,
                        orderType,
                        returnId,
                        returnMessage});
            // Ref outputs are assigned only after Invoke returns normally.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload passing null userState.
        /// </summary>
        public void GetShopDailyDataExAsync(string customerId, string date, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopDailyDataExAsync(customerId, date, orderType, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Async form of the Ex daily call, with its own cached callback.
        /// </summary>
        public void GetShopDailyDataExAsync(string customerId, string date, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopDailyDataExOperationCompleted == null)) {
                this.GetShopDailyDataExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopDailyDataExOperationCompleted);
            }
            // The five request values in declaration order.
            this.InvokeAsync("GetShopDailyDataEx", new object[] {
                        customerId,
                        date,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopDailyDataExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the Ex daily reply.
        /// </summary>
        private void OnGetShopDailyDataExOperationCompleted(object arg) {
            if ((this.vk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only for a non-null field, like every handler in this class.
                this.vk(this, new GetShopDailyDataExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Class data adds className as the third argument, before orderType, giving six request
        /// values.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetShopClassData", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopClassData(string customerId, string date, string className, OrderType orderType, ref int returnId, ref string returnMessage) {
            // Request order: customerId, date, className, orderType, returnId, returnMessage.
            object[] results = this.Invoke("GetShopClassData", new object[] {
                        customerId,
                        date,
                        className,
                        orderType,
                        returnId,
                        returnMessage});
            // The reply layout is unchanged: return value at 0, then the two ref outputs.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the seven-argument overload with a null userState.
        /// </summary>
        public void GetShopClassDataAsync(string customerId, string date, string className, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopClassDataAsync(customerId, date, className, orderType, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Starts the class data query in the background.
        /// </summary>
        public void GetShopClassDataAsync(string customerId, string date, string className, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopClassDataOperationCompleted == null)) {
                this.GetShopClassDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopClassDataOperationCompleted);
            }
            // The six values must follow the blocking call's order, with className ahead of
            // orderType.
            this.InvokeAsync("GetShopClassData", new object[] {
                        customerId,
                        date,
                        className,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopClassDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the class data call.
        /// </summary>
        private void OnGetShopClassDataOperationCompleted(object arg) {
            if ((this.vl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results are passed on, and the data set is still at index 0 within them.
                this.vl(this, new GetShopClassDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a decimal rather than a data set. The reply still uses the same three positions,
        /// with the discount at index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetUserDiscount", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetUserDiscount(string userNo, ref int returnId, ref string returnMessage) {
            // Only userNo is a real input besides the two ref values, so three values go out.
            object[] results = this.Invoke("GetUserDiscount", new object[] {
                        userNo,
                        returnId,
                        returnMessage});
            // Reads the status code back from the reply.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxing needs a boxed decimal at index 0; a null or an element of another type
            // throws instead of yielding zero.
            return ((decimal)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetUserDiscountAsync(string userNo, int returnId, string returnMessage) {
            this.GetUserDiscountAsync(userNo, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Async discount lookup; the decimal result is delivered inside the event args.
        /// </summary>
        public void GetUserDiscountAsync(string userNo, int returnId, string returnMessage, object userState) {
            if ((this.GetUserDiscountOperationCompleted == null)) {
                this.GetUserDiscountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDiscountOperationCompleted);
            }
            // Three request values: userNo, returnId, returnMessage.
            this.InvokeAsync("GetUserDiscount", new object[] {
                        userNo,
                        returnId,
                        returnMessage}, this.GetUserDiscountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the user discount call.
        /// </summary>
        private void OnGetUserDiscountOperationCompleted(object arg) {
            if ((this.vm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The decimal is not unboxed here; it stays inside the results array passed to the
                // event args.
                this.vm(this, new GetUserDiscountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes six string keys before the ref values. Under the wrapped style each element is
        /// named after its parameter, so customer_id, goods_no, colorid, glong and the others must
        /// keep these exact spellings.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetVipDiscount", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetVipDiscount(string customer_id, string vip, string goods_no, string colorid, string glong, string size, ref int returnId, ref string returnMessage) {
            // Eight request values, packed in declaration order.
            object[] results = this.Invoke("GetVipDiscount", new object[] {
                        customer_id,
                        vip,
                        goods_no,
                        colorid,
                        glong,
                        size,
                        returnId,
                        returnMessage});
            // With eight inputs the outputs still sit at indices 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxes the discount at index 0, which throws if that element is not a decimal.
            return ((decimal)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload forwarding all eight values.
        /// </summary>
        public void GetVipDiscountAsync(string customer_id, string vip, string goods_no, string colorid, string glong, string size, int returnId, string returnMessage) {
            this.GetVipDiscountAsync(customer_id, vip, goods_no, colorid, glong, size, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Async form of the discount lookup, with its own cached callback.
        /// </summary>
        public void GetVipDiscountAsync(string customer_id, string vip, string goods_no, string colorid, string glong, string size, int returnId, string returnMessage, object userState) {
            if ((this.GetVipDiscountOperationCompleted == null)) {
                this.GetVipDiscountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipDiscountOperationCompleted);
            }
            // Order must match the blocking call exactly, because all six keys are strings and a
            // swap would pass unnoticed.
            this.InvokeAsync("GetVipDiscount", new object[] {
                        customer_id,
                        vip,
                        goods_no,
                        colorid,
                        glong,
                        size,
                        returnId,
                        returnMessage}, this.GetVipDiscountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetVipDiscount.
        /// </summary>
        private void OnGetVipDiscountOperationCompleted(object arg) {
            if ((this.vn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The forwarded user state is the caller's way to match a discount reply to the
                // request that produced it.
                this.vn(this, new GetVipDiscountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetVipDiscount2 puts useVipSystem in front of the same six keys, so the request has nine
        /// values. The bool is written as an XML boolean element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetVipDiscount2", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetVipDiscount2(bool useVipSystem, string customer_id, string vip, string goods_no, string colorid, string glong, string size, ref int returnId, ref string returnMessage) {
            // The request order starts with useVipSystem, then follows the GetVipDiscount
            // parameter order.
            object[] results = this.Invoke("GetVipDiscount2", new object[] {
                        useVipSystem,
                        customer_id,
                        vip,
                        goods_no,
                        colorid,
                        glong,
                        size,
                        returnId,
                        returnMessage});
            // The reply positions are unchanged despite the extra input.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Same decimal unboxing rule as GetVipDiscount.
            return ((decimal)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload forwarding all nine values.
        /// </summary>
        public void GetVipDiscount2Async(bool useVipSystem, string customer_id, string vip, string goods_no, string colorid, string glong, string size, int returnId, string returnMessage) {
            this.GetVipDiscount2Async(useVipSystem, customer_id, vip, goods_no, colorid, glong, size, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Background form of GetVipDiscount2.
        /// </summary>
        public void GetVipDiscount2Async(bool useVipSystem, string customer_id, string vip, string goods_no, string colorid, string glong, string size, int returnId, string returnMessage, object userState) {
            if ((this.GetVipDiscount2OperationCompleted == null)) {
                this.GetVipDiscount2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipDiscount2OperationCompleted);
            }
            // Nine values, in the same order as the blocking call.
            this.InvokeAsync("GetVipDiscount2", new object[] {
                        useVipSystem,
                        customer_id,
                        vip,
                        goods_no,
                        colorid,
                        glong,
                        size,
                        returnId,
                        returnMessage}, this.GetVipDiscount2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetVipDiscount2.
        /// </summary>
        private void OnGetVipDiscount2OperationCompleted(object arg) {
            if ((this.vo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the event args for GetVipDiscount2, a separate type from the one used by
                // GetVipDiscount.
                this.vo(this, new GetVipDiscount2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-key lookup by vip that returns a data set, with the usual status outputs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetVipAmount", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipAmount(string vip, ref int returnId, ref string returnMessage) {
            // Three request values: vip, returnId, returnMessage.
            object[] results = this.Invoke("GetVipAmount", new object[] {
                        vip,
                        returnId,
                        returnMessage});
            // Status code and message are read back from indices 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the data set from index 0, or null if none came back.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetVipAmountAsync(string vip, int returnId, string returnMessage) {
            this.GetVipAmountAsync(vip, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Starts the amount lookup without blocking.
        /// </summary>
        public void GetVipAmountAsync(string vip, int returnId, string returnMessage, object userState) {
            if ((this.GetVipAmountOperationCompleted == null)) {
                this.GetVipAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipAmountOperationCompleted);
            }
            // Same three-value request as the blocking call.
            this.InvokeAsync("GetVipAmount", new object[] {
                        vip,
                        returnId,
                        returnMessage}, this.GetVipAmountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the amount lookup.
        /// </summary>
        private void OnGetVipAmountOperationCompleted(object arg) {
            if ((this.vp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results, error, cancelled flag and user state to the event args
                // without inspecting them.
                this.vp(this, new GetVipAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
