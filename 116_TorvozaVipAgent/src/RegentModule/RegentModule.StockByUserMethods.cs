/*
 * Wraps a SOAP service's stock queries as typed calls, each keyed by a user plus goods, customers,
 * a customer group, a barcode or warehouses. Each blocking method passes its arguments in a fixed
 * order to the inherited Invoke method and unpacks the returned object array: element 0 is the
 * GoodsStock array, and elements 1 and 2 overwrite the ref returnId and returnMessage. Each Async
 * pair sends the same request through InvokeAsync. The short overload supplies a null userState.
 * The long one lazily creates and caches a SendOrPostCallback field pointing at a private
 * completion method. That method wraps the framework's InvokeCompletedEventArgs in an
 * operation-specific args object and passes it to one matching two-letter member, and does nothing
 * when that member is null.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call without blocking; returnId and returnMessage go out as plain values, so
        /// any values the service sends back reach the caller only through the completion args.
        /// InvokeAsync resolves the string name to the SOAP metadata of the class method with that
        /// name, so the name and the array order must match that method's parameters.
        /// </summary>
        public void GetWarehouseStockByUser2Async(string userId, System.Data.DataSet dsGoods, int returnId, string returnMessage, object userState) {
            // The callback is created on the first call only and the cached delegate is reused by
            // every later GetWarehouseStockByUser2 call, so repeated calls do not allocate a new
            // delegate each time.
            if ((this.GetWarehouseStockByUser2OperationCompleted == null)) {
                this.GetWarehouseStockByUser2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseStockByUser2OperationCompleted);
            }
            // The userState is passed through unchanged; the framework hands it back in the
            // completion args and uses it to find the pending call if CancelAsync is called with
            // the same object.
            this.InvokeAsync("GetWarehouseStockByUser2", new object[] {
                        userId,
                        dsGoods,
                        returnId,
                        returnMessage}, this.GetWarehouseStockByUser2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous GetWarehouseStockByUser2 call finishes; InvokeAsync posts it
        /// through the synchronization context captured when the call started, so with a UI context
        /// it runs on that thread.
        /// </summary>
        private void OnGetWarehouseStockByUser2OperationCompleted(object arg) {
            // With no handler attached the result is dropped silently, including any Error, so a
            // failed call is never reported unless xu is set before it finishes.
            if ((this.xu != null)) {
                // The cast holds because InvokeAsync always passes an InvokeCompletedEventArgs to
                // the callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the same layout as the blocking call (element 0 the stock array,
                // then the two returned values), and Error, Cancelled and UserState are copied as
                // they are.
                this.xu(this, new GetWarehouseStockByUser2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute makes the framework send the object held in the
        /// CredentialSoapHeaderValue member as a header on this request; if that member is null, no
        /// header is sent. Literal use with Wrapped parameters means the five arguments go inside
        /// one element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetWarehouseStockByUser3", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsStock[] GetWarehouseStockByUser3(string userId, System.Data.DataSet dsGoods, System.Data.DataSet dsWarehouse, ref int returnId, ref string returnMessage) {
            // The array order must match the parameter order of this method, because Invoke reads
            // the parameter list from this method's reflected signature. The current returnId and
            // returnMessage are sent as inputs too, since they are ref parameters.
            object[] results = this.Invoke("GetWarehouseStockByUser3", new object[] {
                        userId,
                        dsGoods,
                        dsWarehouse,
                        returnId,
                        returnMessage});
            // The ref values are overwritten only after Invoke returns. If the service returns a
            // fault or the transport fails, Invoke throws before this point and the caller's
            // returnId and returnMessage keep the values passed in.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The stock array comes back as the first result. For example, if the reply carries
            // two GoodsStock entries, returnId 0 and message "ok", then results is {GoodsStock[2],
            // 0, "ok"}: the array is returned, returnId becomes 0 whatever value was passed in,
            // and returnMessage becomes "ok".
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState. Starting a second call this
        /// way while one is still pending can be refused by the framework, which needs a distinct
        /// state object for each call that is outstanding at the same time.
        /// </summary>
        public void GetWarehouseStockByUser3Async(string userId, System.Data.DataSet dsGoods, System.Data.DataSet dsWarehouse, int returnId, string returnMessage) {
            this.GetWarehouseStockByUser3Async(userId, dsGoods, dsWarehouse, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Same flow as the blocking GetWarehouseStockByUser3 but without waiting; dsGoods and
        /// dsWarehouse are both serialized into the request as DataSets at the moment InvokeAsync
        /// runs.
        /// </summary>
        public void GetWarehouseStockByUser3Async(string userId, System.Data.DataSet dsGoods, System.Data.DataSet dsWarehouse, int returnId, string returnMessage, object userState) {
            // The field is filled once and then shared by every later
            // GetWarehouseStockByUser3Async call on this instance.
            if ((this.GetWarehouseStockByUser3OperationCompleted == null)) {
                this.GetWarehouseStockByUser3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseStockByUser3OperationCompleted);
            }
            // Argument order here must match GetWarehouseStockByUser3's parameters, because
            // InvokeAsync serializes against that method's metadata rather than against this
            // overload.
            this.InvokeAsync("GetWarehouseStockByUser3", new object[] {
                        userId,
                        dsGoods,
                        dsWarehouse,
                        returnId,
                        returnMessage}, this.GetWarehouseStockByUser3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetWarehouseStockByUser3Async; it is reached only through the
        /// cached SendOrPostCallback.
        /// </summary>
        private void OnGetWarehouseStockByUser3OperationCompleted(object arg) {
            // Nothing is raised when xv is null; the reply, or its error, is then discarded.
            if ((this.xv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xv(this, new GetWarehouseStockByUser3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and binding as the DataSet variants, but this operation takes a single
        /// goodsId string instead of a DataSet of goods.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetWarehouseStockByUser", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsStock[] GetWarehouseStockByUser(string userId, string goodsId, ref int returnId, ref string returnMessage) {
            // Four arguments, so the returned array holds the stock array plus the two values
            // written back to returnId and returnMessage.
            object[] results = this.Invoke("GetWarehouseStockByUser", new object[] {
                        userId,
                        goodsId,
                        returnId,
                        returnMessage});
            // Like the other blocking calls, the ref arguments are replaced here only on success;
            // on an exception from Invoke they stay as the caller passed them.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completion args for this call carry a null
        /// UserState.
        /// </summary>
        public void GetWarehouseStockByUserAsync(string userId, string goodsId, int returnId, string returnMessage) {
            this.GetWarehouseStockByUserAsync(userId, goodsId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetWarehouseStockByUser; returnId and returnMessage are sent as
        /// inputs but cannot be written back, because they are passed by value.
        /// </summary>
        public void GetWarehouseStockByUserAsync(string userId, string goodsId, int returnId, string returnMessage, object userState) {
            if ((this.GetWarehouseStockByUserOperationCompleted == null)) {
                this.GetWarehouseStockByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseStockByUserOperationCompleted);
            }
            this.InvokeAsync("GetWarehouseStockByUser", new object[] {
                        userId,
                        goodsId,
                        returnId,
                        returnMessage}, this.GetWarehouseStockByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion method for GetWarehouseStockByUserAsync; it wraps the framework args in
        /// GetWarehouseStockByUserCompletedEventArgs and passes them to xw.
        /// </summary>
        private void OnGetWarehouseStockByUserOperationCompleted(object arg) {
            if ((this.xw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xw(this, new GetWarehouseStockByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same credential header as the other calls; the order of the two attributes does
        /// not affect the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerGroupStockByCustomer2", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetCustomerGroupStockByCustomer2(string customerId, string userId, System.Data.DataSet dsGoods, ref int returnId, ref string returnMessage) {
            // customerId comes first and userId second, which is the opposite of the warehouse
            // calls that start with userId, so reordering these by habit would send the values in
            // the wrong fields.
            object[] results = this.Invoke("GetCustomerGroupStockByCustomer2", new object[] {
                        customerId,
                        userId,
                        dsGoods,
                        returnId,
                        returnMessage});
            // Index 1 is the returnId returned by the service, not an echo of the input. For
            // example, a caller passing 0 receives whatever integer the service places in that
            // position.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the six-argument overload with a null userState.
        /// </summary>
        public void GetCustomerGroupStockByCustomer2Async(string customerId, string userId, System.Data.DataSet dsGoods, int returnId, string returnMessage) {
            this.GetCustomerGroupStockByCustomer2Async(customerId, userId, dsGoods, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Starts GetCustomerGroupStockByCustomer2 without blocking; its callback field is separate
        /// from every other operation's, so each operation's completions are routed independently.
        /// </summary>
        public void GetCustomerGroupStockByCustomer2Async(string customerId, string userId, System.Data.DataSet dsGoods, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerGroupStockByCustomer2OperationCompleted == null)) {
                this.GetCustomerGroupStockByCustomer2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerGroupStockByCustomer2OperationCompleted);
            }
            this.InvokeAsync("GetCustomerGroupStockByCustomer2", new object[] {
                        customerId,
                        userId,
                        dsGoods,
                        returnId,
                        returnMessage}, this.GetCustomerGroupStockByCustomer2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result for GetCustomerGroupStockByCustomer2 and passes it to xx; it exits
        /// without action when xx is null.
        /// </summary>
        private void OnGetCustomerGroupStockByCustomer2OperationCompleted(object arg) {
            if ((this.xx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xx(this, new GetCustomerGroupStockByCustomer2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Ex operation has the same parameters as GetCustomerGroupStockByCustomer2 but a
        /// different SOAP action and element name, so the two are separate requests.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerGroupStockByCustomer2Ex", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsStock[] GetCustomerGroupStockByCustomer2Ex(string customerId, string userId, System.Data.DataSet dsGoods, ref int returnId, ref string returnMessage) {
            // The string must equal this method's own name, since Invoke uses it to find the
            // attributes and parameter list that shape the request.
            object[] results = this.Invoke("GetCustomerGroupStockByCustomer2Ex", new object[] {
                        customerId,
                        userId,
                        dsGoods,
                        returnId,
                        returnMessage});
            // The casts assume the reply holds an int at index 1 and a string at index 2, matching
            // the ref parameter types of this method.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCustomerGroupStockByCustomer2ExAsync(string customerId, string userId, System.Data.DataSet dsGoods, int returnId, string returnMessage) {
            this.GetCustomerGroupStockByCustomer2ExAsync(customerId, userId, dsGoods, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous form of the Ex variant; it reuses the same lazily created callback pattern,
        /// with its own field.
        /// </summary>
        public void GetCustomerGroupStockByCustomer2ExAsync(string customerId, string userId, System.Data.DataSet dsGoods, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerGroupStockByCustomer2ExOperationCompleted == null)) {
                this.GetCustomerGroupStockByCustomer2ExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerGroupStockByCustomer2ExOperationCompleted);
            }
            this.InvokeAsync("GetCustomerGroupStockByCustomer2Ex", new object[] {
                        customerId,
                        userId,
                        dsGoods,
                        returnId,
                        returnMessage}, this.GetCustomerGroupStockByCustomer2ExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion method for the Ex variant; it wraps the result in
        /// GetCustomerGroupStockByCustomer2ExCompletedEventArgs and passes it to xy when xy is set.
        /// </summary>
        private void OnGetCustomerGroupStockByCustomer2ExOperationCompleted(object arg) {
            if ((this.xy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xy(this, new GetCustomerGroupStockByCustomer2ExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Customer-based query that takes two DataSets, one of goods and one of customers, instead
        /// of a single customerId string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerStockByCustomer2", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetCustomerStockByCustomer2(string userId, System.Data.DataSet dsGoods, System.Data.DataSet dsCustomer, ref int returnId, ref string returnMessage) {
            // Both DataSets are serialized as they are when Invoke runs; changes made to them
            // after the call returns do not affect the request already sent.
            object[] results = this.Invoke("GetCustomerStockByCustomer2", new object[] {
                        userId,
                        dsGoods,
                        dsCustomer,
                        returnId,
                        returnMessage});
            // As in every blocking call here, the ref outputs are assigned before the return so
            // the caller sees them together with the array.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCustomerStockByCustomer2Async(string userId, System.Data.DataSet dsGoods, System.Data.DataSet dsCustomer, int returnId, string returnMessage) {
            this.GetCustomerStockByCustomer2Async(userId, dsGoods, dsCustomer, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous GetCustomerStockByCustomer2; the DataSets are serialized as they are when
        /// the request is built.
        /// </summary>
        public void GetCustomerStockByCustomer2Async(string userId, System.Data.DataSet dsGoods, System.Data.DataSet dsCustomer, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerStockByCustomer2OperationCompleted == null)) {
                this.GetCustomerStockByCustomer2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerStockByCustomer2OperationCompleted);
            }
            this.InvokeAsync("GetCustomerStockByCustomer2", new object[] {
                        userId,
                        dsGoods,
                        dsCustomer,
                        returnId,
                        returnMessage}, this.GetCustomerStockByCustomer2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completed GetCustomerStockByCustomer2 result to xz, or drops it when xz is
        /// null.
        /// </summary>
        private void OnGetCustomerStockByCustomer2OperationCompleted(object arg) {
            if ((this.xz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.xz(this, new GetCustomerStockByCustomer2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ex counterpart of GetCustomerStockByCustomer2 with identical parameters but its own SOAP
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerStockByCustomer2Ex", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetCustomerStockByCustomer2Ex(string userId, System.Data.DataSet dsGoods, System.Data.DataSet dsCustomer, ref int returnId, ref string returnMessage) {
            // Same five-element layout as GetCustomerStockByCustomer2: userId, the two DataSets,
            // then the two ref values as inputs.
            object[] results = this.Invoke("GetCustomerStockByCustomer2Ex", new object[] {
                        userId,
                        dsGoods,
                        dsCustomer,
                        returnId,
                        returnMessage});
            // Assigning results[1] and results[2] is what turns the ref parameters into outputs;
            // the generated call does not assign them anywhere else.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCustomerStockByCustomer2ExAsync(string userId, System.Data.DataSet dsGoods, System.Data.DataSet dsCustomer, int returnId, string returnMessage) {
            this.GetCustomerStockByCustomer2ExAsync(userId, dsGoods, dsCustomer, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous Ex call; it caches its own callback field on first use.
        /// </summary>
        public void GetCustomerStockByCustomer2ExAsync(string userId, System.Data.DataSet dsGoods, System.Data.DataSet dsCustomer, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerStockByCustomer2ExOperationCompleted == null)) {
                this.GetCustomerStockByCustomer2ExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerStockByCustomer2ExOperationCompleted);
            }
            this.InvokeAsync("GetCustomerStockByCustomer2Ex", new object[] {
                        userId,
                        dsGoods,
                        dsCustomer,
                        returnId,
                        returnMessage}, this.GetCustomerStockByCustomer2ExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion method for GetCustomerStockByCustomer2ExAsync; the member ya receives the
        /// wrapped args only when it is not null.
        /// </summary>
        private void OnGetCustomerStockByCustomer2ExOperationCompleted(object arg) {
            if ((this.ya != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ya(this, new GetCustomerStockByCustomer2ExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// User-and-customer query with a DataSet of goods, taking the same three leading
        /// parameters as the customer-group calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerStockByUser2", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetCustomerStockByUser2(string customerId, string userId, System.Data.DataSet dsGoods, ref int returnId, ref string returnMessage) {
            // customerId, userId and dsGoods are placed in that order, followed by the current ref
            // values.
            object[] results = this.Invoke("GetCustomerStockByUser2", new object[] {
                        customerId,
                        userId,
                        dsGoods,
                        returnId,
                        returnMessage});
            // If the service sends back a returnId that differs from the one passed in, the
            // caller's variable now holds the service's value.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCustomerStockByUser2Async(string customerId, string userId, System.Data.DataSet dsGoods, int returnId, string returnMessage) {
            this.GetCustomerStockByUser2Async(customerId, userId, dsGoods, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous GetCustomerStockByUser2; results arrive only through the completion method
        /// below.
        /// </summary>
        public void GetCustomerStockByUser2Async(string customerId, string userId, System.Data.DataSet dsGoods, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerStockByUser2OperationCompleted == null)) {
                this.GetCustomerStockByUser2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerStockByUser2OperationCompleted);
            }
            this.InvokeAsync("GetCustomerStockByUser2", new object[] {
                        customerId,
                        userId,
                        dsGoods,
                        returnId,
                        returnMessage}, this.GetCustomerStockByUser2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework args for GetCustomerStockByUser2 and passes them to yb, skipping the
        /// call when yb is null.
        /// </summary>
        private void OnGetCustomerStockByUser2OperationCompleted(object arg) {
            if ((this.yb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.yb(this, new GetCustomerStockByUser2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ex variant of GetCustomerStockByUser2 with the same parameters, sent with the credential
        /// header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerStockByUser2Ex", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsStock[] GetCustomerStockByUser2Ex(string customerId, string userId, System.Data.DataSet dsGoods, ref int returnId, ref string returnMessage) {
            // The argument order mirrors the method signature exactly, which Invoke needs in order
            // to map each value to its request element.
            object[] results = this.Invoke("GetCustomerStockByUser2Ex", new object[] {
                        customerId,
                        userId,
                        dsGoods,
                        returnId,
                        returnMessage});
            // The ref outputs are written only after a successful Invoke; a thrown exception
            // leaves them unchanged.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCustomerStockByUser2ExAsync(string customerId, string userId, System.Data.DataSet dsGoods, int returnId, string returnMessage) {
            this.GetCustomerStockByUser2ExAsync(customerId, userId, dsGoods, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetCustomerStockByUser2Ex using its own cached callback.
        /// </summary>
        public void GetCustomerStockByUser2ExAsync(string customerId, string userId, System.Data.DataSet dsGoods, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerStockByUser2ExOperationCompleted == null)) {
                this.GetCustomerStockByUser2ExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerStockByUser2ExOperationCompleted);
            }
            this.InvokeAsync("GetCustomerStockByUser2Ex", new object[] {
                        customerId,
                        userId,
                        dsGoods,
                        returnId,
                        returnMessage}, this.GetCustomerStockByUser2ExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion method for GetCustomerStockByUser2ExAsync; it raises nothing when yc is null.
        /// </summary>
        private void OnGetCustomerStockByUser2ExOperationCompleted(object arg) {
            if ((this.yc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.yc(this, new GetCustomerStockByUser2ExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-item customer query: goodsId is a plain string rather than a DataSet, so one call
        /// covers one goods identifier.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerStockByUser", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetCustomerStockByUser(string customerId, string userId, string goodsId, ref int returnId, ref string returnMessage) {
            // customerId, userId and goodsId are sent in the order of this method's parameters,
            // followed by returnId and returnMessage.
            object[] results = this.Invoke("GetCustomerStockByUser", new object[] {
                        customerId,
                        userId,
                        goodsId,
                        returnId,
                        returnMessage});
            // Index 1 always maps to returnId and index 2 to returnMessage, because the framework
            // lists ref values after the return value in declaration order.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCustomerStockByUserAsync(string customerId, string userId, string goodsId, int returnId, string returnMessage) {
            this.GetCustomerStockByUserAsync(customerId, userId, goodsId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous GetCustomerStockByUser; returnId and returnMessage are sent in the request
        /// only.
        /// </summary>
        public void GetCustomerStockByUserAsync(string customerId, string userId, string goodsId, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerStockByUserOperationCompleted == null)) {
                this.GetCustomerStockByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerStockByUserOperationCompleted);
            }
            this.InvokeAsync("GetCustomerStockByUser", new object[] {
                        customerId,
                        userId,
                        goodsId,
                        returnId,
                        returnMessage}, this.GetCustomerStockByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completed GetCustomerStockByUser result to yd when yd is set.
        /// </summary>
        private void OnGetCustomerStockByUserOperationCompleted(object arg) {
            if ((this.yd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.yd(this, new GetCustomerStockByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up stock by a barcode string instead of a goods identifier, with customerId and
        /// userId in the same leading positions as GetCustomerStockByUser.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerBarcodeStockByUser", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsStock[] GetCustomerBarcodeStockByUser(string customerId, string userId, string barcode, ref int returnId, ref string returnMessage) {
            // The barcode is passed as it is; any checking of its format is left to the service.
            object[] results = this.Invoke("GetCustomerBarcodeStockByUser", new object[] {
                        customerId,
                        userId,
                        barcode,
                        returnId,
                        returnMessage});
            // Same result unpacking as the other operations; only the element names in the request
            // differ.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCustomerBarcodeStockByUserAsync(string customerId, string userId, string barcode, int returnId, string returnMessage) {
            this.GetCustomerBarcodeStockByUserAsync(customerId, userId, barcode, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous barcode lookup; its callback field is independent of the non-barcode calls.
        /// </summary>
        public void GetCustomerBarcodeStockByUserAsync(string customerId, string userId, string barcode, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerBarcodeStockByUserOperationCompleted == null)) {
                this.GetCustomerBarcodeStockByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerBarcodeStockByUserOperationCompleted);
            }
            this.InvokeAsync("GetCustomerBarcodeStockByUser", new object[] {
                        customerId,
                        userId,
                        barcode,
                        returnId,
                        returnMessage}, this.GetCustomerBarcodeStockByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion method for the barcode lookup; it wraps the result in
        /// GetCustomerBarcodeStockByUserCompletedEventArgs and passes it to ye.
        /// </summary>
        private void OnGetCustomerBarcodeStockByUserOperationCompleted(object arg) {
            if ((this.ye != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ye(this, new GetCustomerBarcodeStockByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ex variant of the barcode lookup with the same parameters and its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerBarcodeStockByUserEx", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetCustomerBarcodeStockByUserEx(string customerId, string userId, string barcode, ref int returnId, ref string returnMessage) {
            // The five-element array follows this method's parameter order exactly, so Invoke maps
            // each value to the matching request element.
            object[] results = this.Invoke("GetCustomerBarcodeStockByUserEx", new object[] {
                        customerId,
                        userId,
                        barcode,
                        returnId,
                        returnMessage});
            // The returned values replace the caller's returnId and returnMessage only when Invoke
            // completes without throwing.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCustomerBarcodeStockByUserExAsync(string customerId, string userId, string barcode, int returnId, string returnMessage) {
            this.GetCustomerBarcodeStockByUserExAsync(customerId, userId, barcode, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous barcode Ex call using its own lazily cached callback.
        /// </summary>
        public void GetCustomerBarcodeStockByUserExAsync(string customerId, string userId, string barcode, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerBarcodeStockByUserExOperationCompleted == null)) {
                this.GetCustomerBarcodeStockByUserExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerBarcodeStockByUserExOperationCompleted);
            }
            this.InvokeAsync("GetCustomerBarcodeStockByUserEx", new object[] {
                        customerId,
                        userId,
                        barcode,
                        returnId,
                        returnMessage}, this.GetCustomerBarcodeStockByUserExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion method for GetCustomerBarcodeStockByUserExAsync; it does nothing unless yf is
        /// set.
        /// </summary>
        private void OnGetCustomerBarcodeStockByUserExOperationCompleted(object arg) {
            if ((this.yf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.yf(this, new GetCustomerBarcodeStockByUserExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries by customerGroup rather than customerId, together with a single goodsId string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerGoodsStockByGroup", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsStock[] GetCustomerGoodsStockByGroup(string customerGroup, string userId, string goodsId, ref int returnId, ref string returnMessage) {
            // customerGroup takes the first slot that customerId uses in the other calls, so the
            // service receives it under its own element name.
            object[] results = this.Invoke("GetCustomerGoodsStockByGroup", new object[] {
                        customerGroup,
                        userId,
                        goodsId,
                        returnId,
                        returnMessage});
            // As in every method here, the ref outputs are read from fixed positions 1 and 2 of
            // the returned array.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCustomerGoodsStockByGroupAsync(string customerGroup, string userId, string goodsId, int returnId, string returnMessage) {
            this.GetCustomerGoodsStockByGroupAsync(customerGroup, userId, goodsId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Asynchronous group query; like all the long overloads, it builds its SendOrPostCallback
        /// only on first use.
        /// </summary>
        public void GetCustomerGoodsStockByGroupAsync(string customerGroup, string userId, string goodsId, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerGoodsStockByGroupOperationCompleted == null)) {
                this.GetCustomerGoodsStockByGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerGoodsStockByGroupOperationCompleted);
            }
            this.InvokeAsync("GetCustomerGoodsStockByGroup", new object[] {
                        customerGroup,
                        userId,
                        goodsId,
                        returnId,
                        returnMessage}, this.GetCustomerGoodsStockByGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion method in this part of the class; it wraps the result in
        /// GetCustomerGoodsStockByGroupCompletedEventArgs and passes it to yg only when yg is not
        /// null.
        /// </summary>
        private void OnGetCustomerGoodsStockByGroupOperationCompleted(object arg) {
            if ((this.yg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.yg(this, new GetCustomerGoodsStockByGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
