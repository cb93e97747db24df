/*
 * Sends stock queries and stock updates to a remote SOAP service, keyed by customer, customer
 * group, user, goods id or barcode, and hands each reply back to the caller. Each operation has a
 * blocking method and two Async overloads. The blocking method passes its arguments to Invoke,
 * including the current values of the ref returnId and returnMessage, then copies the reply back
 * into them. The Async overloads start the same request through InvokeAsync. On that path each
 * operation creates one SendOrPostCallback the first time it is needed and reuses it, and a
 * private handler turns the framework's InvokeCompletedEventArgs into the operation's own
 * completed event. Query operations put a GoodsStock array in slot 0 of the reply with the status
 * pair after it, while the void operations keep the status pair in slots 0 and 1.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;

    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Document/literal wrapped binding: the request element is named after the operation in
        /// the service namespace, and the first string is the SOAPAction value sent with the
        /// request. The header attribute makes whatever the member named CredentialSoapHeaderValue
        /// holds at call time travel as a SOAP header with this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.vendor.example/GetCustomerGroupStockByCustomer", RequestNamespace="http://ws.vendor.example/", ResponseNamespace="http://ws.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetCustomerGroupStockByCustomer(string customerId, string userId, string goodsId, ref int returnId, ref string returnMessage) {
            // Invoke finds this method's metadata by the name string, so the string must stay
            // equal to the C# method name. The array must follow the parameter order, because
            // values are matched to parameters by position. returnId and returnMessage are sent as
            // well, carrying whatever the caller passed in.
            object[] results = this.Invoke("GetCustomerGroupStockByCustomer", new object[] {
                        customerId,
                        userId,
                        goodsId,
                        returnId,
                        returnMessage});
            // The reply array holds the return value first and the ref parameters after it in
            // declaration order, so slot 1 is returnId and slot 2 is returnMessage. The unboxing
            // cast needs a boxed int in slot 1.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The GoodsStock array is cast and returned as received, so a null array from the
            // reply reaches the caller as null. The ref parameters are already updated by this
            // point.
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state. returnId and returnMessage are taken by value
        /// here, so they are only sent. Their updated values travel in the Results array handed to
        /// the completed event's args.
        /// </summary>
        public void GetCustomerGroupStockByCustomerAsync(string customerId, string userId, string goodsId, int returnId, string returnMessage) {
            this.GetCustomerGroupStockByCustomerAsync(customerId, userId, goodsId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued; the reply arrives later through
        /// OnGetCustomerGroupStockByCustomerOperationCompleted.
        /// </summary>
        public void GetCustomerGroupStockByCustomerAsync(string customerId, string userId, string goodsId, int returnId, string returnMessage, object userState) {
            // The callback delegate is built on the first async call and stored, so later calls
            // reuse the same instance.
            if ((this.GetCustomerGroupStockByCustomerOperationCompleted == null)) {
                this.GetCustomerGroupStockByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerGroupStockByCustomerOperationCompleted);
            }
            // userState comes back unchanged in the completed event and is the key CancelAsync
            // uses to cancel this pending call. A non-null userState that another pending call
            // still uses is rejected by the framework, so concurrent calls need distinct state
            // objects or null.
            this.InvokeAsync("GetCustomerGroupStockByCustomer", new object[] {
                        customerId,
                        userId,
                        goodsId,
                        returnId,
                        returnMessage}, this.GetCustomerGroupStockByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async call ends, on the synchronization context that was current when it
        /// started, such as a forms UI thread. With no subscriber to
        /// GetCustomerGroupStockByCustomerCompleted, the result and any error are dropped silently.
        /// </summary>
        private void OnGetCustomerGroupStockByCustomerOperationCompleted(object arg) {
            if ((this.GetCustomerGroupStockByCustomerCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which is what makes
                // the cast hold.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this client. Results, Error, Cancelled and UserState are copied
                // unchanged into the operation's own args type, so subscribers should check Error
                // and Cancelled before reading results.
                this.GetCustomerGroupStockByCustomerCompleted(this, new GetCustomerGroupStockByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same pattern as above, keyed only by a user id and a barcode, with no customer or goods
        /// id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.vendor.example/GetWarehouseBarcodeStockByUser", RequestNamespace="http://ws.vendor.example/", ResponseNamespace="http://ws.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetWarehouseBarcodeStockByUser(string userId, string barcode, ref int returnId, ref string returnMessage) {
            // Four values go out in this order: userId, barcode, then the caller's current
            // returnId and returnMessage.
            object[] results = this.Invoke("GetWarehouseBarcodeStockByUser", new object[] {
                        userId,
                        barcode,
                        returnId,
                        returnMessage});
            // Same reply layout as the other queries: the GoodsStock array in slot 0, returnId in
            // slot 1 and returnMessage in slot 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state. The updated status pair arrives only through
        /// GetWarehouseBarcodeStockByUserCompleted, never through these by-value arguments.
        /// </summary>
        public void GetWarehouseBarcodeStockByUserAsync(string userId, string barcode, int returnId, string returnMessage) {
            this.GetWarehouseBarcodeStockByUserAsync(userId, barcode, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The argument array built here must match the blocking method's order, or the two paths
        /// would send different requests for the same inputs.
        /// </summary>
        public void GetWarehouseBarcodeStockByUserAsync(string userId, string barcode, int returnId, string returnMessage, object userState) {
            // Created once and kept in the field for reuse on later calls.
            if ((this.GetWarehouseBarcodeStockByUserOperationCompleted == null)) {
                this.GetWarehouseBarcodeStockByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseBarcodeStockByUserOperationCompleted);
            }
            // Fails at once if a non-null userState is already tied to a pending call.
            this.InvokeAsync("GetWarehouseBarcodeStockByUser", new object[] {
                        userId,
                        barcode,
                        returnId,
                        returnMessage}, this.GetWarehouseBarcodeStockByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetWarehouseBarcodeStockByUserCompleted only when there is a subscriber;
        /// otherwise the outcome is lost.
        /// </summary>
        private void OnGetWarehouseBarcodeStockByUserOperationCompleted(object arg) {
            if ((this.GetWarehouseBarcodeStockByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWarehouseBarcodeStockByUserCompleted(this, new GetWarehouseBarcodeStockByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as GetWarehouseBarcodeStockByUser, with an extra DataSet sent between the barcode
        /// and the status pair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.vendor.example/GetWarehouseBarcodeStockByUser2", RequestNamespace="http://ws.vendor.example/", ResponseNamespace="http://ws.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetWarehouseBarcodeStockByUser2(string userId, string barcode, System.Data.DataSet dsWarehouse, ref int returnId, ref string returnMessage) {
            // dsWarehouse is not checked here; it goes to the XML serializer as given, null
            // included, and sits in slot 2 of the request array. The reply array has its own
            // layout and does not echo it back.
            object[] results = this.Invoke("GetWarehouseBarcodeStockByUser2", new object[] {
                        userId,
                        barcode,
                        dsWarehouse,
                        returnId,
                        returnMessage});
            // The reply puts returnId in slot 1 even though the request had it in slot 3, because
            // the reply holds only the return value and the ref parameters.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returned as received, null included.
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state. The DataSet is passed by reference to the serializer,
        /// so changing it before the request is written could change what is sent.
        /// </summary>
        public void GetWarehouseBarcodeStockByUser2Async(string userId, string barcode, System.Data.DataSet dsWarehouse, int returnId, string returnMessage) {
            this.GetWarehouseBarcodeStockByUser2Async(userId, barcode, dsWarehouse, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Starts the DataSet variant without blocking; completion goes through
        /// OnGetWarehouseBarcodeStockByUser2OperationCompleted.
        /// </summary>
        public void GetWarehouseBarcodeStockByUser2Async(string userId, string barcode, System.Data.DataSet dsWarehouse, int returnId, string returnMessage, object userState) {
            if ((this.GetWarehouseBarcodeStockByUser2OperationCompleted == null)) {
                this.GetWarehouseBarcodeStockByUser2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseBarcodeStockByUser2OperationCompleted);
            }
            // Same argument order as the blocking call: userId, barcode, dsWarehouse, then the
            // status pair.
            this.InvokeAsync("GetWarehouseBarcodeStockByUser2", new object[] {
                        userId,
                        barcode,
                        dsWarehouse,
                        returnId,
                        returnMessage}, this.GetWarehouseBarcodeStockByUser2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework result into GetWarehouseBarcodeStockByUser2CompletedEventArgs for
        /// subscribers; does nothing when nobody has subscribed.
        /// </summary>
        private void OnGetWarehouseBarcodeStockByUser2OperationCompleted(object arg) {
            if ((this.GetWarehouseBarcodeStockByUser2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWarehouseBarcodeStockByUser2Completed(this, new GetWarehouseBarcodeStockByUser2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries by customer group, user and barcode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.vendor.example/GetCustomerBarcodeStockByGroup", RequestNamespace="http://ws.vendor.example/", ResponseNamespace="http://ws.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetCustomerBarcodeStockByGroup(string customerGroup, string userId, string barcode, ref int returnId, ref string returnMessage) {
            // customerGroup comes first. GetCustomerGroupBarcodeStockByCustomer has the same shape
            // with customerId in that place, so pasting one name string into the other method
            // would send the right values to the wrong operation.
            object[] results = this.Invoke("GetCustomerBarcodeStockByGroup", new object[] {
                        customerGroup,
                        userId,
                        barcode,
                        returnId,
                        returnMessage});
            // Status pair copied from slots 1 and 2 before the array is returned.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Null user state, so several of these calls can be pending at once without clashing.
        /// </summary>
        public void GetCustomerBarcodeStockByGroupAsync(string customerGroup, string userId, string barcode, int returnId, string returnMessage) {
            this.GetCustomerBarcodeStockByGroupAsync(customerGroup, userId, barcode, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Async form of GetCustomerBarcodeStockByGroup; the status arguments are inputs only.
        /// </summary>
        public void GetCustomerBarcodeStockByGroupAsync(string customerGroup, string userId, string barcode, int returnId, string returnMessage, object userState) {
            // The stored delegate is shared by every async call of this operation on this
            // instance.
            if ((this.GetCustomerBarcodeStockByGroupOperationCompleted == null)) {
                this.GetCustomerBarcodeStockByGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerBarcodeStockByGroupOperationCompleted);
            }
            // Queued with the shared callback; the reply is delivered on the caller's captured
            // synchronization context.
            this.InvokeAsync("GetCustomerBarcodeStockByGroup", new object[] {
                        customerGroup,
                        userId,
                        barcode,
                        returnId,
                        returnMessage}, this.GetCustomerBarcodeStockByGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework result into GetCustomerBarcodeStockByGroupCompletedEventArgs and
        /// raises the event when a handler is attached.
        /// </summary>
        private void OnGetCustomerBarcodeStockByGroupOperationCompleted(object arg) {
            if ((this.GetCustomerBarcodeStockByGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerBarcodeStockByGroupCompleted(this, new GetCustomerBarcodeStockByGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a customer id, a user id and a barcode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.vendor.example/GetCustomerGroupBarcodeStockByCustomer", RequestNamespace="http://ws.vendor.example/", ResponseNamespace="http://ws.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetCustomerGroupBarcodeStockByCustomer(string customerId, string userId, string barcode, ref int returnId, ref string returnMessage) {
            // The order customerId, userId, barcode, returnId, returnMessage must match both the
            // parameter list and the async request built further down.
            object[] results = this.Invoke("GetCustomerGroupBarcodeStockByCustomer", new object[] {
                        customerId,
                        userId,
                        barcode,
                        returnId,
                        returnMessage});
            // Reads the status pair from the reply; slot 0 holds the stock array.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the async call below.
        /// </summary>
        public void GetCustomerGroupBarcodeStockByCustomerAsync(string customerId, string userId, string barcode, int returnId, string returnMessage) {
            this.GetCustomerGroupBarcodeStockByCustomerAsync(customerId, userId, barcode, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Async path for GetCustomerGroupBarcodeStockByCustomer; results arrive through its
        /// completed event.
        /// </summary>
        public void GetCustomerGroupBarcodeStockByCustomerAsync(string customerId, string userId, string barcode, int returnId, string returnMessage, object userState) {
            // Lazy creation keeps a single callback instance per client for this operation.
            if ((this.GetCustomerGroupBarcodeStockByCustomerOperationCompleted == null)) {
                this.GetCustomerGroupBarcodeStockByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerGroupBarcodeStockByCustomerOperationCompleted);
            }
            // A non-null userState must be unique among this client's pending calls.
            this.InvokeAsync("GetCustomerGroupBarcodeStockByCustomer", new object[] {
                        customerId,
                        userId,
                        barcode,
                        returnId,
                        returnMessage}, this.GetCustomerGroupBarcodeStockByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips the event entirely when GetCustomerGroupBarcodeStockByCustomerCompleted has no
        /// handlers.
        /// </summary>
        private void OnGetCustomerGroupBarcodeStockByCustomerOperationCompleted(object arg) {
            if ((this.GetCustomerGroupBarcodeStockByCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerGroupBarcodeStockByCustomerCompleted(this, new GetCustomerGroupBarcodeStockByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter list as GetCustomerGroupBarcodeStockByCustomer; only the operation name
        /// and SOAPAction differ, so the two are told apart purely by these strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.vendor.example/GetCustomerGroupBarcodeStockByCustomerEx", RequestNamespace="http://ws.vendor.example/", ResponseNamespace="http://ws.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetCustomerGroupBarcodeStockByCustomerEx(string customerId, string userId, string barcode, ref int returnId, ref string returnMessage) {
            // The name string must be the Ex name; Invoke uses it both to find this method's
            // metadata and to pick the remote operation.
            object[] results = this.Invoke("GetCustomerGroupBarcodeStockByCustomerEx", new object[] {
                        customerId,
                        userId,
                        barcode,
                        returnId,
                        returnMessage});
            // Same reply layout as the non-Ex variant: array, then returnId, then returnMessage.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Starts the Ex call with a null user state.
        /// </summary>
        public void GetCustomerGroupBarcodeStockByCustomerExAsync(string customerId, string userId, string barcode, int returnId, string returnMessage) {
            this.GetCustomerGroupBarcodeStockByCustomerExAsync(customerId, userId, barcode, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Non-blocking Ex call; its result goes to
        /// GetCustomerGroupBarcodeStockByCustomerExCompleted, separate from the non-Ex event.
        /// </summary>
        public void GetCustomerGroupBarcodeStockByCustomerExAsync(string customerId, string userId, string barcode, int returnId, string returnMessage, object userState) {
            // The Ex operation has its own cached delegate, so its replies never reach the non-Ex
            // handler.
            if ((this.GetCustomerGroupBarcodeStockByCustomerExOperationCompleted == null)) {
                this.GetCustomerGroupBarcodeStockByCustomerExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerGroupBarcodeStockByCustomerExOperationCompleted);
            }
            // Request array mirrors the blocking Ex method exactly.
            this.InvokeAsync("GetCustomerGroupBarcodeStockByCustomerEx", new object[] {
                        customerId,
                        userId,
                        barcode,
                        returnId,
                        returnMessage}, this.GetCustomerGroupBarcodeStockByCustomerExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Ex completed event with the framework's results, error, cancel flag and user
        /// state.
        /// </summary>
        private void OnGetCustomerGroupBarcodeStockByCustomerExOperationCompleted(object arg) {
            if ((this.GetCustomerGroupBarcodeStockByCustomerExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerGroupBarcodeStockByCustomerExCompleted(this, new GetCustomerGroupBarcodeStockByCustomerExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a user id and a barcode plus a DataSet of customers, with no single customer id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.vendor.example/GetCustomerBarcodeStockByCustomer", RequestNamespace="http://ws.vendor.example/", ResponseNamespace="http://ws.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetCustomerBarcodeStockByCustomer(string userId, string barcode, System.Data.DataSet dsCustomer, ref int returnId, ref string returnMessage) {
            // dsCustomer is serialized as XML in slot 2; nothing here checks its tables or rows.
            object[] results = this.Invoke("GetCustomerBarcodeStockByCustomer", new object[] {
                        userId,
                        barcode,
                        dsCustomer,
                        returnId,
                        returnMessage});
            // Reply slots 1 and 2 hold the status pair; the DataSet is not echoed back.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetCustomerBarcodeStockByCustomerAsync(string userId, string barcode, System.Data.DataSet dsCustomer, int returnId, string returnMessage) {
            this.GetCustomerBarcodeStockByCustomerAsync(userId, barcode, dsCustomer, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Async DataSet variant; keep the argument order identical to the blocking call.
        /// </summary>
        public void GetCustomerBarcodeStockByCustomerAsync(string userId, string barcode, System.Data.DataSet dsCustomer, int returnId, string returnMessage, object userState) {
            // One delegate is created and cached on first use.
            if ((this.GetCustomerBarcodeStockByCustomerOperationCompleted == null)) {
                this.GetCustomerBarcodeStockByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerBarcodeStockByCustomerOperationCompleted);
            }
            // The DataSet reference is handed to InvokeAsync, and serialization happens after this
            // method returns, so the caller should not change dsCustomer until the request has
            // gone out.
            this.InvokeAsync("GetCustomerBarcodeStockByCustomer", new object[] {
                        userId,
                        barcode,
                        dsCustomer,
                        returnId,
                        returnMessage}, this.GetCustomerBarcodeStockByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome through GetCustomerBarcodeStockByCustomerCompleted when there are
        /// subscribers.
        /// </summary>
        private void OnGetCustomerBarcodeStockByCustomerOperationCompleted(object arg) {
            if ((this.GetCustomerBarcodeStockByCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerBarcodeStockByCustomerCompleted(this, new GetCustomerBarcodeStockByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ex variant with the same parameters as GetCustomerBarcodeStockByCustomer; only the wire
        /// names differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.vendor.example/GetCustomerBarcodeStockByCustomerEx", RequestNamespace="http://ws.vendor.example/", ResponseNamespace="http://ws.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetCustomerBarcodeStockByCustomerEx(string userId, string barcode, System.Data.DataSet dsCustomer, ref int returnId, ref string returnMessage) {
            // The name string selects the Ex operation, and the argument order matches the non-Ex
            // DataSet call.
            object[] results = this.Invoke("GetCustomerBarcodeStockByCustomerEx", new object[] {
                        userId,
                        barcode,
                        dsCustomer,
                        returnId,
                        returnMessage});
            // Same three-slot reply as every query in this class.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Null-state convenience overload.
        /// </summary>
        public void GetCustomerBarcodeStockByCustomerExAsync(string userId, string barcode, System.Data.DataSet dsCustomer, int returnId, string returnMessage) {
            this.GetCustomerBarcodeStockByCustomerExAsync(userId, barcode, dsCustomer, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Async Ex DataSet call; the status arguments are inputs only.
        /// </summary>
        public void GetCustomerBarcodeStockByCustomerExAsync(string userId, string barcode, System.Data.DataSet dsCustomer, int returnId, string returnMessage, object userState) {
            // A separate cached delegate keeps Ex completions apart from the non-Ex ones.
            if ((this.GetCustomerBarcodeStockByCustomerExOperationCompleted == null)) {
                this.GetCustomerBarcodeStockByCustomerExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerBarcodeStockByCustomerExOperationCompleted);
            }
            // Queued with the Ex callback and the caller's userState.
            this.InvokeAsync("GetCustomerBarcodeStockByCustomerEx", new object[] {
                        userId,
                        barcode,
                        dsCustomer,
                        returnId,
                        returnMessage}, this.GetCustomerBarcodeStockByCustomerExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCustomerBarcodeStockByCustomerExCompleted only when a handler is attached.
        /// </summary>
        private void OnGetCustomerBarcodeStockByCustomerExOperationCompleted(object arg) {
            if ((this.GetCustomerBarcodeStockByCustomerExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerBarcodeStockByCustomerExCompleted(this, new GetCustomerBarcodeStockByCustomerExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Narrowest query: only a customer id and the status pair are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.vendor.example/GetNegativeStkByCustomer", RequestNamespace="http://ws.vendor.example/", ResponseNamespace="http://ws.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetNegativeStkByCustomer(string customerId, ref int returnId, ref string returnMessage) {
            // Three request values: customerId, then the caller's returnId and returnMessage.
            object[] results = this.Invoke("GetNegativeStkByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            // The reply still has the stock array in slot 0, so the status pair sits in slots 1
            // and 2 here as well.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetNegativeStkByCustomerAsync(string customerId, int returnId, string returnMessage) {
            this.GetNegativeStkByCustomerAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Async form; updated status values arrive in the completed event's results.
        /// </summary>
        public void GetNegativeStkByCustomerAsync(string customerId, int returnId, string returnMessage, object userState) {
            if ((this.GetNegativeStkByCustomerOperationCompleted == null)) {
                this.GetNegativeStkByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNegativeStkByCustomerOperationCompleted);
            }
            // The argument array keeps the blocking method's order of customerId, returnId,
            // returnMessage.
            this.InvokeAsync("GetNegativeStkByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetNegativeStkByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the framework result to GetNegativeStkByCustomerCompleted subscribers, if any.
        /// </summary>
        private void OnGetNegativeStkByCustomerOperationCompleted(object arg) {
            if ((this.GetNegativeStkByCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNegativeStkByCustomerCompleted(this, new GetNegativeStkByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no input besides the status pair and returns nothing; the service reports its
        /// outcome only through returnId and returnMessage.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.vendor.example/WriteCustomerNegativeStk", RequestNamespace="http://ws.vendor.example/", ResponseNamespace="http://ws.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void WriteCustomerNegativeStk(ref int returnId, ref string returnMessage) {
            // The request carries just the caller's current returnId and returnMessage, plus the
            // credential header.
            object[] results = this.Invoke("WriteCustomerNegativeStk", new object[] {
                        returnId,
                        returnMessage});
            // With no return value the ref parameters start at slot 0, so the reply has two slots.
            // Reading slots 1 and 2 as the query methods do would give returnMessage's slot to
            // returnId and index past the end at slot 2.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null-state overload for the parameterless write call.
        /// </summary>
        public void WriteCustomerNegativeStkAsync(int returnId, string returnMessage) {
            this.WriteCustomerNegativeStkAsync(returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Async write; the outcome is observed only through WriteCustomerNegativeStkCompleted.
        /// </summary>
        public void WriteCustomerNegativeStkAsync(int returnId, string returnMessage, object userState) {
            if ((this.WriteCustomerNegativeStkOperationCompleted == null)) {
                this.WriteCustomerNegativeStkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteCustomerNegativeStkOperationCompleted);
            }
            // The two status values are the whole request body.
            this.InvokeAsync("WriteCustomerNegativeStk", new object[] {
                        returnId,
                        returnMessage}, this.WriteCustomerNegativeStkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the write's completed event; without subscribers a failure from the service goes
        /// unseen.
        /// </summary>
        private void OnWriteCustomerNegativeStkOperationCompleted(object arg) {
            if ((this.WriteCustomerNegativeStkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WriteCustomerNegativeStkCompleted(this, new WriteCustomerNegativeStkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a customer id and a date string; the date is passed as given, with no parsing or
        /// formatting here, so its format is set entirely by the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.vendor.example/DeleteHStockByCustomer", RequestNamespace="http://ws.vendor.example/", ResponseNamespace="http://ws.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void DeleteHStockByCustomer(string customerId, string date, ref int returnId, ref string returnMessage) {
            // Order is customerId, date, returnId, returnMessage.
            object[] results = this.Invoke("DeleteHStockByCustomer", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage});
            // Void operation, so returnId is slot 0 and returnMessage slot 1.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void DeleteHStockByCustomerAsync(string customerId, string date, int returnId, string returnMessage) {
            this.DeleteHStockByCustomerAsync(customerId, date, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Async form of DeleteHStockByCustomer.
        /// </summary>
        public void DeleteHStockByCustomerAsync(string customerId, string date, int returnId, string returnMessage, object userState) {
            if ((this.DeleteHStockByCustomerOperationCompleted == null)) {
                this.DeleteHStockByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteHStockByCustomerOperationCompleted);
            }
            // Argument order matches the blocking call, so the same inputs produce the same
            // request.
            this.InvokeAsync("DeleteHStockByCustomer", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage}, this.DeleteHStockByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result to DeleteHStockByCustomerCompleted when subscribed.
        /// </summary>
        private void OnDeleteHStockByCustomerOperationCompleted(object arg) {
            if ((this.DeleteHStockByCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteHStockByCustomerCompleted(this, new DeleteHStockByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same inputs as DeleteHStockByCustomer and SaveHStockByCustomer: a customer id and a date
        /// string. Only the operation name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.vendor.example/UpdateStockByCustomer", RequestNamespace="http://ws.vendor.example/", ResponseNamespace="http://ws.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void UpdateStockByCustomer(string customerId, string date, ref int returnId, ref string returnMessage) {
            // The name string is what separates this request from the other two date-based calls
            // with identical arguments.
            object[] results = this.Invoke("UpdateStockByCustomer", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage});
            // Two-slot reply: returnId from slot 0, returnMessage from slot 1.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void UpdateStockByCustomerAsync(string customerId, string date, int returnId, string returnMessage) {
            this.UpdateStockByCustomerAsync(customerId, date, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Async form of UpdateStockByCustomer.
        /// </summary>
        public void UpdateStockByCustomerAsync(string customerId, string date, int returnId, string returnMessage, object userState) {
            if ((this.UpdateStockByCustomerOperationCompleted == null)) {
                this.UpdateStockByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateStockByCustomerOperationCompleted);
            }
            // Queued with the cached callback; a reused non-null userState is rejected while its
            // earlier call is pending.
            this.InvokeAsync("UpdateStockByCustomer", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage}, this.UpdateStockByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateStockByCustomerCompleted only when there are handlers.
        /// </summary>
        private void OnUpdateStockByCustomerOperationCompleted(object arg) {
            if ((this.UpdateStockByCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateStockByCustomerCompleted(this, new UpdateStockByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a customer id and a date string and returns only the status pair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.vendor.example/SaveHStockByCustomer", RequestNamespace="http://ws.vendor.example/", ResponseNamespace="http://ws.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void SaveHStockByCustomer(string customerId, string date, ref int returnId, ref string returnMessage) {
            // Sends customerId, date and the current status pair, in parameter order.
            object[] results = this.Invoke("SaveHStockByCustomer", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage});
            // Status pair read from slots 0 and 1, as in the other void operations.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void SaveHStockByCustomerAsync(string customerId, string date, int returnId, string returnMessage) {
            this.SaveHStockByCustomerAsync(customerId, date, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Async form of SaveHStockByCustomer.
        /// </summary>
        public void SaveHStockByCustomerAsync(string customerId, string date, int returnId, string returnMessage, object userState) {
            if ((this.SaveHStockByCustomerOperationCompleted == null)) {
                this.SaveHStockByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveHStockByCustomerOperationCompleted);
            }
            // Argument array identical to the blocking call's.
            this.InvokeAsync("SaveHStockByCustomer", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage}, this.SaveHStockByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler; like the others, it drops the result when nothing is
        /// subscribed.
        /// </summary>
        private void OnSaveHStockByCustomerOperationCompleted(object arg) {
            // Check that a SaveHStockByCustomerCompleted handler is attached before building the
            // event args.
            if ((this.SaveHStockByCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveHStockByCustomerCompleted(this, new SaveHStockByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
