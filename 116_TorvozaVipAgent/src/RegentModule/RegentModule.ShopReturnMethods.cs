/*
 * Client proxy for a SOAP retail service. Its operations look up warehouse stock with customer
 * prices, list arrivals, purchases and return notices, and save, list, load and post shop returns.
 * Every operation has three forms. A blocking call sends its arguments through Invoke and unpacks
 * the reply array. An Async starter pair queues the same request through InvokeAsync. A private
 * relay turns the finished call into the operation's Completed event. The blocking calls carry the
 * CredentialSoapHeaderValue member as a SOAP header and copy the server's returnId and
 * returnMessage back into the caller's ref arguments. Async callers must subscribe to the matching
 * Completed event before starting a call, because the relay drops replies nobody listens for.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailservice.example/GetWarehouseBarcodeStockByUser2HasCustomerPrice", RequestNamespace="http://www.retailservice.example/", ResponseNamespace="http://www.retailservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsStock[] GetWarehouseBarcodeStockByUser2HasCustomerPrice(string userId, string barcode, System.Data.DataSet dsWarehouse, string customerId, ref int returnId, ref string returnMessage) {
            // Invoke serializes the six values as the wrapped request for this action and blocks
            // until the reply arrives. returnId and returnMessage go out with their current
            // values, so whatever the caller passed in is sent too. A SOAP fault or transport
            // failure surfaces here as an exception, and neither ref argument is written.
            object[] results = this.Invoke("GetWarehouseBarcodeStockByUser2HasCustomerPrice", new object[] {
                        userId,
                        barcode,
                        dsWarehouse,
                        customerId,
                        returnId,
                        returnMessage});
            // The reply array holds the operation's return value first and then the ref parameters
            // in declaration order, so index 1 is the returned returnId. Unboxing a null element
            // here throws rather than yielding zero.
            returnId = ((int)(results[1]));
            // Index 2 is the returned message text. A string cast lets a null element through, so
            // returnMessage can come back null.
            returnMessage = ((string)(results[2]));
            // The array cast succeeds on a null element, so callers should be ready for a null
            // result as well as an empty one.
            return ((GoodsStock[])(results[0]));
        }
        
        /// <remarks/>
        public void GetWarehouseBarcodeStockByUser2HasCustomerPriceAsync(string userId, string barcode, System.Data.DataSet dsWarehouse, string customerId, int returnId, string returnMessage) {
            // Forwards with a null userState. Because returnId and returnMessage are taken by
            // value here, the caller's variables never receive the server's reply; those values
            // arrive only through the Completed event.
            this.GetWarehouseBarcodeStockByUser2HasCustomerPriceAsync(userId, barcode, dsWarehouse, customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetWarehouseBarcodeStockByUser2HasCustomerPriceAsync(string userId, string barcode, System.Data.DataSet dsWarehouse, string customerId, int returnId, string returnMessage, object userState) {
            // The completion delegate is built on first use and kept in the field, so later calls
            // reuse one callback instead of allocating a new one each time.
            if ((this.GetWarehouseBarcodeStockByUser2HasCustomerPriceOperationCompleted == null)) {
                // SendOrPostCallback is the shape InvokeAsync expects. It will run the private
                // relay below with the finished call's InvokeCompletedEventArgs as its argument.
                this.GetWarehouseBarcodeStockByUser2HasCustomerPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseBarcodeStockByUser2HasCustomerPriceOperationCompleted);
            }
            // InvokeAsync returns at once and sends the same six values as the blocking form. The
            // result, error or cancellation is later passed to the cached callback through the
            // synchronization context captured when the call started. On a UI thread, that means
            // the handler runs on that thread.
            this.InvokeAsync("GetWarehouseBarcodeStockByUser2HasCustomerPrice", new object[] {
                        userId,
                        barcode,
                        dsWarehouse,
                        customerId,
                        returnId,
                        returnMessage}, this.GetWarehouseBarcodeStockByUser2HasCustomerPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished asynchronous call to the subscribers of
        /// GetWarehouseBarcodeStockByUser2HasCustomerPriceCompleted.
        /// </summary>
        private void OnGetWarehouseBarcodeStockByUser2HasCustomerPriceOperationCompleted(object arg) {
            // With no subscriber, the reply and any error are discarded silently, so a handler has
            // to be attached before the Async call starts.
            if ((this.GetWarehouseBarcodeStockByUser2HasCustomerPriceCompleted != null)) {
                // The callback parameter is typed object, and this cast relies on InvokeAsync
                // passing its InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel with the raw Results array, so the handler can tell a
                // failed or cancelled call from a completed one. Results follows the same layout
                // the blocking method unpacks.
                this.GetWarehouseBarcodeStockByUser2HasCustomerPriceCompleted(this, new GetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailservice.example/GetWarehouseStockByUser3HasCustomerPrice", RequestNamespace="http://www.retailservice.example/", ResponseNamespace="http://www.retailservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsStock[] GetWarehouseStockByUser3HasCustomerPrice(string userId, System.Data.DataSet dsGoods, System.Data.DataSet dsWarehouse, string customerId, ref int returnId, ref string returnMessage) {
            // Same exchange as the barcode lookup, except that goods are passed as a second
            // DataSet instead of a barcode string, so both DataSets are serialized into the
            // request body.
            object[] results = this.Invoke("GetWarehouseStockByUser3HasCustomerPrice", new object[] {
                        userId,
                        dsGoods,
                        dsWarehouse,
                        customerId,
                        returnId,
                        returnMessage});
            // returnId is read from slot 1 because slot 0 carries the GoodsStock array returned by
            // the operation.
            returnId = ((int)(results[1]));
            // Only the values in the reply reach the caller. Whatever returnId and returnMessage
            // held before the call is overwritten.
            returnMessage = ((string)(results[2]));
            // Example: a reply of [stockArray, 3, "text"] leaves returnId at 3 and returnMessage
            // at "text", and returns stockArray.
            return ((GoodsStock[])(results[0]));
        }
        
        /// <remarks/>
        public void GetWarehouseStockByUser3HasCustomerPriceAsync(string userId, System.Data.DataSet dsGoods, System.Data.DataSet dsWarehouse, string customerId, int returnId, string returnMessage) {
            // A null userState is passed on. The value-typed returnId and returnMessage only seed
            // the outgoing request.
            this.GetWarehouseStockByUser3HasCustomerPriceAsync(userId, dsGoods, dsWarehouse, customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetWarehouseStockByUser3HasCustomerPriceAsync(string userId, System.Data.DataSet dsGoods, System.Data.DataSet dsWarehouse, string customerId, int returnId, string returnMessage, object userState) {
            // The callback field is created lazily on the first asynchronous call of this
            // operation and is reused afterwards.
            if ((this.GetWarehouseStockByUser3HasCustomerPriceOperationCompleted == null)) {
                this.GetWarehouseStockByUser3HasCustomerPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseStockByUser3HasCustomerPriceOperationCompleted);
            }
            // The request array matches the blocking form element for element. Completion arrives
            // later through the cached delegate, not as a return value.
            this.InvokeAsync("GetWarehouseStockByUser3HasCustomerPrice", new object[] {
                        userId,
                        dsGoods,
                        dsWarehouse,
                        customerId,
                        returnId,
                        returnMessage}, this.GetWarehouseStockByUser3HasCustomerPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion callback into the typed
        /// GetWarehouseStockByUser3HasCustomerPriceCompleted event.
        /// </summary>
        private void OnGetWarehouseStockByUser3HasCustomerPriceOperationCompleted(object arg) {
            // The null check skips the raise when no handler is attached, which also drops any
            // error the call produced.
            if ((this.GetWarehouseStockByUser3HasCustomerPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args wrap the raw Results array, so subscribers read the stock array,
                // returnId and returnMessage through it rather than through the arguments given to
                // the Async call.
                this.GetWarehouseStockByUser3HasCustomerPriceCompleted(this, new GetWarehouseStockByUser3HasCustomerPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailservice.example/GetArrivalListForShopTin3", RequestNamespace="http://www.retailservice.example/", ResponseNamespace="http://www.retailservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Arrival[] GetArrivalListForShopTin3(
                    string supplyId, 
                    string customerId, 
                    string userId, 
                    ref int returnId, 
                    ref string returnMessage) {
            // Invoke matches array positions to the method's declared parameters. Reordering these
            // elements would send values under the wrong wrapper elements.
            object[] results = this.Invoke("GetArrivalListForShopTin3", new object[] {
                        supplyId,
                        customerId,
                        userId,
                        returnId,
                        returnMessage});
            // As in the other list queries, index 1 is returnId because index 0 carries the
            // Arrival array.
            returnId = ((int)(results[1]));
            // Index 2 is the message returned with the arrival list.
            returnMessage = ((string)(results[2]));
            // The returned array may be null or empty when the reply holds no arrivals, and the
            // cast accepts both.
            return ((Arrival[])(results[0]));
        }
        
        /// <remarks/>
        public void GetArrivalListForShopTin3Async(string supplyId, string customerId, string userId, int returnId, string returnMessage) {
            // Convenience overload that supplies a null userState to the full starter.
            this.GetArrivalListForShopTin3Async(supplyId, customerId, userId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetArrivalListForShopTin3Async(string supplyId, string customerId, string userId, int returnId, string returnMessage, object userState) {
            // Builds the SendOrPostCallback for the arrival list on the first asynchronous request
            // only.
            if ((this.GetArrivalListForShopTin3OperationCompleted == null)) {
                this.GetArrivalListForShopTin3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArrivalListForShopTin3OperationCompleted);
            }
            // Sends supplyId, customerId and userId together with the seed values of returnId and
            // returnMessage, without waiting for the reply.
            this.InvokeAsync("GetArrivalListForShopTin3", new object[] {
                        supplyId,
                        customerId,
                        userId,
                        returnId,
                        returnMessage}, this.GetArrivalListForShopTin3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the finished arrival-list call to GetArrivalListForShopTin3Completed when that
        /// event has a subscriber.
        /// </summary>
        private void OnGetArrivalListForShopTin3OperationCompleted(object arg) {
            if ((this.GetArrivalListForShopTin3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, so a handler
                // can match the reply to the userState it supplied.
                this.GetArrivalListForShopTin3Completed(this, new GetArrivalListForShopTin3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailservice.example/GetPurchaseListForShopTin3", RequestNamespace="http://www.retailservice.example/", ResponseNamespace="http://www.retailservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Purchase[] GetPurchaseListForShopTin3(
                    string supplyId, 
                    string userId, 
                    ref int returnId, 
                    ref string returnMessage) {
            // Only supplyId and userId identify this query, unlike the arrival list, which also
            // sends customerId.
            object[] results = this.Invoke("GetPurchaseListForShopTin3", new object[] {
                        supplyId,
                        userId,
                        returnId,
                        returnMessage});
            // The Purchase array occupies index 0, which puts returnId at index 1.
            returnId = ((int)(results[1]));
            // The message at index 2 may be null, since the string cast accepts a null element.
            returnMessage = ((string)(results[2]));
            // A null element yields a null array instead of an exception.
            return ((Purchase[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseListForShopTin3Async(string supplyId, string userId, int returnId, string returnMessage) {
            // Starts the purchase-list query with no userState.
            this.GetPurchaseListForShopTin3Async(supplyId, userId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetPurchaseListForShopTin3Async(string supplyId, string userId, int returnId, string returnMessage, object userState) {
            // Creates the completion delegate for the purchase list once and stores it in its
            // field.
            if ((this.GetPurchaseListForShopTin3OperationCompleted == null)) {
                this.GetPurchaseListForShopTin3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseListForShopTin3OperationCompleted);
            }
            // The four request values mirror the blocking call. The completion is posted back
            // later through the cached delegate.
            this.InvokeAsync("GetPurchaseListForShopTin3", new object[] {
                        supplyId,
                        userId,
                        returnId,
                        returnMessage}, this.GetPurchaseListForShopTin3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for the purchase-list query; it does nothing if
        /// GetPurchaseListForShopTin3Completed has no handler.
        /// </summary>
        private void OnGetPurchaseListForShopTin3OperationCompleted(object arg) {
            if ((this.GetPurchaseListForShopTin3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results are wrapped in the operation-specific event args before the
                // event is raised.
                this.GetPurchaseListForShopTin3Completed(this, new GetPurchaseListForShopTin3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailservice.example/GetPurchaseListForDealeReturn2", RequestNamespace="http://www.retailservice.example/", ResponseNamespace="http://www.retailservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Purchase[] GetPurchaseListForDealeReturn2(
                    string supplyId, 
                    string userId, 
                    ref int returnId, 
                    ref string returnMessage) {
            // Built from the same four values as GetPurchaseListForShopTin3. It differs only by
            // operation name, which selects a different SOAP action and wrapper element.
            object[] results = this.Invoke("GetPurchaseListForDealeReturn2", new object[] {
                        supplyId,
                        userId,
                        returnId,
                        returnMessage});
            // The reply layout matches the other purchase query: array first, then returnId.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The reply's element 0 is cast to Purchase[], the same type the other purchase query
            // returns.
            return ((Purchase[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseListForDealeReturn2Async(string supplyId, string userId, int returnId, string returnMessage) {
            // Overload with a null userState.
            this.GetPurchaseListForDealeReturn2Async(supplyId, userId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetPurchaseListForDealeReturn2Async(string supplyId, string userId, int returnId, string returnMessage, object userState) {
            // The delegate for this operation is cached separately from the purchase-list one,
            // since each relay raises a different event.
            if ((this.GetPurchaseListForDealeReturn2OperationCompleted == null)) {
                this.GetPurchaseListForDealeReturn2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseListForDealeReturn2OperationCompleted);
            }
            // The request values match the blocking form, and the call returns before the reply is
            // received.
            this.InvokeAsync("GetPurchaseListForDealeReturn2", new object[] {
                        supplyId,
                        userId,
                        returnId,
                        returnMessage}, this.GetPurchaseListForDealeReturn2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished GetPurchaseListForDealeReturn2 call to its Completed event.
        /// </summary>
        private void OnGetPurchaseListForDealeReturn2OperationCompleted(object arg) {
            if ((this.GetPurchaseListForDealeReturn2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the Purchase array and ref values through the event args
                // built from Results.
                this.GetPurchaseListForDealeReturn2Completed(this, new GetPurchaseListForDealeReturn2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailservice.example/GetPuReNoticeListForDealeReturn2", RequestNamespace="http://www.retailservice.example/", ResponseNamespace="http://www.retailservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PuReNotice[] GetPuReNoticeListForDealeReturn2(
                    string supplyId, 
                    string customerId, 
                    string userId, 
                    ref int returnId, 
                    ref string returnMessage) {
            // Sends supplyId, customerId and userId, the same request shape as the arrival list,
            // but asks for PuReNotice records.
            object[] results = this.Invoke("GetPuReNoticeListForDealeReturn2", new object[] {
                        supplyId,
                        customerId,
                        userId,
                        returnId,
                        returnMessage});
            // Index 1 holds the returnId sent back by the server.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the PuReNotice array from index 0, which may be null.
            return ((PuReNotice[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPuReNoticeListForDealeReturn2Async(string supplyId, string customerId, string userId, int returnId, string returnMessage) {
            // Starts the notice-list query without a userState.
            this.GetPuReNoticeListForDealeReturn2Async(supplyId, customerId, userId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetPuReNoticeListForDealeReturn2Async(string supplyId, string customerId, string userId, int returnId, string returnMessage, object userState) {
            // Lazily creates and caches the callback for the notice-list operation.
            if ((this.GetPuReNoticeListForDealeReturn2OperationCompleted == null)) {
                this.GetPuReNoticeListForDealeReturn2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPuReNoticeListForDealeReturn2OperationCompleted);
            }
            // The five request values are queued for asynchronous sending.
            this.InvokeAsync("GetPuReNoticeListForDealeReturn2", new object[] {
                        supplyId,
                        customerId,
                        userId,
                        returnId,
                        returnMessage}, this.GetPuReNoticeListForDealeReturn2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the notice-list completion only when a handler is attached.
        /// </summary>
        private void OnGetPuReNoticeListForDealeReturn2OperationCompleted(object arg) {
            if ((this.GetPuReNoticeListForDealeReturn2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The relayed args keep the error and cancellation flags, so a handler can check
                // them before using Results.
                this.GetPuReNoticeListForDealeReturn2Completed(this, new GetPuReNoticeListForDealeReturn2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailservice.example/PostedShopDeliveryNotice", RequestNamespace="http://www.retailservice.example/", ResponseNamespace="http://www.retailservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PostedShopDeliveryNotice(string billId, string postedUser, bool posted, ref int returnId, ref string returnMessage) {
            // This operation returns no value of its own, so the reply array holds only the two
            // ref parameters.
            object[] results = this.Invoke("PostedShopDeliveryNotice", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage});
            // With no return value, returnId sits at index 0 rather than 1. Reading index 1 here,
            // as the list queries do, would pick up the message instead.
            returnId = ((int)(results[0]));
            // returnMessage is the last element, at index 1, giving a two-element reply such as
            // [returnId, message].
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void PostedShopDeliveryNoticeAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage) {
            // Overload that starts the posting call with a null userState.
            this.PostedShopDeliveryNoticeAsync(billId, postedUser, posted, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void PostedShopDeliveryNoticeAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage, object userState) {
            // Caches the callback for the posting operation on first use.
            if ((this.PostedShopDeliveryNoticeOperationCompleted == null)) {
                this.PostedShopDeliveryNoticeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostedShopDeliveryNoticeOperationCompleted);
            }
            // Sends billId, postedUser and the posted flag with the seed ref values, then returns
            // immediately.
            this.InvokeAsync("PostedShopDeliveryNotice", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage}, this.PostedShopDeliveryNoticeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished posting call to PostedShopDeliveryNoticeCompleted if anyone is
        /// subscribed.
        /// </summary>
        private void OnPostedShopDeliveryNoticeOperationCompleted(object arg) {
            if ((this.PostedShopDeliveryNoticeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // For this void operation, Results starts with returnId, so subscribers find it at
                // index 0 rather than 1.
                this.PostedShopDeliveryNoticeCompleted(this, new PostedShopDeliveryNoticeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailservice.example/SaveShopReturn", RequestNamespace="http://www.retailservice.example/", ResponseNamespace="http://www.retailservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveShopReturn(ShopReturn shopReturn, ref int returnId, ref string returnMessage) {
            // The whole ShopReturn object is serialized into the request body. The caller's
            // instance is not updated from the reply.
            object[] results = this.Invoke("SaveShopReturn", new object[] {
                        shopReturn,
                        returnId,
                        returnMessage});
            // returnId follows the string return value, so it is read from index 1.
            returnId = ((int)(results[1]));
            // Index 2 carries the message that accompanies the save.
            returnMessage = ((string)(results[2]));
            // Returns the string the service sends back for the save, which can be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SaveShopReturnAsync(ShopReturn shopReturn, int returnId, string returnMessage) {
            // Starts the save asynchronously with a null userState.
            this.SaveShopReturnAsync(shopReturn, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SaveShopReturnAsync(ShopReturn shopReturn, int returnId, string returnMessage, object userState) {
            // Builds the save callback once and keeps it for later saves.
            if ((this.SaveShopReturnOperationCompleted == null)) {
                this.SaveShopReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveShopReturnOperationCompleted);
            }
            // The ShopReturn is queued with the seed ref values. Any change the caller makes to
            // the object before serialization runs could affect what is sent.
            this.InvokeAsync("SaveShopReturn", new object[] {
                        shopReturn,
                        returnId,
                        returnMessage}, this.SaveShopReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveShopReturnCompleted with the wrapped reply, or discards the reply when there
        /// is no handler.
        /// </summary>
        private void OnSaveShopReturnOperationCompleted(object arg) {
            if ((this.SaveShopReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string result and ref values reach subscribers only through the wrapped
                // Results array.
                this.SaveShopReturnCompleted(this, new SaveShopReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailservice.example/GetShopReturnListForWarehouseAccept", RequestNamespace="http://www.retailservice.example/", ResponseNamespace="http://www.retailservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopReturn[] GetShopReturnListForWarehouseAccept(
                    string customerId, 
                    string warehouseId, 
                    ref int returnId, 
                    ref string returnMessage) {
            // Queries by customerId and warehouseId only. The variant below adds a userId.
            object[] results = this.Invoke("GetShopReturnListForWarehouseAccept", new object[] {
                        customerId,
                        warehouseId,
                        returnId,
                        returnMessage});
            // The ShopReturn array is at index 0, so returnId is at index 1.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A missing list yields null from the cast, not an exception.
            return ((ShopReturn[])(results[0]));
        }
        
        /// <remarks/>
        public void GetShopReturnListForWarehouseAcceptAsync(string customerId, string warehouseId, int returnId, string returnMessage) {
            // Null-userState overload of the warehouse acceptance query.
            this.GetShopReturnListForWarehouseAcceptAsync(customerId, warehouseId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopReturnListForWarehouseAcceptAsync(string customerId, string warehouseId, int returnId, string returnMessage, object userState) {
            // Creates the callback for this query the first time it runs asynchronously.
            if ((this.GetShopReturnListForWarehouseAcceptOperationCompleted == null)) {
                this.GetShopReturnListForWarehouseAcceptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopReturnListForWarehouseAcceptOperationCompleted);
            }
            // Queues the customer and warehouse identifiers with the seed ref values.
            this.InvokeAsync("GetShopReturnListForWarehouseAccept", new object[] {
                        customerId,
                        warehouseId,
                        returnId,
                        returnMessage}, this.GetShopReturnListForWarehouseAcceptOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the acceptance-list completion to its event when subscribed.
        /// </summary>
        private void OnGetShopReturnListForWarehouseAcceptOperationCompleted(object arg) {
            if ((this.GetShopReturnListForWarehouseAcceptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args carry the ShopReturn array and ref values from Results.
                this.GetShopReturnListForWarehouseAcceptCompleted(this, new GetShopReturnListForWarehouseAcceptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailservice.example/GetShopReturnListForWarehouseAccept2", RequestNamespace="http://www.retailservice.example/", ResponseNamespace="http://www.retailservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopReturn[] GetShopReturnListForWarehouseAccept2(
                    string customerId, 
                    string warehouseId, 
                    string userId, 
                    ref int returnId, 
                    ref string returnMessage) {
            // Differs from GetShopReturnListForWarehouseAccept only by the extra userId, which is
            // sent between warehouseId and the ref values.
            object[] results = this.Invoke("GetShopReturnListForWarehouseAccept2", new object[] {
                        customerId,
                        warehouseId,
                        userId,
                        returnId,
                        returnMessage});
            // The reply layout is unchanged by the extra request parameter: array, returnId,
            // message.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the ShopReturn array from index 0.
            return ((ShopReturn[])(results[0]));
        }
        
        /// <remarks/>
        public void GetShopReturnListForWarehouseAccept2Async(string customerId, string warehouseId, string userId, int returnId, string returnMessage) {
            // Starts the userId variant without a userState.
            this.GetShopReturnListForWarehouseAccept2Async(customerId, warehouseId, userId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopReturnListForWarehouseAccept2Async(string customerId, string warehouseId, string userId, int returnId, string returnMessage, object userState) {
            // Keeps its own cached callback, distinct from the one for the variant without userId.
            if ((this.GetShopReturnListForWarehouseAccept2OperationCompleted == null)) {
                this.GetShopReturnListForWarehouseAccept2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopReturnListForWarehouseAccept2OperationCompleted);
            }
            // The five request values are queued in declared parameter order.
            this.InvokeAsync("GetShopReturnListForWarehouseAccept2", new object[] {
                        customerId,
                        warehouseId,
                        userId,
                        returnId,
                        returnMessage}, this.GetShopReturnListForWarehouseAccept2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the userId variant's completion to GetShopReturnListForWarehouseAccept2Completed.
        /// </summary>
        private void OnGetShopReturnListForWarehouseAccept2OperationCompleted(object arg) {
            if ((this.GetShopReturnListForWarehouseAccept2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through so the handler can detect a failed query.
                this.GetShopReturnListForWarehouseAccept2Completed(this, new GetShopReturnListForWarehouseAccept2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailservice.example/GetShopReturnList", RequestNamespace="http://www.retailservice.example/", ResponseNamespace="http://www.retailservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopReturn[] GetShopReturnList(ShopReturnFilter filter, ref int returnId, ref string returnMessage) {
            // The ShopReturnFilter object is serialized whole, so its criteria travel in one
            // element rather than as separate parameters.
            object[] results = this.Invoke("GetShopReturnList", new object[] {
                        filter,
                        returnId,
                        returnMessage});
            // returnId is taken from index 1 of the reply.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The returned list may be null, since the cast accepts a null element.
            return ((ShopReturn[])(results[0]));
        }
        
        /// <remarks/>
        public void GetShopReturnListAsync(ShopReturnFilter filter, int returnId, string returnMessage) {
            // Overload that supplies a null userState for the filtered list.
            this.GetShopReturnListAsync(filter, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopReturnListAsync(ShopReturnFilter filter, int returnId, string returnMessage, object userState) {
            // The filtered-list callback is created once and then reused.
            if ((this.GetShopReturnListOperationCompleted == null)) {
                this.GetShopReturnListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopReturnListOperationCompleted);
            }
            // The filter object is queued for sending. It is serialized when the request is
            // actually written, not at this call.
            this.InvokeAsync("GetShopReturnList", new object[] {
                        filter,
                        returnId,
                        returnMessage}, this.GetShopReturnListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the filtered-list completion when GetShopReturnListCompleted has a subscriber.
        /// </summary>
        private void OnGetShopReturnListOperationCompleted(object arg) {
            if ((this.GetShopReturnListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the list and ref values from the wrapped Results array.
                this.GetShopReturnListCompleted(this, new GetShopReturnListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailservice.example/GetShopReturnContainsDetail", RequestNamespace="http://www.retailservice.example/", ResponseNamespace="http://www.retailservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopReturn GetShopReturnContainsDetail(string shopReturnId, ref int returnId, ref string returnMessage) {
            // Fetches a single return by its identifier, sending only shopReturnId and the seed
            // ref values.
            object[] results = this.Invoke("GetShopReturnContainsDetail", new object[] {
                        shopReturnId,
                        returnId,
                        returnMessage});
            // Index 1 holds returnId, after the single ShopReturn object.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns one ShopReturn rather than an array. A null element yields null, so the
            // caller has to check before reading its fields.
            return ((ShopReturn)(results[0]));
        }
        
        /// <remarks/>
        public void GetShopReturnContainsDetailAsync(string shopReturnId, int returnId, string returnMessage) {
            // Starts the single-return fetch without a userState.
            this.GetShopReturnContainsDetailAsync(shopReturnId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopReturnContainsDetailAsync(string shopReturnId, int returnId, string returnMessage, object userState) {
            // The detail fetch gets its own lazily built callback.
            if ((this.GetShopReturnContainsDetailOperationCompleted == null)) {
                this.GetShopReturnContainsDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopReturnContainsDetailOperationCompleted);
            }
            // The identifier and seed ref values are queued, and the call returns at once.
            this.InvokeAsync("GetShopReturnContainsDetail", new object[] {
                        shopReturnId,
                        returnId,
                        returnMessage}, this.GetShopReturnContainsDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the detail fetch to GetShopReturnContainsDetailCompleted when a handler exists.
        /// </summary>
        private void OnGetShopReturnContainsDetailOperationCompleted(object arg) {
            if ((this.GetShopReturnContainsDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The wrapped Results hold the single ShopReturn followed by returnId and
                // returnMessage.
                this.GetShopReturnContainsDetailCompleted(this, new GetShopReturnContainsDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailservice.example/PostedShopReturn", RequestNamespace="http://www.retailservice.example/", ResponseNamespace="http://www.retailservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PostedShopReturn(string billId, string postedUser, bool posted, ref int returnId, ref string returnMessage) {
            // Uses the same request shape as PostedShopDeliveryNotice (bill identifier, posting
            // user and flag) but calls a different operation.
            object[] results = this.Invoke("PostedShopReturn", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage});
            // This is a void operation, so returnId comes from index 0.
            returnId = ((int)(results[0]));
            // The message is at index 1, the last of the two reply elements.
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void PostedShopReturnAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage) {
            // Null-userState overload of the return posting call.
            this.PostedShopReturnAsync(billId, postedUser, posted, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void PostedShopReturnAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage, object userState) {
            // Caches the return-posting callback on its first asynchronous use.
            if ((this.PostedShopReturnOperationCompleted == null)) {
                this.PostedShopReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostedShopReturnOperationCompleted);
            }
            // Queues billId, postedUser and posted with the seed ref values.
            this.InvokeAsync("PostedShopReturn", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage}, this.PostedShopReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished return posting to PostedShopReturnCompleted if it has a subscriber.
        /// </summary>
        private void OnPostedShopReturnOperationCompleted(object arg) {
            if ((this.PostedShopReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the delivery-notice posting, Results has no leading return value, so
                // subscribers find returnId first.
                this.PostedShopReturnCompleted(this, new PostedShopReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
