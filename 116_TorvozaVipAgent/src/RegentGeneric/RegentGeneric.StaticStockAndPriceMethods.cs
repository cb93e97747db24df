/*
 * Calls remote SOAP operations for stock, price, discount, goods, module and address lookups, each
 * in a blocking form and an event-based asynchronous form. A blocking call puts its arguments into
 * an object array in the operation's parameter order and passes it to Invoke. It then unpacks the
 * response array: slot 0 holds the operation result, slot 1 the integer copied back into returnId,
 * and slot 2 the text copied back into returnMessage. An asynchronous call passes the same array
 * to InvokeAsync with a SendOrPostCallback that is created on first use and cached in a
 * per-operation field; when the call ends, the matching On...Completed method wraps the library's
 * completion data in a typed event argument and raises that operation's event. The methods never
 * inspect returnId themselves, and the SOAP header attribute on each operation reads the
 * CredentialSoapHeaderValue member, so callers set that member before calling and judge success
 * from the returned status.
 */
#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentGeneric {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Data;
    using System.Xml.Serialization;
    
    
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetBalancePriceByRetailAsync(string customer_id, string goods_no, string colorID, string glong, string gsize, int returnId, string returnMessage, object userState) {
            // The callback is built only while the field is still null, so later calls reuse one
            // delegate instance. That field is shared by every pending GetBalancePriceByRetail
            // call on this client, and only userState tells overlapping calls apart when they
            // complete.
            if ((this.GetBalancePriceByRetailOperationCompleted == null)) {
                this.GetBalancePriceByRetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBalancePriceByRetailOperationCompleted);
            }
            // Seven values go out in the remote operation's parameter order. Because an async
            // method cannot take ref parameters, returnId and returnMessage are sent as plain
            // input values, and the server's returned values reach the caller only through the
            // completion event's result array.
            this.InvokeAsync("GetBalancePriceByRetail", new object[] {
                        customer_id,
                        goods_no,
                        colorID,
                        glong,
                        gsize,
                        returnId,
                        returnMessage}, this.GetBalancePriceByRetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per InvokeAsync call when it finishes, whether it succeeded, failed or was
        /// cancelled; a failure arrives inside arg as data rather than as a thrown exception.
        /// </summary>
        private void OnGetBalancePriceByRetailOperationCompleted(object arg) {
            // If nothing has subscribed to the event, the response, including any error, is
            // dropped with no trace, so subscribers must be attached before the call finishes.
            if ((this.GetBalancePriceByRetailCompletedEvent != null)) {
                // InvokeAsync delivers its outcome as an InvokeCompletedEventArgs boxed as object;
                // the cast recovers the results, error, cancel flag and userState passed to the
                // original call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array keeps the same layout the blocking methods read: return
                // value first, then the returned id, then the message. Error and Cancelled are
                // forwarded unchanged, so a server fault reaches the subscriber instead of being
                // thrown on this path.
                this.GetBalancePriceByRetailCompletedEvent(this, new GetBalancePriceByRetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetWarehouseMaxHStockDate", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetWarehouseMaxHStockDate(string warehouse_no, ref int returnId, ref string returnMessage) {
            // The name passed to Invoke must match this method's own name, because the library
            // uses it to find the method's attributes for the SOAP action, namespaces and header
            // binding. The array is positional: its order must match the parameter list, since
            // with the wrapped style each value is written under the element named by the
            // parameter in that position.
            object[] results = this.Invoke("GetWarehouseMaxHStockDate", new object[] {
                        warehouse_no,
                        returnId,
                        returnMessage});
            // Unboxing to int would throw if this slot held null, because null cannot be unboxed
            // to a value type. The string cast on the next line accepts null, so an absent message
            // becomes null rather than an error.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The ref arguments are written before this cast. If the return slot fails to unbox to
            // DateTime, the caller still sees the server's returnId and returnMessage; if Invoke
            // itself throws, neither ref argument changes.
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void GetWarehouseMaxHStockDateAsync(string warehouse_no, int returnId, string returnMessage) {
            // Passes a null userState. Two overlapping calls made through this overload carry the
            // same null state, so their completion events cannot be told apart.
            this.GetWarehouseMaxHStockDateAsync(warehouse_no, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetWarehouseMaxHStockDateAsync(string warehouse_no, int returnId, string returnMessage, object userState) {
            // The delegate is created lazily and cached, so each call after the first skips the
            // allocation; every pending call of this operation shares the same callback instance.
            if ((this.GetWarehouseMaxHStockDateOperationCompleted == null)) {
                this.GetWarehouseMaxHStockDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseMaxHStockDateOperationCompleted);
            }
            // Three slots are sent: the warehouse value and the two status values as inputs. Their
            // updated values are not written back to the caller's variables and appear only in the
            // completion event's Results array.
            this.InvokeAsync("GetWarehouseMaxHStockDate", new object[] {
                        warehouse_no,
                        returnId,
                        returnMessage}, this.GetWarehouseMaxHStockDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when a GetWarehouseMaxHStockDate async call ends, in any outcome, and converts
        /// the untyped completion data for subscribers.
        /// </summary>
        private void OnGetWarehouseMaxHStockDateOperationCompleted(object arg) {
            // Without a subscriber the result is discarded.
            if ((this.GetWarehouseMaxHStockDateCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DateTime result stays boxed inside Results; unboxing it is left to the typed
                // argument built here, and Error and Cancelled pass through untouched.
                this.GetWarehouseMaxHStockDateCompletedEvent(this, new GetWarehouseMaxHStockDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetRedemptionIntegral", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetRedemptionIntegral(string goodsId, ref int returnId, ref string returnMessage) {
            // The goods value goes first and the two status values after it, matching the
            // operation's declared parameters; the response comes back in a different order, with
            // the result ahead of the status values.
            object[] results = this.Invoke("GetRedemptionIntegral", new object[] {
                        goodsId,
                        returnId,
                        returnMessage});
            // Copies the server's status code into the caller's variable before the result slot is
            // touched.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The result unboxes to decimal. Unboxing a null slot would throw here, after the ref
            // values have already been updated.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void GetRedemptionIntegralAsync(string goodsId, int returnId, string returnMessage) {
            // Forwards with a null userState, which gives no way to tell concurrent calls of this
            // overload apart in the event.
            this.GetRedemptionIntegralAsync(goodsId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetRedemptionIntegralAsync(string goodsId, int returnId, string returnMessage, object userState) {
            // The cached callback field is filled on the first async call and reused by every
            // later one on this client.
            if ((this.GetRedemptionIntegralOperationCompleted == null)) {
                this.GetRedemptionIntegralOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRedemptionIntegralOperationCompleted);
            }
            // The status values go out as inputs only; the server's returned versions come back
            // inside the completion event's result array.
            this.InvokeAsync("GetRedemptionIntegral", new object[] {
                        goodsId,
                        returnId,
                        returnMessage}, this.GetRedemptionIntegralOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for GetRedemptionIntegral into its typed event and raises
        /// it.
        /// </summary>
        private void OnGetRedemptionIntegralOperationCompleted(object arg) {
            // If no subscriber is attached, the outcome of the call, including any error, is
            // dropped.
            if ((this.GetRedemptionIntegralCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results, error, cancel flag and userState are forwarded unchanged from the
                // library's completion object.
                this.GetRedemptionIntegralCompletedEvent(this, new GetRedemptionIntegralCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/CanRedemptionByIntegral", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CanRedemptionByIntegral(string goods_no, ref int returnId, ref string returnMessage) {
            // Sends the goods number, then returnId and returnMessage, in the order the remote
            // operation declares them.
            object[] results = this.Invoke("CanRedemptionByIntegral", new object[] {
                        goods_no,
                        returnId,
                        returnMessage});
            // The status code is copied back first, so it is available to the caller even if the
            // result slot fails to unbox.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The bool is returned as the server sent it; this method does not combine it with
            // returnId, so a false result and a failure status are separate facts the caller
            // checks separately.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CanRedemptionByIntegralAsync(string goods_no, int returnId, string returnMessage) {
            // Null userState overload; concurrent calls through it look identical in the
            // completion event.
            this.CanRedemptionByIntegralAsync(goods_no, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void CanRedemptionByIntegralAsync(string goods_no, int returnId, string returnMessage, object userState) {
            // The callback is created once and stored, so every CanRedemptionByIntegral async call
            // shares it.
            if ((this.CanRedemptionByIntegralOperationCompleted == null)) {
                this.CanRedemptionByIntegralOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanRedemptionByIntegralOperationCompleted);
            }
            // The ref-style status values go out by value here; their returned values are found
            // only in the event's Results.
            this.InvokeAsync("CanRedemptionByIntegral", new object[] {
                        goods_no,
                        returnId,
                        returnMessage}, this.CanRedemptionByIntegralOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async call ends and raises the typed completion event with the untyped
        /// outcome.
        /// </summary>
        private void OnCanRedemptionByIntegralOperationCompleted(object arg) {
            // With no subscriber, the result is lost.
            if ((this.CanRedemptionByIntegralCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel with the results, so a subscriber must check them
                // before using the bool.
                this.CanRedemptionByIntegralCompletedEvent(this, new CanRedemptionByIntegralCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetStaticStockByCustomer", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetStaticStockByCustomer(string customerId, ref int returnId, ref string returnMessage) {
            // The customer value and the two status values make up the request in declared order.
            object[] results = this.Invoke("GetStaticStockByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            // Copies the returned status into the caller's variable; unboxing a null slot here
            // would throw before the DataSet is read.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The DataSet is rebuilt from the response XML, so the caller receives a new instance.
            // A null slot casts to null rather than throwing, so callers test for null before
            // reading tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetStaticStockByCustomerAsync(string customerId, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.GetStaticStockByCustomerAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetStaticStockByCustomerAsync(string customerId, int returnId, string returnMessage, object userState) {
            // The completion delegate is created only once and then reused for every later call of
            // this operation.
            if ((this.GetStaticStockByCustomerOperationCompleted == null)) {
                this.GetStaticStockByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStaticStockByCustomerOperationCompleted);
            }
            // InvokeAsync does not block this thread; the status values passed here are inputs
            // only, and the server's values arrive with the event.
            this.InvokeAsync("GetStaticStockByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetStaticStockByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised for every outcome of a GetStaticStockByCustomer async call, carrying success data
        /// or the error.
        /// </summary>
        private void OnGetStaticStockByCustomerOperationCompleted(object arg) {
            // Nothing happens if no subscriber is attached.
            if ((this.GetStaticStockByCustomerCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results keep the return-value-first layout; the DataSet is not unpacked
                // here.
                this.GetStaticStockByCustomerCompletedEvent(this, new GetStaticStockByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetStaticPriceByCustomer", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetStaticPriceByCustomer(string customerId, ref int returnId, ref string returnMessage) {
            // Builds the same three-slot request as the stock variant, with only the operation
            // name changed; that name must match this method so the correct attributes are used.
            object[] results = this.Invoke("GetStaticPriceByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            // Copies the status code back before any cast on the result slot.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null result gives a null DataSet reference rather than an exception.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetStaticPriceByCustomerAsync(string customerId, int returnId, string returnMessage) {
            // Uses a null userState for the call.
            this.GetStaticPriceByCustomerAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetStaticPriceByCustomerAsync(string customerId, int returnId, string returnMessage, object userState) {
            // The callback field is filled once and shared by all calls of this operation on this
            // client.
            if ((this.GetStaticPriceByCustomerOperationCompleted == null)) {
                this.GetStaticPriceByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStaticPriceByCustomerOperationCompleted);
            }
            // The status values travel as inputs; updated values are reported only through the
            // event's Results.
            this.InvokeAsync("GetStaticPriceByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetStaticPriceByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call's outcome in the typed price event argument.
        /// </summary>
        private void OnGetStaticPriceByCustomerOperationCompleted(object arg) {
            // The outcome is dropped when no subscriber is attached.
            if ((this.GetStaticPriceByCustomerCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through so the subscriber decides how to treat
                // failures.
                this.GetStaticPriceByCustomerCompletedEvent(this, new GetStaticPriceByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetStaticMarketPlaceDiscountByCustomer", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetStaticMarketPlaceDiscountByCustomer(string customerId, ref int returnId, ref string returnMessage) {
            // The return mapping declares base64Binary, so the response element holds base64 text
            // that is decoded into raw bytes before it reaches this array.
            object[] results = this.Invoke("GetStaticMarketPlaceDiscountByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            // The status code is read from slot 1, the same position used by every blocking method
            // in this class.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The bytes are returned without any further decoding or interpretation; a null slot
            // stays null because byte[] is a reference type.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetStaticMarketPlaceDiscountByCustomerAsync(string customerId, int returnId, string returnMessage) {
            // Null userState overload for the discount call.
            this.GetStaticMarketPlaceDiscountByCustomerAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetStaticMarketPlaceDiscountByCustomerAsync(string customerId, int returnId, string returnMessage, object userState) {
            // Lazily created completion callback, reused by later calls.
            if ((this.GetStaticMarketPlaceDiscountByCustomerOperationCompleted == null)) {
                this.GetStaticMarketPlaceDiscountByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStaticMarketPlaceDiscountByCustomerOperationCompleted);
            }
            // Three input values are sent; the returned status values come back only through the
            // event.
            this.InvokeAsync("GetStaticMarketPlaceDiscountByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetStaticMarketPlaceDiscountByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished discount call's outcome into the typed event argument.
        /// </summary>
        private void OnGetStaticMarketPlaceDiscountByCustomerOperationCompleted(object arg) {
            // No subscriber means the bytes and any error are discarded.
            if ((this.GetStaticMarketPlaceDiscountByCustomerCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The decoded bytes stay boxed in Results until the typed argument reads them.
                this.GetStaticMarketPlaceDiscountByCustomerCompletedEvent(this, new GetStaticMarketPlaceDiscountByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetGoods2ByDetail", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Goods GetGoods2ByDetail(string goodsId, string customerId, string colorId, string goodsLong, string goodsSize, ref int returnId, ref string returnMessage) {
            // Five lookup values come first and the two status values last. Swapping colorId,
            // goodsLong or goodsSize here would still compile but send each value under the wrong
            // element name, because the wire element names follow the parameter positions.
            object[] results = this.Invoke("GetGoods2ByDetail", new object[] {
                        goodsId,
                        customerId,
                        colorId,
                        goodsLong,
                        goodsSize,
                        returnId,
                        returnMessage});
            // Copies the status code back before the Goods result is cast.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Goods is a reference type, so an empty result gives null rather than an exception;
            // callers test for null before reading its members.
            return ((Goods)(results[0]));
        }
        
        /// <remarks/>
        public void GetGoods2ByDetailAsync(string goodsId, string customerId, string colorId, string goodsLong, string goodsSize, int returnId, string returnMessage) {
            // Forwards all seven values with a null userState.
            this.GetGoods2ByDetailAsync(goodsId, customerId, colorId, goodsLong, goodsSize, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoods2ByDetailAsync(string goodsId, string customerId, string colorId, string goodsLong, string goodsSize, int returnId, string returnMessage, object userState) {
            // The cached callback is created on the first call and shared by all later
            // GetGoods2ByDetail async calls.
            if ((this.GetGoods2ByDetailOperationCompleted == null)) {
                this.GetGoods2ByDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoods2ByDetailOperationCompleted);
            }
            // The same seven-slot order as the blocking call is required, since InvokeAsync uses
            // this method's parameter layout.
            this.InvokeAsync("GetGoods2ByDetail", new object[] {
                        goodsId,
                        customerId,
                        colorId,
                        goodsLong,
                        goodsSize,
                        returnId,
                        returnMessage}, this.GetGoods2ByDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async goods lookup ends, in any outcome.
        /// </summary>
        private void OnGetGoods2ByDetailOperationCompleted(object arg) {
            // If nothing is subscribed, the Goods result and any error are lost.
            if ((this.GetGoods2ByDetailCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged.
                this.GetGoods2ByDetailCompletedEvent(this, new GetGoods2ByDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/IsExistsModule", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsModule(string moduleID, ref int returnId, ref string returnMessage) {
            // The module id and the two status values form the request.
            object[] results = this.Invoke("IsExistsModule", new object[] {
                        moduleID,
                        returnId,
                        returnMessage});
            // Status code copy happens before the bool is unboxed.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The bool is returned as sent, without any check of returnId.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsExistsModuleAsync(string moduleID, int returnId, string returnMessage) {
            // Null userState overload.
            this.IsExistsModuleAsync(moduleID, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void IsExistsModuleAsync(string moduleID, int returnId, string returnMessage, object userState) {
            // The delegate is created once and kept for later IsExistsModule calls.
            if ((this.IsExistsModuleOperationCompleted == null)) {
                this.IsExistsModuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsModuleOperationCompleted);
            }
            // The status values are sent by value only.
            this.InvokeAsync("IsExistsModule", new object[] {
                        moduleID,
                        returnId,
                        returnMessage}, this.IsExistsModuleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event for IsExistsModule.
        /// </summary>
        private void OnIsExistsModuleOperationCompleted(object arg) {
            // With no subscriber the result is dropped.
            if ((this.IsExistsModuleCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error and cancel state pass through to the subscriber unchanged.
                this.IsExistsModuleCompletedEvent(this, new IsExistsModuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetGoodsInfoByBarcode", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetGoodsInfoByBarcode(string userNo, string customerId, System.Data.DataSet dsBarcode, bool stock, bool isSaveToTemplate, ref int returnId, ref string returnMessage) {
            // The caller's DataSet is serialized into the request body together with the two
            // flags; the response DataSet comes back as a separate, newly built object rather than
            // the one passed in.
            object[] results = this.Invoke("GetGoodsInfoByBarcode", new object[] {
                        userNo,
                        customerId,
                        dsBarcode,
                        stock,
                        isSaveToTemplate,
                        returnId,
                        returnMessage});
            // Copies the status back before the result DataSet is cast.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null slot gives a null DataSet rather than an exception.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetGoodsInfoByBarcodeAsync(string userNo, string customerId, System.Data.DataSet dsBarcode, bool stock, bool isSaveToTemplate, int returnId, string returnMessage) {
            // Forwards the DataSet and flags with a null userState.
            this.GetGoodsInfoByBarcodeAsync(userNo, customerId, dsBarcode, stock, isSaveToTemplate, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoodsInfoByBarcodeAsync(string userNo, string customerId, System.Data.DataSet dsBarcode, bool stock, bool isSaveToTemplate, int returnId, string returnMessage, object userState) {
            // The callback field is filled once and reused.
            if ((this.GetGoodsInfoByBarcodeOperationCompleted == null)) {
                this.GetGoodsInfoByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsInfoByBarcodeOperationCompleted);
            }
            // The input DataSet is referenced by the array, so changing it before the request is
            // serialized could change what is sent.
            this.InvokeAsync("GetGoodsInfoByBarcode", new object[] {
                        userNo,
                        customerId,
                        dsBarcode,
                        stock,
                        isSaveToTemplate,
                        returnId,
                        returnMessage}, this.GetGoodsInfoByBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished barcode lookup in its typed event argument.
        /// </summary>
        private void OnGetGoodsInfoByBarcodeOperationCompleted(object arg) {
            // Without a subscriber the result DataSet is discarded.
            if ((this.GetGoodsInfoByBarcodeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results keep the return-value-first layout.
                this.GetGoodsInfoByBarcodeCompletedEvent(this, new GetGoodsInfoByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetDealeReturnBalancePrice", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetDealeReturnBalancePrice(string customerId, string goodsId, ref int returnId, ref string returnMessage) {
            // Four slots are sent: the customer value, then the goods value, then the two status
            // values.
            object[] results = this.Invoke("GetDealeReturnBalancePrice", new object[] {
                        customerId,
                        goodsId,
                        returnId,
                        returnMessage});
            // The status code is copied back before the decimal is unboxed.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxing a null slot to decimal would throw after the ref values have been updated.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void GetDealeReturnBalancePriceAsync(string customerId, string goodsId, int returnId, string returnMessage) {
            // Null userState overload.
            this.GetDealeReturnBalancePriceAsync(customerId, goodsId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetDealeReturnBalancePriceAsync(string customerId, string goodsId, int returnId, string returnMessage, object userState) {
            // The completion delegate is created once and shared.
            if ((this.GetDealeReturnBalancePriceOperationCompleted == null)) {
                this.GetDealeReturnBalancePriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDealeReturnBalancePriceOperationCompleted);
            }
            // The status values go out as inputs only.
            this.InvokeAsync("GetDealeReturnBalancePrice", new object[] {
                        customerId,
                        goodsId,
                        returnId,
                        returnMessage}, this.GetDealeReturnBalancePriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event once this async call ends.
        /// </summary>
        private void OnGetDealeReturnBalancePriceOperationCompleted(object arg) {
            // The outcome is dropped if no subscriber is attached.
            if ((this.GetDealeReturnBalancePriceCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged.
                this.GetDealeReturnBalancePriceCompletedEvent(this, new GetDealeReturnBalancePriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetWebAddress", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetWebAddress(ref int returnId, ref string returnMessage) {
            // Only the two status values are sent, so the request array has two slots while the
            // response still has three: the result, the id and the message.
            object[] results = this.Invoke("GetWebAddress", new object[] {
                        returnId,
                        returnMessage});
            // Reads slot 1 even though the request had no slot 2, because the response layout
            // always puts the return value first.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null slot gives a null DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetWebAddressAsync(int returnId, string returnMessage) {
            // Null userState overload for the parameterless lookup.
            this.GetWebAddressAsync(returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetWebAddressAsync(int returnId, string returnMessage, object userState) {
            // The callback is created once and reused.
            if ((this.GetWebAddressOperationCompleted == null)) {
                this.GetWebAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebAddressOperationCompleted);
            }
            // The two status values are the only inputs.
            this.InvokeAsync("GetWebAddress", new object[] {
                        returnId,
                        returnMessage}, this.GetWebAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished GetWebAddress call into its typed event.
        /// </summary>
        private void OnGetWebAddressOperationCompleted(object arg) {
            // With no subscriber the outcome is lost.
            if ((this.GetWebAddressCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error and cancel state are forwarded unchanged.
                this.GetWebAddressCompletedEvent(this, new GetWebAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetStaticStockZipDataByCustomer", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetStaticStockZipDataByCustomer(string customerId, ref int returnId, ref string returnMessage) {
            // Sends the customer value and the two status values in declared order.
            object[] results = this.Invoke("GetStaticStockZipDataByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            // Copies the status back before the byte array is read.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The base64 text is decoded into raw bytes before this point; no further decoding of
            // the content happens here.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetStaticStockZipDataByCustomerAsync(string customerId, int returnId, string returnMessage) {
            // Null userState overload.
            this.GetStaticStockZipDataByCustomerAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetStaticStockZipDataByCustomerAsync(string customerId, int returnId, string returnMessage, object userState) {
            // The delegate is created once and cached in the field.
            if ((this.GetStaticStockZipDataByCustomerOperationCompleted == null)) {
                this.GetStaticStockZipDataByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStaticStockZipDataByCustomerOperationCompleted);
            }
            // The status values are sent by value; the returned versions arrive only with the
            // event.
            this.InvokeAsync("GetStaticStockZipDataByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetStaticStockZipDataByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event for the stock byte payload.
        /// </summary>
        private void OnGetStaticStockZipDataByCustomerOperationCompleted(object arg) {
            // The bytes and any error are dropped if nothing is subscribed.
            if ((this.GetStaticStockZipDataByCustomerCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keep the return-value-first layout for the typed argument to unpack.
                this.GetStaticStockZipDataByCustomerCompletedEvent(this, new GetStaticStockZipDataByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetStaticPriceZipDataByCustomer", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetStaticPriceZipDataByCustomer(string customerId, ref int returnId, ref string returnMessage) {
            // Mirrors the stock byte call with a different operation name, which must match this
            // method so the right SOAP action is used.
            object[] results = this.Invoke("GetStaticPriceZipDataByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            // The status code is copied back first.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The bytes are returned without any further decoding; a null slot stays null.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetStaticPriceZipDataByCustomerAsync(string customerId, int returnId, string returnMessage) {
            // Null userState overload.
            this.GetStaticPriceZipDataByCustomerAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetStaticPriceZipDataByCustomerAsync(string customerId, int returnId, string returnMessage, object userState) {
            // The callback is created once and reused.
            if ((this.GetStaticPriceZipDataByCustomerOperationCompleted == null)) {
                this.GetStaticPriceZipDataByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStaticPriceZipDataByCustomerOperationCompleted);
            }
            // The status values are inputs only.
            this.InvokeAsync("GetStaticPriceZipDataByCustomer", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetStaticPriceZipDataByCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event for the price byte payload when the call ends.
        /// </summary>
        private void OnGetStaticPriceZipDataByCustomerOperationCompleted(object arg) {
            // Without a subscriber the outcome is discarded.
            if ((this.GetStaticPriceZipDataByCustomerCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through, so the subscriber must check them before
                // reading the bytes.
                this.GetStaticPriceZipDataByCustomerCompletedEvent(this, new GetStaticPriceZipDataByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
