/*
 * Forwards stock queries and bookkeeping postings to a remote SOAP web service. Each operation
 * comes as a blocking method, a pair of event-based async overloads, or both. Blocking methods
 * pass the operation name and an argument array to Invoke, then unpack the returned object array
 * into the return value and the two ref status values. Async overloads pass the same array to
 * InvokeAsync along with a per-operation completion callback; the matching On...Completed handler
 * then wraps the raw results in typed event args and raises that operation's Completed event.
 * Argument arrays must follow parameter declaration order, because the serializer maps array
 * elements to SOAP parameters by position.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    using System.Data;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion delegate for the barcode stock query, left null until the first async call
        /// and reused for every later call on this instance.
        /// </summary>
        private System.Threading.SendOrPostCallback GetCustomerGroupBarcodeAllStockByCustomerExOperationCompleted;
        
        /// <remarks/>
        public void GetCustomerGroupBarcodeAllStockByCustomerExAsync(string customerId, string userId, string barcode, bool QueryGoodsStockByBarcode, int returnId, string returnMessage) {
            // Passing null as userState means concurrent calls of this operation cannot be told
            // apart in the Completed handler, so callers that overlap requests should use the
            // overload taking userState.
            this.GetCustomerGroupBarcodeAllStockByCustomerExAsync(customerId, userId, barcode, QueryGoodsStockByBarcode, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCustomerGroupBarcodeAllStockByCustomerExAsync(string customerId, string userId, string barcode, bool QueryGoodsStockByBarcode, int returnId, string returnMessage, object userState) {
            // The delegate is built only once; repeated async calls share it, and the per-call
            // identity travels in userState instead.
            if ((this.GetCustomerGroupBarcodeAllStockByCustomerExOperationCompleted == null)) {
                this.GetCustomerGroupBarcodeAllStockByCustomerExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerGroupBarcodeAllStockByCustomerExOperationCompleted);
            }
            // The operation name string is resolved against a method of this class carrying the
            // SOAP attributes, so renaming either side without the other breaks the call. Here
            // returnId and returnMessage are plain value parameters: their current values are only
            // sent, and the server's outputs come back in the event args' Results array.
            this.InvokeAsync("GetCustomerGroupBarcodeAllStockByCustomerEx", new object[] {
                        customerId,
                        userId,
                        barcode,
                        QueryGoodsStockByBarcode,
                        returnId,
                        returnMessage}, this.GetCustomerGroupBarcodeAllStockByCustomerExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context InvokeAsync captured when the call started, which for a UI caller is
        /// normally the UI thread, so event subscribers can touch controls directly.
        /// </summary>
        private void OnGetCustomerGroupBarcodeAllStockByCustomerExOperationCompleted(object arg) {
            // With no subscriber the results, including any error, are dropped without notice, so
            // attach the handler before starting the call.
            if ((this.GetCustomerGroupBarcodeAllStockByCustomerExCompleted != null)) {
                // InvokeAsync always hands its callback an InvokeCompletedEventArgs, so this cast
                // matches what that method posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged; when Error
                // is set, reading the typed result properties is expected to throw rather than
                // return data.
                this.GetCustomerGroupBarcodeAllStockByCustomerExCompleted(this, new GetCustomerGroupBarcodeAllStockByCustomerExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Completion delegate for warehouse stock queries; created lazily by the async overload
        /// below.
        /// </summary>
        private System.Threading.SendOrPostCallback GetWarehouseStockOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stockservice.example/GetWarehouseStock", RequestNamespace="http://www.stockservice.example/", ResponseNamespace="http://www.stockservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsStock[] GetWarehouseStock(string userId, string goods_no, string colorid, string glong, string gsize, System.Data.DataSet dsWarehouse, string customerId, bool likeGoodsNo, ref int returnId, ref string returnMessage) {
            // The DataSet is serialized into the request body as XML, so large warehouse sets make
            // the request correspondingly large. The credential header is read from the
            // CredentialSoapHeaderValue member at call time, so it must be set before calling.
            object[] results = this.Invoke("GetWarehouseStock", new object[] {
                        userId,
                        goods_no,
                        colorid,
                        glong,
                        gsize,
                        dsWarehouse,
                        customerId,
                        likeGoodsNo,
                        returnId,
                        returnMessage});
            // Invoke returns outputs in a fixed order: the return value first, then each ref
            // parameter in declaration order, which puts returnId at index 1 and returnMessage at
            // index 2. If Invoke throws, for example on a SOAP fault, these assignments never run
            // and the caller's ref values stay as they were.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // An array cast on the boxed result; when the service sends no stock rows this may be
            // null or empty, so callers should check both.
            return ((GoodsStock[])(results[0]));
        }
        
        /// <remarks/>
        public void GetWarehouseStockAsync(string userId, string goods_no, string colorid, string glong, string gsize, System.Data.DataSet dsWarehouse, string customerId, bool likeGoodsNo, int returnId, string returnMessage) {
            // Delegates to the userState overload with null, which is enough when only one
            // warehouse query is in flight at a time.
            this.GetWarehouseStockAsync(userId, goods_no, colorid, glong, gsize, dsWarehouse, customerId, likeGoodsNo, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetWarehouseStockAsync(string userId, string goods_no, string colorid, string glong, string gsize, System.Data.DataSet dsWarehouse, string customerId, bool likeGoodsNo, int returnId, string returnMessage, object userState) {
            // Lazy creation keeps the delegate allocation off instances that only use the blocking
            // call.
            if ((this.GetWarehouseStockOperationCompleted == null)) {
                this.GetWarehouseStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseStockOperationCompleted);
            }
            // Same ten arguments, in the same order, as the blocking GetWarehouseStock; the
            // outputs arrive later through GetWarehouseStockCompletedEventArgs.
            this.InvokeAsync("GetWarehouseStock", new object[] {
                        userId,
                        goods_no,
                        colorid,
                        glong,
                        gsize,
                        dsWarehouse,
                        customerId,
                        likeGoodsNo,
                        returnId,
                        returnMessage}, this.GetWarehouseStockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetWarehouseStockCompleted on the captured synchronization context, and only when
        /// at least one handler is attached.
        /// </summary>
        private void OnGetWarehouseStockOperationCompleted(object arg) {
            if ((this.GetWarehouseStockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWarehouseStockCompleted(this, new GetWarehouseStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion delegate for per-customer stock queries.
        /// </summary>
        private System.Threading.SendOrPostCallback GetCustomerStockOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stockservice.example/GetCustomerStock", RequestNamespace="http://www.stockservice.example/", ResponseNamespace="http://www.stockservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsStock[] GetCustomerStock(string userId, string goods_no, string colorid, string glong, string gsize, string customerId, bool calTempTable, ref int returnId, ref string returnMessage) {
            // Nine arguments whose last two are the ref status values; their incoming values are
            // sent to the service as well, so callers normally pass initial values such as 0 and
            // an empty string.
            object[] results = this.Invoke("GetCustomerStock", new object[] {
                        userId,
                        goods_no,
                        colorid,
                        glong,
                        gsize,
                        customerId,
                        calTempTable,
                        returnId,
                        returnMessage});
            // For example, if the response carries {rows, 5, "msg"}, the method returns rows, sets
            // returnId to 5 and sets returnMessage to "msg".
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerStockAsync(string userId, string goods_no, string colorid, string glong, string gsize, string customerId, bool calTempTable, int returnId, string returnMessage) {
            // Null userState; use the longer overload when several customer queries may overlap.
            this.GetCustomerStockAsync(userId, goods_no, colorid, glong, gsize, customerId, calTempTable, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCustomerStockAsync(string userId, string goods_no, string colorid, string glong, string gsize, string customerId, bool calTempTable, int returnId, string returnMessage, object userState) {
            // Lazily creates the shared completion delegate on first use.
            if ((this.GetCustomerStockOperationCompleted == null)) {
                this.GetCustomerStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerStockOperationCompleted);
            }
            // Parameter order mirrors the blocking GetCustomerStock exactly; swapping customerId
            // and calTempTable here would send mismatched values and fail serialization or produce
            // a wrong query.
            this.InvokeAsync("GetCustomerStock", new object[] {
                        userId,
                        goods_no,
                        colorid,
                        glong,
                        gsize,
                        customerId,
                        calTempTable,
                        returnId,
                        returnMessage}, this.GetCustomerStockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion data into GetCustomerStockCompletedEventArgs and raises the
        /// event only if someone subscribed.
        /// </summary>
        private void OnGetCustomerStockOperationCompleted(object arg) {
            if ((this.GetCustomerStockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerStockCompleted(this, new GetCustomerStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion delegate for customer-group stock queries.
        /// </summary>
        private System.Threading.SendOrPostCallback GetCustomerGroupStockOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stockservice.example/GetCustomerGroupStock", RequestNamespace="http://www.stockservice.example/", ResponseNamespace="http://www.stockservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsStock[] GetCustomerGroupStock(string userId, string goods_no, string colorid, string glong, string gsize, string customerId, bool calTempTable, ref int returnId, ref string returnMessage) {
            // Same argument shape as GetCustomerStock, but sent under the GetCustomerGroupStock
            // operation name, so only the SOAP action and request element differ.
            object[] results = this.Invoke("GetCustomerGroupStock", new object[] {
                        userId,
                        goods_no,
                        colorid,
                        glong,
                        gsize,
                        customerId,
                        calTempTable,
                        returnId,
                        returnMessage});
            // Output unpacking matches the other array-returning queries: status values at indexes
            // 1 and 2, the array at index 0.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsStock[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerGroupStockAsync(string userId, string goods_no, string colorid, string glong, string gsize, string customerId, bool calTempTable, int returnId, string returnMessage) {
            // Convenience overload that sends a null userState.
            this.GetCustomerGroupStockAsync(userId, goods_no, colorid, glong, gsize, customerId, calTempTable, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCustomerGroupStockAsync(string userId, string goods_no, string colorid, string glong, string gsize, string customerId, bool calTempTable, int returnId, string returnMessage, object userState) {
            // The delegate is created once and kept for the life of this instance.
            if ((this.GetCustomerGroupStockOperationCompleted == null)) {
                this.GetCustomerGroupStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerGroupStockOperationCompleted);
            }
            // The completion callback and userState are handed to the protocol, which tracks the
            // pending call until the response or an error arrives.
            this.InvokeAsync("GetCustomerGroupStock", new object[] {
                        userId,
                        goods_no,
                        colorid,
                        glong,
                        gsize,
                        customerId,
                        calTempTable,
                        returnId,
                        returnMessage}, this.GetCustomerGroupStockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only forwards the result when GetCustomerGroupStockCompleted has subscribers; otherwise
        /// the response is discarded.
        /// </summary>
        private void OnGetCustomerGroupStockOperationCompleted(object arg) {
            if ((this.GetCustomerGroupStockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerGroupStockCompleted(this, new GetCustomerGroupStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion delegate for the usable-quantity lookup.
        /// </summary>
        private System.Threading.SendOrPostCallback GetUsableStockQuantityOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stockservice.example/GetUsableStockQuantity", RequestNamespace="http://www.stockservice.example/", ResponseNamespace="http://www.stockservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUsableStockQuantity(string warehouse_no, string goodsId, string colorId, string longId, string sizeColumn, ref int returnId, ref string returnMessage) {
            // Looks up a single quantity for one warehouse and one goods, colour, length and size
            // combination, rather than an array of stock rows.
            object[] results = this.Invoke("GetUsableStockQuantity", new object[] {
                        warehouse_no,
                        goodsId,
                        colorId,
                        longId,
                        sizeColumn,
                        returnId,
                        returnMessage});
            // Status values sit at indexes 1 and 2 because index 0 holds the integer return value.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxes the result to int; a null element here would throw NullReferenceException
            // instead of yielding 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetUsableStockQuantityAsync(string warehouse_no, string goodsId, string colorId, string longId, string sizeColumn, int returnId, string returnMessage) {
            // Sends a null userState through to the full overload.
            this.GetUsableStockQuantityAsync(warehouse_no, goodsId, colorId, longId, sizeColumn, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetUsableStockQuantityAsync(string warehouse_no, string goodsId, string colorId, string longId, string sizeColumn, int returnId, string returnMessage, object userState) {
            // The completion delegate is created on first use and shared by every later async
            // quantity lookup.
            if ((this.GetUsableStockQuantityOperationCompleted == null)) {
                this.GetUsableStockQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsableStockQuantityOperationCompleted);
            }
            // Seven arguments in declaration order; the quantity and status outputs come back only
            // through GetUsableStockQuantityCompletedEventArgs.
            this.InvokeAsync("GetUsableStockQuantity", new object[] {
                        warehouse_no,
                        goodsId,
                        colorId,
                        longId,
                        sizeColumn,
                        returnId,
                        returnMessage}, this.GetUsableStockQuantityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's generic completion args into the typed args for this operation
        /// and raises the event.
        /// </summary>
        private void OnGetUsableStockQuantityOperationCompleted(object arg) {
            if ((this.GetUsableStockQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsableStockQuantityCompleted(this, new GetUsableStockQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion delegate for the shop-accept posting operation.
        /// </summary>
        private System.Threading.SendOrPostCallback JiZhangShopAcceptOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stockservice.example/JiZhangShopAccept", RequestNamespace="http://www.stockservice.example/", ResponseNamespace="http://www.stockservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void JiZhangShopAccept(string billId, string jzUser, bool jz, ref int returnId, ref string returnMessage) {
            // Sends the bill id, the user and the jz flag for the shop-accept bill; the method has
            // no return value, so success or failure is reported only through the ref status
            // values or an exception.
            object[] results = this.Invoke("JiZhangShopAccept", new object[] {
                        billId,
                        jzUser,
                        jz,
                        returnId,
                        returnMessage});
            // With a void return there is no return slot, so the ref outputs shift down: index 0
            // is returnId and index 1 is returnMessage, unlike the query methods where they sit at
            // 1 and 2.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void JiZhangShopAcceptAsync(string billId, string jzUser, bool jz, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.JiZhangShopAcceptAsync(billId, jzUser, jz, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void JiZhangShopAcceptAsync(string billId, string jzUser, bool jz, int returnId, string returnMessage, object userState) {
            // Created once, on the first async shop-accept posting.
            if ((this.JiZhangShopAcceptOperationCompleted == null)) {
                this.JiZhangShopAcceptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJiZhangShopAcceptOperationCompleted);
            }
            // The event args built from this call have no result value beyond the status outputs,
            // which sit at indexes 0 and 1 of Results.
            this.InvokeAsync("JiZhangShopAccept", new object[] {
                        billId,
                        jzUser,
                        jz,
                        returnId,
                        returnMessage}, this.JiZhangShopAcceptOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises JiZhangShopAcceptCompleted, and only when a handler is attached.
        /// </summary>
        private void OnJiZhangShopAcceptOperationCompleted(object arg) {
            if ((this.JiZhangShopAcceptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JiZhangShopAcceptCompleted(this, new JiZhangShopAcceptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion delegate for the shop-delivery posting operation.
        /// </summary>
        private System.Threading.SendOrPostCallback JiZhangShopDeliveryOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stockservice.example/JiZhangShopDelivery", RequestNamespace="http://www.stockservice.example/", ResponseNamespace="http://www.stockservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void JiZhangShopDelivery(string billId, string jzUser, bool jz, ref int returnId, ref string returnMessage) {
            // Identical argument shape to the other JiZhang postings; only the operation name, and
            // therefore the SOAP action, differs.
            object[] results = this.Invoke("JiZhangShopDelivery", new object[] {
                        billId,
                        jzUser,
                        jz,
                        returnId,
                        returnMessage});
            // Void operation, so the status outputs are read from indexes 0 and 1; copying the
            // index layout from a query method here would cast a string to int and throw.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void JiZhangShopDeliveryAsync(string billId, string jzUser, bool jz, int returnId, string returnMessage) {
            this.JiZhangShopDeliveryAsync(billId, jzUser, jz, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void JiZhangShopDeliveryAsync(string billId, string jzUser, bool jz, int returnId, string returnMessage, object userState) {
            // Lazy one-time creation of the delivery completion delegate.
            if ((this.JiZhangShopDeliveryOperationCompleted == null)) {
                this.JiZhangShopDeliveryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJiZhangShopDeliveryOperationCompleted);
            }
            this.InvokeAsync("JiZhangShopDelivery", new object[] {
                        billId,
                        jzUser,
                        jz,
                        returnId,
                        returnMessage}, this.JiZhangShopDeliveryOperationCompleted, userState);
        }
        
        private void OnJiZhangShopDeliveryOperationCompleted(object arg) {
            if ((this.JiZhangShopDeliveryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JiZhangShopDeliveryCompleted(this, new JiZhangShopDeliveryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion delegate for the shop-return posting operation.
        /// </summary>
        private System.Threading.SendOrPostCallback JiZhangShopReturnOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stockservice.example/JiZhangShopReturn", RequestNamespace="http://www.stockservice.example/", ResponseNamespace="http://www.stockservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void JiZhangShopReturn(string billId, string jzUser, bool jz, ref int returnId, ref string returnMessage) {
            // Posts the return bill identified by billId using the same three inputs as the other
            // JiZhang calls.
            object[] results = this.Invoke("JiZhangShopReturn", new object[] {
                        billId,
                        jzUser,
                        jz,
                        returnId,
                        returnMessage});
            // Status outputs at indexes 0 and 1, as for every void posting in this class.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void JiZhangShopReturnAsync(string billId, string jzUser, bool jz, int returnId, string returnMessage) {
            this.JiZhangShopReturnAsync(billId, jzUser, jz, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void JiZhangShopReturnAsync(string billId, string jzUser, bool jz, int returnId, string returnMessage, object userState) {
            // Created once, on the first async return posting.
            if ((this.JiZhangShopReturnOperationCompleted == null)) {
                this.JiZhangShopReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJiZhangShopReturnOperationCompleted);
            }
            this.InvokeAsync("JiZhangShopReturn", new object[] {
                        billId,
                        jzUser,
                        jz,
                        returnId,
                        returnMessage}, this.JiZhangShopReturnOperationCompleted, userState);
        }
        
        private void OnJiZhangShopReturnOperationCompleted(object arg) {
            if ((this.JiZhangShopReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JiZhangShopReturnCompleted(this, new JiZhangShopReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion delegate for the stocktake posting operation.
        /// </summary>
        private System.Threading.SendOrPostCallback JiZhangShopStocktakeOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stockservice.example/JiZhangShopStocktake", RequestNamespace="http://www.stockservice.example/", ResponseNamespace="http://www.stockservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void JiZhangShopStocktake(string billId, string jzUser, bool jz, ref int returnId, ref string returnMessage) {
            // Sends the stocktake bill for posting; like the other postings it blocks until the
            // service replies or Invoke throws.
            object[] results = this.Invoke("JiZhangShopStocktake", new object[] {
                        billId,
                        jzUser,
                        jz,
                        returnId,
                        returnMessage});
            // A fault leaves these assignments unexecuted, so the caller's returnId and
            // returnMessage keep their previous values.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void JiZhangShopStocktakeAsync(string billId, string jzUser, bool jz, int returnId, string returnMessage) {
            this.JiZhangShopStocktakeAsync(billId, jzUser, jz, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void JiZhangShopStocktakeAsync(string billId, string jzUser, bool jz, int returnId, string returnMessage, object userState) {
            // Shared delegate, built on the first async stocktake posting.
            if ((this.JiZhangShopStocktakeOperationCompleted == null)) {
                this.JiZhangShopStocktakeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJiZhangShopStocktakeOperationCompleted);
            }
            this.InvokeAsync("JiZhangShopStocktake", new object[] {
                        billId,
                        jzUser,
                        jz,
                        returnId,
                        returnMessage}, this.JiZhangShopStocktakeOperationCompleted, userState);
        }
        
        private void OnJiZhangShopStocktakeOperationCompleted(object arg) {
            if ((this.JiZhangShopStocktakeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JiZhangShopStocktakeCompleted(this, new JiZhangShopStocktakeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion delegate for the balance posting operation.
        /// </summary>
        private System.Threading.SendOrPostCallback JiZhangShopBalanceOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stockservice.example/JiZhangShopBalance", RequestNamespace="http://www.stockservice.example/", ResponseNamespace="http://www.stockservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void JiZhangShopBalance(string billId, string jzUser, bool jz, ref int returnId, ref string returnMessage) {
            // Last of the five JiZhang postings; same inputs and the same void-return output
            // layout.
            object[] results = this.Invoke("JiZhangShopBalance", new object[] {
                        billId,
                        jzUser,
                        jz,
                        returnId,
                        returnMessage});
            // Output positions 0 and 1, because there is no return value ahead of them.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void JiZhangShopBalanceAsync(string billId, string jzUser, bool jz, int returnId, string returnMessage) {
            this.JiZhangShopBalanceAsync(billId, jzUser, jz, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void JiZhangShopBalanceAsync(string billId, string jzUser, bool jz, int returnId, string returnMessage, object userState) {
            // Built once, on the first async balance posting.
            if ((this.JiZhangShopBalanceOperationCompleted == null)) {
                this.JiZhangShopBalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnJiZhangShopBalanceOperationCompleted);
            }
            this.InvokeAsync("JiZhangShopBalance", new object[] {
                        billId,
                        jzUser,
                        jz,
                        returnId,
                        returnMessage}, this.JiZhangShopBalanceOperationCompleted, userState);
        }
        
        private void OnJiZhangShopBalanceOperationCompleted(object arg) {
            if ((this.JiZhangShopBalanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JiZhangShopBalanceCompleted(this, new JiZhangShopBalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion delegate for saving a shop receipt by carton.
        /// </summary>
        private System.Threading.SendOrPostCallback SaveShopInByCartonOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stockservice.example/SaveShopInByCarton", RequestNamespace="http://www.stockservice.example/", ResponseNamespace="http://www.stockservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveShopInByCarton(ShopAccept shopAccept, System.Data.DataSet dsCarton, ref int returnId, ref string returnMessage) {
            // Sends a ShopAccept object and a carton DataSet, both serialized into the request;
            // the service returns a string alongside the two status values.
            object[] results = this.Invoke("SaveShopInByCarton", new object[] {
                        shopAccept,
                        dsCarton,
                        returnId,
                        returnMessage});
            // The string result occupies index 0, which pushes the status values to indexes 1 and
            // 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Cast of the string result; it is null if the response omits that element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SaveShopInByCartonAsync(ShopAccept shopAccept, System.Data.DataSet dsCarton, int returnId, string returnMessage) {
            this.SaveShopInByCartonAsync(shopAccept, dsCarton, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SaveShopInByCartonAsync(ShopAccept shopAccept, System.Data.DataSet dsCarton, int returnId, string returnMessage, object userState) {
            // Lazy creation of the carton-save completion delegate.
            if ((this.SaveShopInByCartonOperationCompleted == null)) {
                this.SaveShopInByCartonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveShopInByCartonOperationCompleted);
            }
            this.InvokeAsync("SaveShopInByCarton", new object[] {
                        shopAccept,
                        dsCarton,
                        returnId,
                        returnMessage}, this.SaveShopInByCartonOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveShopInByCartonCompleted with the typed args only when subscribed.
        /// </summary>
        private void OnSaveShopInByCartonOperationCompleted(object arg) {
            if ((this.SaveShopInByCartonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveShopInByCartonCompleted(this, new SaveShopInByCartonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion delegate for the carton lookup on a shop receipt.
        /// </summary>
        private System.Threading.SendOrPostCallback GetShopTinCartonOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stockservice.example/GetShopTinCarton", RequestNamespace="http://www.stockservice.example/", ResponseNamespace="http://www.stockservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopTinCarton(string shopTinID, ref int returnId, ref string returnMessage) {
            // Queries by a single id; the reply is a DataSet deserialized from the response XML,
            // with its schema included.
            object[] results = this.Invoke("GetShopTinCarton", new object[] {
                        shopTinID,
                        returnId,
                        returnMessage});
            // DataSet-returning queries follow the same layout: data at index 0, status values at
            // 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The returned DataSet is a fresh object built from the response, so changes to it
            // stay local and are not sent back to the service.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetShopTinCartonAsync(string shopTinID, int returnId, string returnMessage) {
            this.GetShopTinCartonAsync(shopTinID, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopTinCartonAsync(string shopTinID, int returnId, string returnMessage, object userState) {
            if ((this.GetShopTinCartonOperationCompleted == null)) {
                this.GetShopTinCartonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopTinCartonOperationCompleted);
            }
            this.InvokeAsync("GetShopTinCarton", new object[] {
                        shopTinID,
                        returnId,
                        returnMessage}, this.GetShopTinCartonOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in GetShopTinCartonCompletedEventArgs when a handler exists.
        /// </summary>
        private void OnGetShopTinCartonOperationCompleted(object arg) {
            if ((this.GetShopTinCartonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopTinCartonCompleted(this, new GetShopTinCartonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion delegate for carton data looked up by delivery id.
        /// </summary>
        private System.Threading.SendOrPostCallback GetCartonDataByDeliveryIDOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stockservice.example/GetCartonDataByDeliveryID", RequestNamespace="http://www.stockservice.example/", ResponseNamespace="http://www.stockservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCartonDataByDeliveryID(string deliveryID, ref int returnId, ref string returnMessage) {
            // Blocking lookup of carton data for one delivery; the service name string must match
            // this method's own name for the SOAP metadata lookup to succeed.
            object[] results = this.Invoke("GetCartonDataByDeliveryID", new object[] {
                        deliveryID,
                        returnId,
                        returnMessage});
            // Status values at indexes 1 and 2, after the DataSet result.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCartonDataByDeliveryIDAsync(string deliveryID, int returnId, string returnMessage) {
            this.GetCartonDataByDeliveryIDAsync(deliveryID, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCartonDataByDeliveryIDAsync(string deliveryID, int returnId, string returnMessage, object userState) {
            if ((this.GetCartonDataByDeliveryIDOperationCompleted == null)) {
                this.GetCartonDataByDeliveryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCartonDataByDeliveryIDOperationCompleted);
            }
            this.InvokeAsync("GetCartonDataByDeliveryID", new object[] {
                        deliveryID,
                        returnId,
                        returnMessage}, this.GetCartonDataByDeliveryIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the carton-data result to GetCartonDataByDeliveryIDCompleted subscribers, if
        /// any.
        /// </summary>
        private void OnGetCartonDataByDeliveryIDOperationCompleted(object arg) {
            if ((this.GetCartonDataByDeliveryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCartonDataByDeliveryIDCompleted(this, new GetCartonDataByDeliveryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.stockservice.example/GetCartonNoByDeliveryID", RequestNamespace="http://www.stockservice.example/", ResponseNamespace="http://www.stockservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCartonNoByDeliveryID(string deliveryID, ref int returnId, ref string returnMessage) {
            // Same argument and output layout as GetCartonDataByDeliveryID, but sent under a
            // different operation name, so the service answers with carton numbers rather than
            // full carton data.
            object[] results = this.Invoke("GetCartonNoByDeliveryID", new object[] {
                        deliveryID,
                        returnId,
                        returnMessage});
            // Index 1 is returnId and index 2 is returnMessage; the DataSet at index 0 is returned
            // last.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
