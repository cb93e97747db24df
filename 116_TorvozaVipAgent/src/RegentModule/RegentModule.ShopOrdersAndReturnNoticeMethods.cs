#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SoapHeader attribute makes the proxy attach the value of the member named
        /// CredentialSoapHeaderValue as a request header, and Wrapped style puts the arguments
        /// inside an element named after the operation. returnId and returnMessage are ref because
        /// the service sends both back in its response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/GetShopReturnNoticeListForShopReturn", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopReturnNotice[] GetShopReturnNoticeListForShopReturn(string warehouseId, string customerId, ref int returnId, ref string returnMessage) {
            // Invoke blocks until the response arrives and returns the method's return value
            // first, followed by the ref parameters in declaration order. A SOAP fault is raised
            // here as an exception, before either ref argument is overwritten.
            object[] results = this.Invoke("GetShopReturnNoticeListForShopReturn", new object[] {
                        warehouseId,
                        customerId,
                        returnId,
                        returnMessage});
            // For a response unpacked as [notices, 0, "ok"], index 1 holds the id and index 2 the
            // message; the unboxing cast requires index 1 to hold an int.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Both ref values are written back before this cast, so the caller has the status even
            // when the service returns no array and null comes back.
            return ((ShopReturnNotice[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion args for this call carry a null UserState.
        /// </summary>
        public void GetShopReturnNoticeListForShopReturnAsync(string warehouseId, string customerId, int returnId, string returnMessage) {
            this.GetShopReturnNoticeListForShopReturnAsync(warehouseId, customerId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// returnId and returnMessage go in by value here, so the service's replies never reach the
        /// caller's variables; they arrive only in the Results array of the completion args built
        /// below.
        /// </summary>
        public void GetShopReturnNoticeListForShopReturnAsync(string warehouseId, string customerId, int returnId, string returnMessage, object userState) {
            // The callback is built on the first async call and then reused for every later call
            // to this operation on the same instance.
            if ((this.GetShopReturnNoticeListForShopReturnOperationCompleted == null)) {
                this.GetShopReturnNoticeListForShopReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopReturnNoticeListForShopReturnOperationCompleted);
            }
            // InvokeAsync returns at once; when the response or an error arrives, the stored
            // callback runs with an InvokeCompletedEventArgs, and userState is carried through
            // unchanged.
            this.InvokeAsync("GetShopReturnNoticeListForShopReturn", new object[] {
                        warehouseId,
                        customerId,
                        returnId,
                        returnMessage}, this.GetShopReturnNoticeListForShopReturnOperationCompleted, userState);
        }
        
        private void OnGetShopReturnNoticeListForShopReturnOperationCompleted(object arg) {
            // When tn is null nothing further runs, so the results of this call are dropped.
            if ((this.tn != null)) {
                // InvokeAsync hands its completion callback an InvokeCompletedEventArgs, which is
                // why this cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the layout the blocking method unpacks: notice array at index 0,
                // id at 1, message at 2. Error and Cancelled are copied so a failed or cancelled
                // call can be told apart from an empty list.
                this.tn(this, new GetShopReturnNoticeListForShopReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and binding as the other operations; the filter object is serialized as the
        /// first element inside the wrapper, ahead of the id and message.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/GetShopReturnNoticeList", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopReturnNotice[] GetShopReturnNoticeList(ShopReturnNoticeFilter filter, ref int returnId, ref string returnMessage) {
            // The argument array must match the parameter order of the service operation, so the
            // filter comes first and the two status values follow it.
            object[] results = this.Invoke("GetShopReturnNoticeList", new object[] {
                        filter,
                        returnId,
                        returnMessage});
            // Index 0 is reserved for the return value, so for a response [list, 3, "partial"]
            // returnId becomes 3 and returnMessage becomes "partial".
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null or empty array is passed through as-is; the caller learns why only from
            // returnId and returnMessage.
            return ((ShopReturnNotice[])(results[0]));
        }
        
        /// <summary>
        /// Delegates to the userState overload with null.
        /// </summary>
        public void GetShopReturnNoticeListAsync(ShopReturnNoticeFilter filter, int returnId, string returnMessage) {
            this.GetShopReturnNoticeListAsync(filter, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Because the status values are passed by value, any updates from the service are found
        /// only in the completion args, never in the caller's variables.
        /// </summary>
        public void GetShopReturnNoticeListAsync(ShopReturnNoticeFilter filter, int returnId, string returnMessage, object userState) {
            // Built once per instance and reused, which avoids a new delegate on each call.
            if ((this.GetShopReturnNoticeListOperationCompleted == null)) {
                this.GetShopReturnNoticeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopReturnNoticeListOperationCompleted);
            }
            // The request starts without waiting; completion runs through the callback stored just
            // above.
            this.InvokeAsync("GetShopReturnNoticeList", new object[] {
                        filter,
                        returnId,
                        returnMessage}, this.GetShopReturnNoticeListOperationCompleted, userState);
        }
        
        private void OnGetShopReturnNoticeListOperationCompleted(object arg) {
            // Nothing happens unless to is non-null, so the response is dropped when it is null.
            if ((this.to != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw outcome into the typed args; the payload stays at index 0 of
                // Results, followed by the id and the message.
                this.to(this, new GetShopReturnNoticeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks for a single notice by id; the SOAP action and namespaces are fixed here and must
        /// match what the service publishes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/GetShopReturnNoticeContainsDetail", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopReturnNotice GetShopReturnNoticeContainsDetail(string noticeId, ref int returnId, ref string returnMessage) {
            // noticeId is sent as the first wrapped element; the two status values follow in
            // declaration order.
            object[] results = this.Invoke("GetShopReturnNoticeContainsDetail", new object[] {
                        noticeId,
                        returnId,
                        returnMessage});
            // The reply is unpacked as [notice, id, message]; the id must arrive as an int for the
            // unboxing cast to succeed.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A single ShopReturnNotice, not an array, is expected at index 0; a null comes back
            // as null.
            return ((ShopReturnNotice)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the overload below with a null userState.
        /// </summary>
        public void GetShopReturnNoticeContainsDetailAsync(string noticeId, int returnId, string returnMessage) {
            this.GetShopReturnNoticeContainsDetailAsync(noticeId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The ref-free signature means the updated id and message are read later from the
        /// completion args, not from these parameters.
        /// </summary>
        public void GetShopReturnNoticeContainsDetailAsync(string noticeId, int returnId, string returnMessage, object userState) {
            // The same delegate serves every async detail request on this instance once it has
            // been created.
            if ((this.GetShopReturnNoticeContainsDetailOperationCompleted == null)) {
                this.GetShopReturnNoticeContainsDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopReturnNoticeContainsDetailOperationCompleted);
            }
            // Returns before the service answers; the stored callback fires when the call ends.
            this.InvokeAsync("GetShopReturnNoticeContainsDetail", new object[] {
                        noticeId,
                        returnId,
                        returnMessage}, this.GetShopReturnNoticeContainsDetailOperationCompleted, userState);
        }
        
        private void OnGetShopReturnNoticeContainsDetailOperationCompleted(object arg) {
            // The handler does nothing further when tp is null.
            if ((this.tp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed through unchanged, so index 0 holds the notice.
                this.tp(this, new GetShopReturnNoticeContainsDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a bill id, a user name and a posted flag; the operation returns no value of its
        /// own, only the two status values.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/PostedShopReturnNotice", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PostedShopReturnNotice(string billId, string postedUser, bool posted, ref int returnId, ref string returnMessage) {
            // Five arguments go out in declaration order, and the bool is serialized like the
            // strings inside the wrapper element.
            object[] results = this.Invoke("PostedShopReturnNotice", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage});
            // With a void return there is no payload slot, so the ref values start at index 0: a
            // reply [1, "posted"] gives returnId 1 and returnMessage "posted". Adding a return
            // value to this method would shift both indexes by one.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void PostedShopReturnNoticeAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage) {
            this.PostedShopReturnNoticeAsync(billId, postedUser, posted, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The caller's returnId and returnMessage are not updated here; the service's values come
        /// back in the completion args.
        /// </summary>
        public void PostedShopReturnNoticeAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage, object userState) {
            // Lazily created and then kept for later posting calls on this instance.
            if ((this.PostedShopReturnNoticeOperationCompleted == null)) {
                this.PostedShopReturnNoticeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostedShopReturnNoticeOperationCompleted);
            }
            // Same five-argument order as the blocking call, so the wire request is identical.
            this.InvokeAsync("PostedShopReturnNotice", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage}, this.PostedShopReturnNoticeOperationCompleted, userState);
        }
        
        private void OnPostedShopReturnNoticeOperationCompleted(object arg) {
            // The outcome is dropped when tq is null.
            if ((this.tq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // For this operation Results holds only the id and the message, at indexes 0 and
                // 1.
                this.tq(this, new PostedShopReturnNoticeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves a ShopOrders object and returns a string alongside the usual status pair.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/SaveShopOrders", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveShopOrders(ShopOrders shopOrders, ref int returnId, ref string returnMessage) {
            // The whole ShopOrders object is serialized as the first wrapped element.
            object[] results = this.Invoke("SaveShopOrders", new object[] {
                        shopOrders,
                        returnId,
                        returnMessage});
            // The string result occupies index 0, so the status values are read from indexes 1 and
            // 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The service's string is returned only after both ref values are set; a null string
            // is returned as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void SaveShopOrdersAsync(ShopOrders shopOrders, int returnId, string returnMessage) {
            this.SaveShopOrdersAsync(shopOrders, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Status values passed here are sent only; replies come back through the completion args.
        /// </summary>
        public void SaveShopOrdersAsync(ShopOrders shopOrders, int returnId, string returnMessage, object userState) {
            // One callback per instance for this operation, created on first use.
            if ((this.SaveShopOrdersOperationCompleted == null)) {
                this.SaveShopOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveShopOrdersOperationCompleted);
            }
            // Queues the save and returns immediately.
            this.InvokeAsync("SaveShopOrders", new object[] {
                        shopOrders,
                        returnId,
                        returnMessage}, this.SaveShopOrdersOperationCompleted, userState);
        }
        
        private void OnSaveShopOrdersOperationCompleted(object arg) {
            // Nothing is raised when tr is null.
            if ((this.tr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Index 0 of Results holds the saved-order string and indexes 1 and 2 the status
                // values.
                this.tr(this, new SaveShopOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a list of ShopOrders matching the filter, plus the status pair.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/GetShopOrdersList", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopOrders[] GetShopOrdersList(ShopOrdersFilter filter, ref int returnId, ref string returnMessage) {
            // filter is the first wrapped element; a null filter is serialized according to the
            // XML serializer's rules for that type.
            object[] results = this.Invoke("GetShopOrdersList", new object[] {
                        filter,
                        returnId,
                        returnMessage});
            // For a reply [orders, 0, ""], returnId becomes 0 and returnMessage becomes the empty
            // string.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The array is returned unchanged, including when it is empty.
            return ((ShopOrders[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void GetShopOrdersListAsync(ShopOrdersFilter filter, int returnId, string returnMessage) {
            this.GetShopOrdersListAsync(filter, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// By-value status arguments; updated values are read only from the completion args.
        /// </summary>
        public void GetShopOrdersListAsync(ShopOrdersFilter filter, int returnId, string returnMessage, object userState) {
            // Created once, then reused.
            if ((this.GetShopOrdersListOperationCompleted == null)) {
                this.GetShopOrdersListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopOrdersListOperationCompleted);
            }
            // Starts the list request without blocking the caller.
            this.InvokeAsync("GetShopOrdersList", new object[] {
                        filter,
                        returnId,
                        returnMessage}, this.GetShopOrdersListOperationCompleted, userState);
        }
        
        private void OnGetShopOrdersListOperationCompleted(object arg) {
            // The handler returns without effect when ts is null.
            if ((this.ts != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The ShopOrders array stays at index 0 of the raw Results.
                this.ts(this, new GetShopOrdersListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only a customer id; the numeric suffix is part of both the operation name and the
        /// SOAP action string, which must match exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/GetShopOrdersListForDelivery12", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopOrders[] GetShopOrdersListForDelivery12(string customerId, ref int returnId, ref string returnMessage) {
            // Sends customerId, then the two status values.
            object[] results = this.Invoke("GetShopOrdersListForDelivery12", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            // The reply layout is the same as the other list calls: array, id, message.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((ShopOrders[])(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetShopOrdersListForDelivery12Async(string customerId, int returnId, string returnMessage) {
            this.GetShopOrdersListForDelivery12Async(customerId, returnId, returnMessage, null);
        }

        /// <summary>
        /// Status values travel one way here; replies appear only in the completion args.
        /// </summary>
        public void GetShopOrdersListForDelivery12Async(string customerId, int returnId, string returnMessage, object userState) {
            // Delegate created on the first call and kept on the instance.
            if ((this.GetShopOrdersListForDelivery12OperationCompleted == null)) {
                this.GetShopOrdersListForDelivery12OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopOrdersListForDelivery12OperationCompleted);
            }
            // Returns immediately; the stored callback fires on completion.
            this.InvokeAsync("GetShopOrdersListForDelivery12", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetShopOrdersListForDelivery12OperationCompleted, userState);
        }

        private void OnGetShopOrdersListForDelivery12OperationCompleted(object arg) {
            // Does nothing when tt is null.
            if ((this.tt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results through with the error, cancellation flag and user state.
                this.tt(this, new GetShopOrdersListForDelivery12CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Differs from the previous operation by an extra userId argument and its own SOAP action;
        /// the two must stay separate because the service tells them apart by action name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/GetShopOrdersListForDelivery122", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopOrders[] GetShopOrdersListForDelivery122(string customerId, string userId, ref int returnId, ref string returnMessage) {
            // userId follows customerId, and this order must match the service's parameter order
            // in the wrapper.
            object[] results = this.Invoke("GetShopOrdersListForDelivery122", new object[] {
                        customerId,
                        userId,
                        returnId,
                        returnMessage});
            // The extra request argument does not shift the response: results is still [orders,
            // id, message].
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((ShopOrders[])(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetShopOrdersListForDelivery122Async(string customerId, string userId, int returnId, string returnMessage) {
            this.GetShopOrdersListForDelivery122Async(customerId, userId, returnId, returnMessage, null);
        }

        /// <summary>
        /// The updated status values come back only through the completion args.
        /// </summary>
        public void GetShopOrdersListForDelivery122Async(string customerId, string userId, int returnId, string returnMessage, object userState) {
            // Reused for every later call once built.
            if ((this.GetShopOrdersListForDelivery122OperationCompleted == null)) {
                this.GetShopOrdersListForDelivery122OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopOrdersListForDelivery122OperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("GetShopOrdersListForDelivery122", new object[] {
                        customerId,
                        userId,
                        returnId,
                        returnMessage}, this.GetShopOrdersListForDelivery122OperationCompleted, userState);
        }

        private void OnGetShopOrdersListForDelivery122OperationCompleted(object arg) {
            // The completion is dropped when tu is null.
            if ((this.tu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The orders array is at index 0 of the raw Results.
                this.tu(this, new GetShopOrdersListForDelivery122CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches one order by its id; the single ShopOrders result is expected to include its
        /// details.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/GetShopOrdersContainsDetail", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopOrders GetShopOrdersContainsDetail(string orderId, ref int returnId, ref string returnMessage) {
            // orderId is the only business argument sent before the status values.
            object[] results = this.Invoke("GetShopOrdersContainsDetail", new object[] {
                        orderId,
                        returnId,
                        returnMessage});
            // The reply is read as [order, id, message].
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A single object, not an array, is cast from index 0.
            return ((ShopOrders)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetShopOrdersContainsDetailAsync(string orderId, int returnId, string returnMessage) {
            this.GetShopOrdersContainsDetailAsync(orderId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// By-value status arguments; the replies arrive in the completion args.
        /// </summary>
        public void GetShopOrdersContainsDetailAsync(string orderId, int returnId, string returnMessage, object userState) {
            // Built on first use per instance.
            if ((this.GetShopOrdersContainsDetailOperationCompleted == null)) {
                this.GetShopOrdersContainsDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopOrdersContainsDetailOperationCompleted);
            }
            // Non-blocking start of the detail request.
            this.InvokeAsync("GetShopOrdersContainsDetail", new object[] {
                        orderId,
                        returnId,
                        returnMessage}, this.GetShopOrdersContainsDetailOperationCompleted, userState);
        }
        
        private void OnGetShopOrdersContainsDetailOperationCompleted(object arg) {
            // Returns without effect when tv is null.
            if ((this.tv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raw results are passed on unchanged.
                this.tv(this, new GetShopOrdersContainsDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Order counterpart of PostedShopReturnNotice: bill id, user and posted flag, with no
        /// return value of its own.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/PostedShopOrders", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PostedShopOrders(string billId, string postedUser, bool posted, ref int returnId, ref string returnMessage) {
            // Five arguments in declaration order, ending with the two status values.
            object[] results = this.Invoke("PostedShopOrders", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage});
            // No payload, so index 0 is the id and index 1 the message.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void PostedShopOrdersAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage) {
            this.PostedShopOrdersAsync(billId, postedUser, posted, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Status arguments are sent only; the service's replies are in the completion args.
        /// </summary>
        public void PostedShopOrdersAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage, object userState) {
            // Created once and reused for later calls.
            if ((this.PostedShopOrdersOperationCompleted == null)) {
                this.PostedShopOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostedShopOrdersOperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("PostedShopOrders", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage}, this.PostedShopOrdersOperationCompleted, userState);
        }
        
        private void OnPostedShopOrdersOperationCompleted(object arg) {
            // Nothing happens when tw is null.
            if ((this.tw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds just the id and the message for this operation.
                this.tw(this, new PostedShopOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves a SalesMan and returns a string together with the status pair.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/SaveSalesMan", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveSalesMan(SalesMan salesMan, ref int returnId, ref string returnMessage) {
            // The SalesMan object is serialized as the first wrapped element.
            object[] results = this.Invoke("SaveSalesMan", new object[] {
                        salesMan,
                        returnId,
                        returnMessage});
            // The return string takes index 0, so the status values are at 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returned after the ref values are written.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void SaveSalesManAsync(SalesMan salesMan, int returnId, string returnMessage) {
            this.SaveSalesManAsync(salesMan, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The updated status values are read from the completion args.
        /// </summary>
        public void SaveSalesManAsync(SalesMan salesMan, int returnId, string returnMessage, object userState) {
            // Built on first use per instance.
            if ((this.SaveSalesManOperationCompleted == null)) {
                this.SaveSalesManOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveSalesManOperationCompleted);
            }
            // Starts the save without waiting.
            this.InvokeAsync("SaveSalesMan", new object[] {
                        salesMan,
                        returnId,
                        returnMessage}, this.SaveSalesManOperationCompleted, userState);
        }
        
        private void OnSaveSalesManOperationCompleted(object arg) {
            // Dropped when tx is null.
            if ((this.tx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The saved string is at index 0 of Results.
                this.tx(this, new SaveSalesManCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the SalesMan list matching the filter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/GetSalesManListByFilter", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesMan[] GetSalesManListByFilter(SalesManFilter filter, ref int returnId, ref string returnMessage) {
            // The filter is sent first, then the status values.
            object[] results = this.Invoke("GetSalesManListByFilter", new object[] {
                        filter,
                        returnId,
                        returnMessage});
            // The reply is read as [list, id, message].
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The array is returned as received, whether null, empty or filled.
            return ((SalesMan[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetSalesManListByFilterAsync(SalesManFilter filter, int returnId, string returnMessage) {
            this.GetSalesManListByFilterAsync(filter, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The replies come back only through the completion args.
        /// </summary>
        public void GetSalesManListByFilterAsync(SalesManFilter filter, int returnId, string returnMessage, object userState) {
            // Created once and then reused.
            if ((this.GetSalesManListByFilterOperationCompleted == null)) {
                this.GetSalesManListByFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesManListByFilterOperationCompleted);
            }
            // Non-blocking start of the query.
            this.InvokeAsync("GetSalesManListByFilter", new object[] {
                        filter,
                        returnId,
                        returnMessage}, this.GetSalesManListByFilterOperationCompleted, userState);
        }
        
        private void OnGetSalesManListByFilterOperationCompleted(object arg) {
            // No effect when ty is null.
            if ((this.ty != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The list stays at index 0 of the raw Results.
                this.ty(this, new GetSalesManListByFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves a CustomerVip and returns a string; compare SaveCustomerVip2, which takes an extra
        /// flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/SaveCustomerVip", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveCustomerVip(CustomerVip customerVip, ref int returnId, ref string returnMessage) {
            // The CustomerVip object is the first wrapped element.
            object[] results = this.Invoke("SaveCustomerVip", new object[] {
                        customerVip,
                        returnId,
                        returnMessage});
            // String at index 0, status values at 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returned after both ref values are set.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void SaveCustomerVipAsync(CustomerVip customerVip, int returnId, string returnMessage) {
            this.SaveCustomerVipAsync(customerVip, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The status replies are found in the completion args only.
        /// </summary>
        public void SaveCustomerVipAsync(CustomerVip customerVip, int returnId, string returnMessage, object userState) {
            // Built once per instance.
            if ((this.SaveCustomerVipOperationCompleted == null)) {
                this.SaveCustomerVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustomerVipOperationCompleted);
            }
            // Queues the save and returns.
            this.InvokeAsync("SaveCustomerVip", new object[] {
                        customerVip,
                        returnId,
                        returnMessage}, this.SaveCustomerVipOperationCompleted, userState);
        }
        
        private void OnSaveCustomerVipOperationCompleted(object arg) {
            // No effect when tz is null.
            if ((this.tz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Index 0 of Results holds the returned string.
                this.tz(this, new SaveCustomerVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like SaveCustomerVip but also sends the autoNo flag, under its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/SaveCustomerVip2", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveCustomerVip2(CustomerVip customerVip, bool autoNo, ref int returnId, ref string returnMessage) {
            // autoNo goes between the customer object and the status values, as in the method
            // signature.
            object[] results = this.Invoke("SaveCustomerVip2", new object[] {
                        customerVip,
                        autoNo,
                        returnId,
                        returnMessage});
            // Extra request arguments do not change the response layout: results is still [string,
            // id, message].
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returned after the status values are written back.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void SaveCustomerVip2Async(CustomerVip customerVip, bool autoNo, int returnId, string returnMessage) {
            this.SaveCustomerVip2Async(customerVip, autoNo, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Passed by value, so the service's id and message reach the caller only through the
        /// completion args.
        /// </summary>
        public void SaveCustomerVip2Async(CustomerVip customerVip, bool autoNo, int returnId, string returnMessage, object userState) {
            // Created on first use and reused.
            if ((this.SaveCustomerVip2OperationCompleted == null)) {
                this.SaveCustomerVip2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCustomerVip2OperationCompleted);
            }
            // Same four-argument order as the blocking call.
            this.InvokeAsync("SaveCustomerVip2", new object[] {
                        customerVip,
                        autoNo,
                        returnId,
                        returnMessage}, this.SaveCustomerVip2OperationCompleted, userState);
        }
        
        private void OnSaveCustomerVip2OperationCompleted(object arg) {
            // The completion is dropped when ua is null.
            if ((this.ua != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string result sits at index 0 of the raw Results, followed by the id and the
                // message.
                this.ua(this, new SaveCustomerVip2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
