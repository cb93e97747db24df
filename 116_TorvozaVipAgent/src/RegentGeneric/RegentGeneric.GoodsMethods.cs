/*
 * Adds to the RegentGeneric SOAP client one remote call per service operation: sending VIP and
 * sale SMS messages, logging a use, and looking up bill ids, goods, prices, discounts, barcodes,
 * plan costs and colour lists. Each operation has a blocking form and an event-based form. The
 * blocking form passes its arguments to Invoke and unpacks the returned object array, writing a
 * status code and message back through ref parameters. The event-based form calls InvokeAsync with
 * a SendOrPostCallback that is cached per operation. That callback's private handler wraps the raw
 * InvokeCompletedEventArgs in an operation-specific args type and raises a Completed event. Every
 * blocking method sends the SOAP header held in the member named CredentialSoapHeaderValue.
 */
#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/SendAddVipSmsMessage", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendAddVipSmsMessage(string vip, ref int returnId, ref string returnMessage) {
            // Invoke writes the array elements into the wrapped request in this order, so the
            // order must match the service's parameter list. Because returnId and returnMessage
            // are ref parameters, their current values are sent to the server as well as read
            // back.
            object[] results = this.Invoke("SendAddVipSmsMessage", new object[] {
                        vip,
                        returnId,
                        returnMessage});
            // This operation returns nothing, so the response array starts with the ref values:
            // slot 0 is returnId and slot 1 is returnMessage. In every value-returning method
            // below, both shift up by one. The cast unboxes, so a null in this slot would throw
            // instead of giving 0.
            returnId = ((int)(results[0]));
            // Both ref variables are assigned only after Invoke returns. If the server answers
            // with a SOAP fault, Invoke throws, and the caller's variables keep the values they
            // had before the call.
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void SendAddVipSmsMessageAsync(string vip, int returnId, string returnMessage) {
            // This overload passes a null userState, so the Completed handler sees UserState as
            // null and cannot use it to tell overlapping calls apart.
            this.SendAddVipSmsMessageAsync(vip, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SendAddVipSmsMessageAsync(string vip, int returnId, string returnMessage, object userState) {
            // The delegate is built on the first async call and stored in a field, so later calls
            // of this operation on the same client reuse it.
            if ((this.SendAddVipSmsMessageOperationCompleted == null)) {
                // The delegate points at the private handler below, which turns the untyped
                // completion data into the typed event.
                this.SendAddVipSmsMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendAddVipSmsMessageOperationCompleted);
            }
            // Returns at once without waiting for the reply. The int and string are sent as plain
            // inputs, and the values the server sends back reach the caller only through the event
            // args, never through these parameters.
            this.InvokeAsync("SendAddVipSmsMessage", new object[] {
                        vip,
                        returnId,
                        returnMessage}, this.SendAddVipSmsMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished async call, whether it succeeded, failed or was cancelled. arg
        /// carries the result array, the error, the cancel flag and the userState given to the
        /// call.
        /// </summary>
        private void OnSendAddVipSmsMessageOperationCompleted(object arg) {
            // With no subscriber, the outcome of the call is dropped without notice, including any
            // error.
            if ((this.SendAddVipSmsMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so a subscriber
                // must check Error and Cancelled before reading any result.
                this.SendAddVipSmsMessageCompleted(this, new SendAddVipSmsMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/SendSaleSmsMessage", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendSaleSmsMessage(string checkID, string manualID, ref int returnId, ref string returnMessage) {
            // Follows the same pattern as SendAddVipSmsMessage, with two leading inputs, checkID
            // then manualID, ahead of the two ref values.
            object[] results = this.Invoke("SendSaleSmsMessage", new object[] {
                        checkID,
                        manualID,
                        returnId,
                        returnMessage});
            // This operation returns nothing, so returnId is read from slot 0. For example, a
            // reply array of {3, "sent"} leaves returnId at 3 and returnMessage at "sent".
            returnId = ((int)(results[0]));
            // Runs only if the unboxing above succeeded, so the two ref values are either both
            // updated or both untouched.
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void SendSaleSmsMessageAsync(string checkID, string manualID, int returnId, string returnMessage) {
            // Forwards to the full overload with a null userState.
            this.SendSaleSmsMessageAsync(checkID, manualID, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SendSaleSmsMessageAsync(string checkID, string manualID, int returnId, string returnMessage, object userState) {
            // The field stays null until the first async call of this operation, and that call
            // fills it.
            if ((this.SendSaleSmsMessageOperationCompleted == null)) {
                this.SendSaleSmsMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendSaleSmsMessageOperationCompleted);
            }
            // Sends the same four values in the same order as the blocking call, so both paths
            // produce the same request body.
            this.InvokeAsync("SendSaleSmsMessage", new object[] {
                        checkID,
                        manualID,
                        returnId,
                        returnMessage}, this.SendSaleSmsMessageOperationCompleted, userState);
        }
        
        private void OnSendSaleSmsMessageOperationCompleted(object arg) {
            // If nothing is subscribed to SendSaleSmsMessageCompleted, the reply is discarded.
            if ((this.SendSaleSmsMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The cast assumes InvokeAsync always reports completion with an
                // InvokeCompletedEventArgs.
                this.SendSaleSmsMessageCompleted(this, new SendSaleSmsMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetBillMaxIdByCustomerID", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBillMaxIdByCustomerID(BusinessModule businessModule, string customer_Id, ref int returnId, ref string returnMessage) {
            // businessModule is sent first and serialized as part of the wrapped request, followed
            // by customer_Id and the two ref values.
            object[] results = this.Invoke("GetBillMaxIdByCustomerID", new object[] {
                        businessModule,
                        customer_Id,
                        returnId,
                        returnMessage});
            // This method returns a string, so that value takes slot 0 and the status values move
            // to slots 1 and 2. Example: a reply of {"B100", 0, "ok"} sets returnId to 0 and
            // returnMessage to "ok", and the method returns "B100".
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The return value is read last, after both ref values are set. A null in slot 0 comes
            // back as null, because casting null to string does not throw.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBillMaxIdByCustomerIDAsync(BusinessModule businessModule, string customer_Id, int returnId, string returnMessage) {
            // Forwards to the full overload with a null userState.
            this.GetBillMaxIdByCustomerIDAsync(businessModule, customer_Id, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetBillMaxIdByCustomerIDAsync(BusinessModule businessModule, string customer_Id, int returnId, string returnMessage, object userState) {
            // The delegate is cached so that repeated async lookups do not allocate a new one each
            // time.
            if ((this.GetBillMaxIdByCustomerIDOperationCompleted == null)) {
                this.GetBillMaxIdByCustomerIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillMaxIdByCustomerIDOperationCompleted);
            }
            // Sends the same four values as the blocking form. The int and string are copies, so
            // the caller's variables are not changed by this call.
            this.InvokeAsync("GetBillMaxIdByCustomerID", new object[] {
                        businessModule,
                        customer_Id,
                        returnId,
                        returnMessage}, this.GetBillMaxIdByCustomerIDOperationCompleted, userState);
        }
        
        private void OnGetBillMaxIdByCustomerIDOperationCompleted(object arg) {
            // If GetBillMaxIdByCustomerIDCompleted has no subscriber, the reply is discarded.
            if ((this.GetBillMaxIdByCustomerIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The userState passed to GetBillMaxIdByCustomerIDAsync comes back here as
                // UserState, which lets one handler match replies to requests.
                this.GetBillMaxIdByCustomerIDCompleted(this, new GetBillMaxIdByCustomerIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/UseLog", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public bool UseLog(string No, string UserNo, string UserNa, string Customer_ID, string Abbrev, ref int returnId, ref string returnMessage) {
            // Sends seven values: the five strings in the order No, UserNo, UserNa, Customer_ID,
            // Abbrev, followed by the two ref values.
            object[] results = this.Invoke("UseLog", new object[] {
                        No,
                        UserNo,
                        UserNa,
                        Customer_ID,
                        Abbrev,
                        returnId,
                        returnMessage});
            // The status values sit in slots 1 and 2 because slot 0 holds the bool result.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // This cast unboxes, so a null in slot 0 would throw NullReferenceException instead of
            // reading as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UseLogAsync(string No, string UserNo, string UserNa, string Customer_ID, string Abbrev, int returnId, string returnMessage) {
            // Forwards to the full overload with a null userState.
            this.UseLogAsync(No, UserNo, UserNa, Customer_ID, Abbrev, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void UseLogAsync(string No, string UserNo, string UserNa, string Customer_ID, string Abbrev, int returnId, string returnMessage, object userState) {
            // The callback is created on first use and kept for later UseLog calls.
            if ((this.UseLogOperationCompleted == null)) {
                this.UseLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUseLogOperationCompleted);
            }
            // Sends the values in the same seven-slot order as the blocking UseLog, so both forms
            // build the same request.
            this.InvokeAsync("UseLog", new object[] {
                        No,
                        UserNo,
                        UserNa,
                        Customer_ID,
                        Abbrev,
                        returnId,
                        returnMessage}, this.UseLogOperationCompleted, userState);
        }
        
        private void OnUseLogOperationCompleted(object arg) {
            // Without a UseLogCompleted subscriber, the bool result and any error are discarded.
            if ((this.UseLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is handed on as it came back, with the bool still in slot 0.
                this.UseLogCompleted(this, new UseLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>

        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetPriceByBatch", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerGoodsPrice GetPriceByBatch(string customerId, string goodsId, ref int returnId, ref string returnMessage) {
            // Sends customerId before goodsId, then the two ref values.
            object[] results = this.Invoke("GetPriceByBatch", new object[] {
                        customerId,
                        goodsId,
                        returnId,
                        returnMessage});
            // slot 0 holds the CustomerGoodsPrice result, so the status values are at slots 1 and
            // 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The price object is returned only after both ref values have been set, so the caller
            // can inspect returnId together with it.
            return ((CustomerGoodsPrice)(results[0]));
        }
        
        /// <remarks/>
        public void GetPriceByBatchAsync(string customerId, string goodsId, int returnId, string returnMessage) {
            // Forwards to the full overload with a null userState.
            this.GetPriceByBatchAsync(customerId, goodsId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetPriceByBatchAsync(string customerId, string goodsId, int returnId, string returnMessage, object userState) {
            // The cached callback is shared by every GetPriceByBatchAsync call on this client
            // instance.
            if ((this.GetPriceByBatchOperationCompleted == null)) {
                this.GetPriceByBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPriceByBatchOperationCompleted);
            }
            // The argument order here must stay in step with the blocking GetPriceByBatch:
            // customerId first, then goodsId.
            this.InvokeAsync("GetPriceByBatch", new object[] {
                        customerId,
                        goodsId,
                        returnId,
                        returnMessage}, this.GetPriceByBatchOperationCompleted, userState);
        }
        
        private void OnGetPriceByBatchOperationCompleted(object arg) {
            // Without a GetPriceByBatchCompleted subscriber, the reply is discarded.
            if ((this.GetPriceByBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are carried over as given, so a failed call still raises the
                // event.
                this.GetPriceByBatchCompleted(this, new GetPriceByBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetGoods", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public Goods GetGoods(string goodsId, ref int returnId, ref string returnMessage) {
            // Looks up goods by goodsId alone. The request carries three values.
            object[] results = this.Invoke("GetGoods", new object[] {
                        goodsId,
                        returnId,
                        returnMessage});
            // Slot 0 is the Goods result, so returnId comes from slot 1. The unboxing throws if
            // that slot is null.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The cast only types the deserialized object as Goods.
            return ((Goods)(results[0]));
        }
        
        /// <remarks/>
        public void GetGoodsAsync(string goodsId, int returnId, string returnMessage) {
            // Forwards to the full overload with a null userState.
            this.GetGoodsAsync(goodsId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoodsAsync(string goodsId, int returnId, string returnMessage, object userState) {
            // The callback is built once and reused for every GetGoodsAsync call.
            if ((this.GetGoodsOperationCompleted == null)) {
                this.GetGoodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsOperationCompleted);
            }
            // Returns without waiting. The reply arrives only through GetGoodsCompleted.
            this.InvokeAsync("GetGoods", new object[] {
                        goodsId,
                        returnId,
                        returnMessage}, this.GetGoodsOperationCompleted, userState);
        }
        
        private void OnGetGoodsOperationCompleted(object arg) {
            // Without a GetGoodsCompleted subscriber, the reply is discarded.
            if ((this.GetGoodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the Goods object at slot 0 and the status values at slots 1
                // and 2.
                this.GetGoodsCompleted(this, new GetGoodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetGoods2", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public Goods GetGoods2(string goodsId, string customerId, ref int returnId, ref string returnMessage) {
            // Same lookup as GetGoods with customerId added after goodsId. GetGoodsByUser takes
            // its ids in the opposite order (user first), so take care when switching between
            // them.
            object[] results = this.Invoke("GetGoods2", new object[] {
                        goodsId,
                        customerId,
                        returnId,
                        returnMessage});
            // The status values are in slots 1 and 2, after the Goods result in slot 0.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The method returns the same Goods type as GetGoods.
            return ((Goods)(results[0]));
        }
        
        /// <remarks/>
        public void GetGoods2Async(string goodsId, string customerId, int returnId, string returnMessage) {
            // Forwards to the full overload with a null userState.
            this.GetGoods2Async(goodsId, customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoods2Async(string goodsId, string customerId, int returnId, string returnMessage, object userState) {
            // The callback is cached on first use for this operation.
            if ((this.GetGoods2OperationCompleted == null)) {
                this.GetGoods2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoods2OperationCompleted);
            }
            // goodsId is sent before customerId, matching the blocking GetGoods2.
            this.InvokeAsync("GetGoods2", new object[] {
                        goodsId,
                        customerId,
                        returnId,
                        returnMessage}, this.GetGoods2OperationCompleted, userState);
        }
        
        private void OnGetGoods2OperationCompleted(object arg) {
            // This operation's event is named GetGoods2CompletedEvent, with an Event suffix that
            // the earlier operations lack. Subscribers must attach to that name. With no
            // subscriber, the reply is dropped.
            if ((this.GetGoods2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw completion data is wrapped in GetGoods2CompletedEventArgs before the
                // event is raised.
                this.GetGoods2CompletedEvent(this, new GetGoods2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>

        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetMarketPlaceDiscount", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GetMarketPlaceDiscount(string goodsId, string customerId, ref int returnId, ref string returnMessage) {
            // Sends goodsId, then customerId, then the two ref values.
            object[] results = this.Invoke("GetMarketPlaceDiscount", new object[] {
                        goodsId,
                        customerId,
                        returnId,
                        returnMessage});
            // Slot 0 holds the discount, so returnId is in slot 1.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The cast unboxes, so the boxed value must be exactly a double. A boxed float or
            // decimal would throw InvalidCastException, and so would a null slot.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void GetMarketPlaceDiscountAsync(string goodsId, string customerId, int returnId, string returnMessage) {
            // Forwards to the full overload with a null userState.
            this.GetMarketPlaceDiscountAsync(goodsId, customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetMarketPlaceDiscountAsync(string goodsId, string customerId, int returnId, string returnMessage, object userState) {
            // The delegate is created once per client and kept in the field for later calls.
            if ((this.GetMarketPlaceDiscountOperationCompleted == null)) {
                this.GetMarketPlaceDiscountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMarketPlaceDiscountOperationCompleted);
            }
            // The same four values go out in the same order as the blocking call.
            this.InvokeAsync("GetMarketPlaceDiscount", new object[] {
                        goodsId,
                        customerId,
                        returnId,
                        returnMessage}, this.GetMarketPlaceDiscountOperationCompleted, userState);
        }
        
        private void OnGetMarketPlaceDiscountOperationCompleted(object arg) {
            // Without a GetMarketPlaceDiscountCompletedEvent subscriber, the discount and any
            // error are discarded.
            if ((this.GetMarketPlaceDiscountCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The double stays boxed in Results until the args type reads it.
                this.GetMarketPlaceDiscountCompletedEvent(this, new GetMarketPlaceDiscountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetGoodsListByUser", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public Goods[] GetGoodsListByUser(string userId, ref int returnId, ref string returnMessage) {
            // Sends only userId and the two ref values. The reply is a list rather than a single
            // item.
            object[] results = this.Invoke("GetGoodsListByUser", new object[] {
                        userId,
                        returnId,
                        returnMessage});
            // Slot 0 holds the array, so the status values are in slots 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Casting null to an array type yields null, so callers should check the result before
            // iterating over it.
            return ((Goods[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGoodsListByUserAsync(string userId, int returnId, string returnMessage) {
            // Forwards to the full overload with a null userState.
            this.GetGoodsListByUserAsync(userId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoodsListByUserAsync(string userId, int returnId, string returnMessage, object userState) {
            // The callback is created on first use and reused after that.
            if ((this.GetGoodsListByUserOperationCompleted == null)) {
                this.GetGoodsListByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsListByUserOperationCompleted);
            }
            // Returns at once. The array reaches the caller only through
            // GetGoodsListByUserCompletedEvent.
            this.InvokeAsync("GetGoodsListByUser", new object[] {
                        userId,
                        returnId,
                        returnMessage}, this.GetGoodsListByUserOperationCompleted, userState);
        }
        
        private void OnGetGoodsListByUserOperationCompleted(object arg) {
            // Without a subscriber, the list is discarded.
            if ((this.GetGoodsListByUserCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through with the Goods array still in slot 0.
                this.GetGoodsListByUserCompletedEvent(this, new GetGoodsListByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetGoodsByUser", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public Goods GetGoodsByUser(string userId, string goodsId, ref int returnId, ref string returnMessage) {
            // Sends userId before goodsId. This is the reverse of GetGoods2, which puts goodsId
            // first.
            object[] results = this.Invoke("GetGoodsByUser", new object[] {
                        userId,
                        goodsId,
                        returnId,
                        returnMessage});
            // The status values are in slots 1 and 2, after the single Goods in slot 0.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The method returns a single Goods, unlike GetGoodsListByUser, which returns an
            // array.
            return ((Goods)(results[0]));
        }
        
        /// <remarks/>
        public void GetGoodsByUserAsync(string userId, string goodsId, int returnId, string returnMessage) {
            // Forwards to the full overload with a null userState.
            this.GetGoodsByUserAsync(userId, goodsId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoodsByUserAsync(string userId, string goodsId, int returnId, string returnMessage, object userState) {
            // The callback is cached per client for this operation.
            if ((this.GetGoodsByUserOperationCompleted == null)) {
                this.GetGoodsByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsByUserOperationCompleted);
            }
            // Keeps the userId-then-goodsId order of the blocking call.
            this.InvokeAsync("GetGoodsByUser", new object[] {
                        userId,
                        goodsId,
                        returnId,
                        returnMessage}, this.GetGoodsByUserOperationCompleted, userState);
        }
        
        private void OnGetGoodsByUserOperationCompleted(object arg) {
            // Without a GetGoodsByUserCompletedEvent subscriber, the reply is discarded.
            if ((this.GetGoodsByUserCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The userState from the call is returned unchanged as UserState.
                this.GetGoodsByUserCompletedEvent(this, new GetGoodsByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>

        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetGoods2ByBarcode", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Goods2 GetGoods2ByBarcode(string barcode, ref int returnId, ref string returnMessage) {
            // Looks up goods by barcode instead of by id, sending three values.
            object[] results = this.Invoke("GetGoods2ByBarcode", new object[] {
                        barcode,
                        returnId,
                        returnMessage});
            // The Goods2 result is in slot 0, so returnId is in slot 1.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // This method returns Goods2, a different type from the Goods returned by the id-based
            // lookups.
            return ((Goods2)(results[0]));
        }
        
        /// <remarks/>
        public void GetGoods2ByBarcodeAsync(string barcode, int returnId, string returnMessage) {
            // Forwards to the full overload with a null userState.
            this.GetGoods2ByBarcodeAsync(barcode, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoods2ByBarcodeAsync(string barcode, int returnId, string returnMessage, object userState) {
            // The callback is created on the first call and kept for later calls.
            if ((this.GetGoods2ByBarcodeOperationCompleted == null)) {
                this.GetGoods2ByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoods2ByBarcodeOperationCompleted);
            }
            // The same three values go out as in the blocking form.
            this.InvokeAsync("GetGoods2ByBarcode", new object[] {
                        barcode,
                        returnId,
                        returnMessage}, this.GetGoods2ByBarcodeOperationCompleted, userState);
        }
        
        private void OnGetGoods2ByBarcodeOperationCompleted(object arg) {
            // Without a GetGoods2ByBarcodeCompletedEvent subscriber, the reply is discarded.
            if ((this.GetGoods2ByBarcodeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results are wrapped in GetGoods2ByBarcodeCompletedEventArgs.
                this.GetGoods2ByBarcodeCompletedEvent(this, new GetGoods2ByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetGoods2ByBarcode2", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public Goods2 GetGoods2ByBarcode2(string barcode, string customerId, ref int returnId, ref string returnMessage) {
            // Same lookup as GetGoods2ByBarcode with customerId added after barcode.
            object[] results = this.Invoke("GetGoods2ByBarcode2", new object[] {
                        barcode,
                        customerId,
                        returnId,
                        returnMessage});
            // The status values are in slots 1 and 2, after the Goods2 result.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the same Goods2 type as the lookup by barcode alone.
            return ((Goods2)(results[0]));
        }
        
        /// <remarks/>
        public void GetGoods2ByBarcode2Async(string barcode, string customerId, int returnId, string returnMessage) {
            // Forwards to the full overload with a null userState.
            this.GetGoods2ByBarcode2Async(barcode, customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoods2ByBarcode2Async(string barcode, string customerId, int returnId, string returnMessage, object userState) {
            // The delegate field for this operation is filled on first use.
            if ((this.GetGoods2ByBarcode2OperationCompleted == null)) {
                this.GetGoods2ByBarcode2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoods2ByBarcode2OperationCompleted);
            }
            // barcode is sent before customerId, as in the blocking call.
            this.InvokeAsync("GetGoods2ByBarcode2", new object[] {
                        barcode,
                        customerId,
                        returnId,
                        returnMessage}, this.GetGoods2ByBarcode2OperationCompleted, userState);
        }
        
        private void OnGetGoods2ByBarcode2OperationCompleted(object arg) {
            // Without a GetGoods2ByBarcode2CompletedEvent subscriber, the reply is discarded.
            if ((this.GetGoods2ByBarcode2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on, so a failed call still raises the event.
                this.GetGoods2ByBarcode2CompletedEvent(this, new GetGoods2ByBarcode2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetGoodsBarcode", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsBarcode GetGoodsBarcode(string barcode, ref int returnId, ref string returnMessage) {
            // Looks up a barcode record, returned as GoodsBarcode rather than as a goods item.
            object[] results = this.Invoke("GetGoodsBarcode", new object[] {
                        barcode,
                        returnId,
                        returnMessage});
            // Slot 0 holds the GoodsBarcode, so returnId is in slot 1.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The result is returned after both ref values have been updated.
            return ((GoodsBarcode)(results[0]));
        }
        
        /// <remarks/>
        public void GetGoodsBarcodeAsync(string barcode, int returnId, string returnMessage) {
            // Forwards to the full overload with a null userState.
            this.GetGoodsBarcodeAsync(barcode, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoodsBarcodeAsync(string barcode, int returnId, string returnMessage, object userState) {
            // The callback is cached for every later GetGoodsBarcodeAsync call.
            if ((this.GetGoodsBarcodeOperationCompleted == null)) {
                this.GetGoodsBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsBarcodeOperationCompleted);
            }
            // Returns at once. The reply arrives through GetGoodsBarcodeCompletedEvent.
            this.InvokeAsync("GetGoodsBarcode", new object[] {
                        barcode,
                        returnId,
                        returnMessage}, this.GetGoodsBarcodeOperationCompleted, userState);
        }
        
        private void OnGetGoodsBarcodeOperationCompleted(object arg) {
            // Without a subscriber, the reply is discarded.
            if ((this.GetGoodsBarcodeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through with the GoodsBarcode still in slot 0.
                this.GetGoodsBarcodeCompletedEvent(this, new GetGoodsBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetGoodsPlanCost", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public decimal GetGoodsPlanCost(string goodsId, ref int returnId, ref string returnMessage) {
            // Sends only goodsId and the two ref values.
            object[] results = this.Invoke("GetGoodsPlanCost", new object[] {
                        goodsId,
                        returnId,
                        returnMessage});
            // The decimal cost is in slot 0, so the status values are in slots 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The cast unboxes, so the boxed value must be exactly a decimal. A null slot or a
            // boxed double would throw.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void GetGoodsPlanCostAsync(string goodsId, int returnId, string returnMessage) {
            // Forwards to the full overload with a null userState.
            this.GetGoodsPlanCostAsync(goodsId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoodsPlanCostAsync(string goodsId, int returnId, string returnMessage, object userState) {
            // The callback is created once per client for this operation.
            if ((this.GetGoodsPlanCostOperationCompleted == null)) {
                this.GetGoodsPlanCostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsPlanCostOperationCompleted);
            }
            // The same three values go out as in the blocking GetGoodsPlanCost.
            this.InvokeAsync("GetGoodsPlanCost", new object[] {
                        goodsId,
                        returnId,
                        returnMessage}, this.GetGoodsPlanCostOperationCompleted, userState);
        }
        
        private void OnGetGoodsPlanCostOperationCompleted(object arg) {
            // Without a GetGoodsPlanCostCompletedEvent subscriber, the cost and any error are
            // discarded.
            if ((this.GetGoodsPlanCostCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The decimal stays boxed in Results until the args type reads it.
                this.GetGoodsPlanCostCompletedEvent(this, new GetGoodsPlanCostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetGoodsColorList", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsColor[] GetGoodsColorList(string goodsId, ref int returnId, ref string returnMessage) {
            // Sends goodsId and the two ref values. The reply is a list of colours for that item.
            object[] results = this.Invoke("GetGoodsColorList", new object[] {
                        goodsId,
                        returnId,
                        returnMessage});
            // Slot 0 holds the colour array, so returnId is in slot 1.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null slot 0 becomes a null array rather than an empty one, so callers should check
            // the result before looping.
            return ((GoodsColor[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGoodsColorListAsync(string goodsId, int returnId, string returnMessage) {
            // Passes a null userState on to the five-argument GetGoodsColorListAsync overload.
            this.GetGoodsColorListAsync(goodsId, returnId, returnMessage, null);
        }
    }
}

#pragma warning restore 1591
