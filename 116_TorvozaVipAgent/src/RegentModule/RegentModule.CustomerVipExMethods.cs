/*
 * Sends requests to a remote SOAP service for VIP customer records, shop sales lists for exchange,
 * promotion details, VIP info and shop delivery lists, and returns DataSets, byte arrays, typed
 * arrays or scalars. Each blocking method packs its arguments into an object array for the base
 * protocol's Invoke, then copies the reply's extra values back into its ref parameters. Each async
 * overload starts InvokeAsync with a SendOrPostCallback that is created once and cached in a
 * per-operation field. When the call finishes, a private handler unwraps the
 * InvokeCompletedEventArgs into an operation-specific event args object and raises the matching
 * Completed event.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    using System.Data;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The header attribute makes the framework write the value of the
        /// CredentialSoapHeaderValue member into the SOAP header of every call to this method. The
        /// action string and namespaces in the next attribute must match the service, or the server
        /// cannot route the request to this operation. Literal use with the Wrapped style puts all
        /// parameters inside one element named after the operation.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/GetShopSalesListForExchangeEx", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopSalesListForExchangeEx(string checkID, System.DateTime date, bool isExchange, string customer_ID, ref int returnId, ref string returnMessage) {
            // Invoke serializes this array by position against this method's parameter list, so
            // the element order must match the signature exactly. returnId and returnMessage are
            // ref parameters, so their current values are sent with the request too. The reply
            // array holds the return value at index 0, then the ref values in declaration order.
            object[] results = this.Invoke("GetShopSalesListForExchangeEx", new object[] {
                        checkID,
                        date,
                        isExchange,
                        customer_ID,
                        returnId,
                        returnMessage});
            // Slot 1 is returnId and slot 2 is returnMessage, following the reply layout. The cast
            // unboxes, so slot 1 must hold an int or an InvalidCastException is thrown after the
            // call has already completed on the server.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The return value is read last, after both ref parameters are written. A null in slot
            // 0 yields a null DataSet rather than an exception, because a reference cast of null
            // succeeds.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state. returnId and returnMessage are
        /// taken by value because an async call cannot write back into the caller's variables.
        /// Their reply values arrive in the event args instead.
        /// </summary>
        public void GetShopSalesListForExchangeExAsync(string checkID, System.DateTime date, bool isExchange, string customer_ID, int returnId, string returnMessage) {
            this.GetShopSalesListForExchangeExAsync(checkID, date, isExchange, customer_ID, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the reply. userState is handed back unchanged in the
        /// completed event args, so a handler can match a reply to the request that started it.
        /// </summary>
        public void GetShopSalesListForExchangeExAsync(string checkID, System.DateTime date, bool isExchange, string customer_ID, int returnId, string returnMessage, object userState) {
            // The callback delegate is built only on the first async call of this operation. Later
            // calls reuse the cached field, and every completion goes through the same private
            // handler.
            if ((this.GetShopSalesListForExchangeExOperationCompleted == null)) {
                this.GetShopSalesListForExchangeExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopSalesListForExchangeExOperationCompleted);
            }
            // Uses the same positional argument order as the blocking call. The framework later
            // invokes the cached callback with an InvokeCompletedEventArgs that carries the
            // results, any error, the cancellation flag and the user state.
            this.InvokeAsync("GetShopSalesListForExchangeEx", new object[] {
                        checkID,
                        date,
                        isExchange,
                        customer_ID,
                        returnId,
                        returnMessage}, this.GetShopSalesListForExchangeExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async call ends. If nothing is subscribed to the Completed event, the
        /// outcome is dropped without notice, including any error.
        /// </summary>
        private void OnGetShopSalesListForExchangeExOperationCompleted(object arg) {
            if ((this.GetShopSalesListForExchangeExCompleted != null)) {
                // The callback receives its argument as a plain object, so it is cast back to
                // InvokeCompletedEventArgs before its fields are read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as they stand. A failed or
                // cancelled call still raises the event, and handlers tell it apart from a good
                // reply through Error and Cancelled.
                this.GetShopSalesListForExchangeExCompleted(this, new GetShopSalesListForExchangeExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This second variant inserts useVipSystem and manualID between isExchange and
        /// customer_ID. Its action string differs from the first variant's, so the server receives
        /// it as a separate operation.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/GetShopSalesListForExchangeEx2", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopSalesListForExchangeEx2(string checkID, System.DateTime date, bool isExchange, bool useVipSystem, string manualID, string customer_ID, ref int returnId, ref string returnMessage) {
            // Eight elements in signature order, with returnId and returnMessage last. Swapping
            // any two of them sends values under the wrong element names.
            object[] results = this.Invoke("GetShopSalesListForExchangeEx2", new object[] {
                        checkID,
                        date,
                        isExchange,
                        useVipSystem,
                        manualID,
                        customer_ID,
                        returnId,
                        returnMessage});
            // The variant takes two more inputs, yet the reply layout is unchanged: the DataSet is
            // at 0, returnId at 1 and returnMessage at 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the full overload below.
        /// </summary>
        public void GetShopSalesListForExchangeEx2Async(string checkID, System.DateTime date, bool isExchange, bool useVipSystem, string manualID, string customer_ID, int returnId, string returnMessage) {
            this.GetShopSalesListForExchangeEx2Async(checkID, date, isExchange, useVipSystem, manualID, customer_ID, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Starts the second variant without blocking. Its reply arrives through
        /// GetShopSalesListForExchangeEx2Completed.
        /// </summary>
        public void GetShopSalesListForExchangeEx2Async(string checkID, System.DateTime date, bool isExchange, bool useVipSystem, string manualID, string customer_ID, int returnId, string returnMessage, object userState) {
            // This variant has its own cached delegate and handler, so completions of the first
            // and second variants never share an event.
            if ((this.GetShopSalesListForExchangeEx2OperationCompleted == null)) {
                this.GetShopSalesListForExchangeEx2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopSalesListForExchangeEx2OperationCompleted);
            }
            this.InvokeAsync("GetShopSalesListForExchangeEx2", new object[] {
                        checkID,
                        date,
                        isExchange,
                        useVipSystem,
                        manualID,
                        customer_ID,
                        returnId,
                        returnMessage}, this.GetShopSalesListForExchangeEx2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event for the second variant only if a handler is subscribed. Otherwise the
        /// reply is discarded.
        /// </summary>
        private void OnGetShopSalesListForExchangeEx2OperationCompleted(object arg) {
            if ((this.GetShopSalesListForExchangeEx2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopSalesListForExchangeEx2Completed(this, new GetShopSalesListForExchangeEx2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a vip string and gets back a decimal, along with the usual returnId and
        /// returnMessage pair.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/GetCheckWrapCheckCounteractIntegral", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetCheckWrapCheckCounteractIntegral(string vip, ref int returnId, ref string returnMessage) {
            // Three elements: the vip value, then the two ref values, which are sent in their
            // current state.
            object[] results = this.Invoke("GetCheckWrapCheckCounteractIntegral", new object[] {
                        vip,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Slot 0 is unboxed to decimal, so it must hold a decimal value. The two ref values
            // are read before it, as in the other operations.
            return ((decimal)(results[0]));
        }
        
        public void GetCheckWrapCheckCounteractIntegralAsync(string vip, int returnId, string returnMessage) {
            this.GetCheckWrapCheckCounteractIntegralAsync(vip, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Starts the decimal-returning call without blocking. The value comes back inside
        /// GetCheckWrapCheckCounteractIntegralCompletedEventArgs.
        /// </summary>
        public void GetCheckWrapCheckCounteractIntegralAsync(string vip, int returnId, string returnMessage, object userState) {
            if ((this.GetCheckWrapCheckCounteractIntegralOperationCompleted == null)) {
                this.GetCheckWrapCheckCounteractIntegralOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckWrapCheckCounteractIntegralOperationCompleted);
            }
            this.InvokeAsync("GetCheckWrapCheckCounteractIntegral", new object[] {
                        vip,
                        returnId,
                        returnMessage}, this.GetCheckWrapCheckCounteractIntegralOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion only when a subscriber exists, following the same pattern as the
        /// other handlers.
        /// </summary>
        private void OnGetCheckWrapCheckCounteractIntegralOperationCompleted(object arg) {
            if ((this.GetCheckWrapCheckCounteractIntegralCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCheckWrapCheckCounteractIntegralCompleted(this, new GetCheckWrapCheckCounteractIntegralCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The base64Binary data type on the return value and on both byte-array parameters makes
        /// the serializer carry the raw bytes as base64 text inside the XML. The proxy passes
        /// whatever bytes the caller supplies and does not inspect them.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/GetPromotionDetailListBytes", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPromotionDetailListBytes(string customer_ID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btsDsGoods, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btsDsPromo, ref int returnId, ref string returnMessage) {
            // customer_ID comes first, then the two byte arrays in the order of the signature,
            // then the ref values.
            object[] results = this.Invoke("GetPromotionDetailListBytes", new object[] {
                        customer_ID,
                        btsDsGoods,
                        btsDsPromo,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The returned bytes are handed to the caller exactly as decoded from base64. Any
            // interpretation of them is left to the calling code.
            return ((byte[])(results[0]));
        }
        
        public void GetPromotionDetailListBytesAsync(string customer_ID, byte[] btsDsGoods, byte[] btsDsPromo, int returnId, string returnMessage) {
            this.GetPromotionDetailListBytesAsync(customer_ID, btsDsGoods, btsDsPromo, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Each byte array passed here is referenced by the argument array until the async call
        /// serializes it. Changing the arrays before completion can change what is sent.
        /// </summary>
        public void GetPromotionDetailListBytesAsync(string customer_ID, byte[] btsDsGoods, byte[] btsDsPromo, int returnId, string returnMessage, object userState) {
            if ((this.GetPromotionDetailListBytesOperationCompleted == null)) {
                this.GetPromotionDetailListBytesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPromotionDetailListBytesOperationCompleted);
            }
            this.InvokeAsync("GetPromotionDetailListBytes", new object[] {
                        customer_ID,
                        btsDsGoods,
                        btsDsPromo,
                        returnId,
                        returnMessage}, this.GetPromotionDetailListBytesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the byte-array result in GetPromotionDetailListBytesCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnGetPromotionDetailListBytesOperationCompleted(object arg) {
            if ((this.GetPromotionDetailListBytesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPromotionDetailListBytesCompleted(this, new GetPromotionDetailListBytesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike most operations here, this one has no ref parameters. It sends a single
        /// base64-encoded byte array and returns one.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/GetVipInfoEx", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetVipInfoEx([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btDs) {
            // A one-element argument array, since btDs is the only parameter.
            object[] results = this.Invoke("GetVipInfoEx", new object[] {
                        btDs});
            // The reply holds only the return value, so slot 0 is the sole element read.
            return ((byte[])(results[0]));
        }
        
        public void GetVipInfoExAsync(byte[] btDs) {
            this.GetVipInfoExAsync(btDs, null);
        }
        
        /// <summary>
        /// Starts the call without blocking. Completion is reported through GetVipInfoExCompleted
        /// with the user state attached.
        /// </summary>
        public void GetVipInfoExAsync(byte[] btDs, object userState) {
            if ((this.GetVipInfoExOperationCompleted == null)) {
                this.GetVipInfoExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipInfoExOperationCompleted);
            }
            this.InvokeAsync("GetVipInfoEx", new object[] {
                        btDs}, this.GetVipInfoExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unwraps the completion arguments for the VIP info operation and raises its event when
        /// one is subscribed.
        /// </summary>
        private void OnGetVipInfoExOperationCompleted(object arg) {
            if ((this.GetVipInfoExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipInfoExCompleted(this, new GetVipInfoExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two shop identifiers and returns a typed array of ShopDelivery records built by
        /// the XML serializer from the reply.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/GetShopDeliveryListByCustomerGroupForShopAccept", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopDelivery[] GetShopDeliveryListByCustomerGroupForShopAccept(string tinshop, string toutshop, ref int returnId, ref string returnMessage) {
            // tinshop precedes toutshop; swapping them at the call site would send each value
            // under the other element name.
            object[] results = this.Invoke("GetShopDeliveryListByCustomerGroupForShopAccept", new object[] {
                        tinshop,
                        toutshop,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Slot 0 is cast to ShopDelivery[]; a null there gives a null array rather than an
            // empty one.
            return ((ShopDelivery[])(results[0]));
        }
        
        public void GetShopDeliveryListByCustomerGroupForShopAcceptAsync(string tinshop, string toutshop, int returnId, string returnMessage) {
            this.GetShopDeliveryListByCustomerGroupForShopAcceptAsync(tinshop, toutshop, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Same argument layout as the blocking call, ending with the user state for the completion
        /// event.
        /// </summary>
        public void GetShopDeliveryListByCustomerGroupForShopAcceptAsync(string tinshop, string toutshop, int returnId, string returnMessage, object userState) {
            if ((this.GetShopDeliveryListByCustomerGroupForShopAcceptOperationCompleted == null)) {
                this.GetShopDeliveryListByCustomerGroupForShopAcceptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopDeliveryListByCustomerGroupForShopAcceptOperationCompleted);
            }
            this.InvokeAsync("GetShopDeliveryListByCustomerGroupForShopAccept", new object[] {
                        tinshop,
                        toutshop,
                        returnId,
                        returnMessage}, this.GetShopDeliveryListByCustomerGroupForShopAcceptOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the delivery list result to
        /// GetShopDeliveryListByCustomerGroupForShopAcceptCompleted subscribers.
        /// </summary>
        private void OnGetShopDeliveryListByCustomerGroupForShopAcceptOperationCompleted(object arg) {
            if ((this.GetShopDeliveryListByCustomerGroupForShopAcceptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopDeliveryListByCustomerGroupForShopAcceptCompleted(this, new GetShopDeliveryListByCustomerGroupForShopAcceptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same input shape as the delivery list call above, but it returns ShopDeliveryNotice
        /// records and uses its own action string.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/GetShopDeliveryNoticeListByCustomerGroupForShopDelivery", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopDeliveryNotice[] GetShopDeliveryNoticeListByCustomerGroupForShopDelivery(string tinshop, string toutshop, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopDeliveryNoticeListByCustomerGroupForShopDelivery", new object[] {
                        tinshop,
                        toutshop,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Slot 0 is cast to ShopDeliveryNotice[], after the ref values have been copied back.
            return ((ShopDeliveryNotice[])(results[0]));
        }
        
        public void GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryAsync(string tinshop, string toutshop, int returnId, string returnMessage) {
            this.GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryAsync(tinshop, toutshop, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Shares no cached delegate with the delivery list call; each operation keeps its own
        /// field.
        /// </summary>
        public void GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryAsync(string tinshop, string toutshop, int returnId, string returnMessage, object userState) {
            if ((this.GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryOperationCompleted == null)) {
                this.GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopDeliveryNoticeListByCustomerGroupForShopDeliveryOperationCompleted);
            }
            this.InvokeAsync("GetShopDeliveryNoticeListByCustomerGroupForShopDelivery", new object[] {
                        tinshop,
                        toutshop,
                        returnId,
                        returnMessage}, this.GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the notice list completion only when a subscriber is attached.
        /// </summary>
        private void OnGetShopDeliveryNoticeListByCustomerGroupForShopDeliveryOperationCompleted(object arg) {
            if ((this.GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryCompleted(this, new GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The third variant adds marketCheckID after customer_ID and keeps every earlier parameter
        /// in the same position as the second variant.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/GetShopSalesListForExchangeEx3", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopSalesListForExchangeEx3(string checkID, System.DateTime date, bool isExchange, bool useVipSystem, string manualID, string customer_ID, string marketCheckID, ref int returnId, ref string returnMessage) {
            // Nine elements in signature order; marketCheckID sits just before the two ref values.
            object[] results = this.Invoke("GetShopSalesListForExchangeEx3", new object[] {
                        checkID,
                        date,
                        isExchange,
                        useVipSystem,
                        manualID,
                        customer_ID,
                        marketCheckID,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The reply layout is the same as for the other exchange variants, so the DataSet is
            // read from slot 0.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetShopSalesListForExchangeEx3Async(string checkID, System.DateTime date, bool isExchange, bool useVipSystem, string manualID, string customer_ID, string marketCheckID, int returnId, string returnMessage) {
            this.GetShopSalesListForExchangeEx3Async(checkID, date, isExchange, useVipSystem, manualID, customer_ID, marketCheckID, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Starts the third variant without blocking, using the same nine-argument order as the
        /// blocking call plus the user state.
        /// </summary>
        public void GetShopSalesListForExchangeEx3Async(string checkID, System.DateTime date, bool isExchange, bool useVipSystem, string manualID, string customer_ID, string marketCheckID, int returnId, string returnMessage, object userState) {
            if ((this.GetShopSalesListForExchangeEx3OperationCompleted == null)) {
                this.GetShopSalesListForExchangeEx3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopSalesListForExchangeEx3OperationCompleted);
            }
            this.InvokeAsync("GetShopSalesListForExchangeEx3", new object[] {
                        checkID,
                        date,
                        isExchange,
                        useVipSystem,
                        manualID,
                        customer_ID,
                        marketCheckID,
                        returnId,
                        returnMessage}, this.GetShopSalesListForExchangeEx3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetShopSalesListForExchangeEx3Completed, separate from the events of the first
        /// two variants.
        /// </summary>
        private void OnGetShopSalesListForExchangeEx3OperationCompleted(object arg) {
            if ((this.GetShopSalesListForExchangeEx3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopSalesListForExchangeEx3Completed(this, new GetShopSalesListForExchangeEx3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DataSet for saving, together with the isModify and autoNo flags and a vip
        /// string, and returns a string result. The framework serializes the DataSet into the
        /// request body.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipExSave", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomerVipExSave(System.Data.DataSet ds, bool isModify, string vip, bool autoNo, ref int returnId, ref string returnMessage) {
            // ds goes first, then the flags and vip in signature order. The server matches each
            // element by its name and position within the wrapped request.
            object[] results = this.Invoke("CustomerVipExSave", new object[] {
                        ds,
                        isModify,
                        vip,
                        autoNo,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The string result is taken from slot 0 after returnId and returnMessage have been
            // updated.
            return ((string)(results[0]));
        }
        
        public void CustomerVipExSaveAsync(System.Data.DataSet ds, bool isModify, string vip, bool autoNo, int returnId, string returnMessage) {
            this.CustomerVipExSaveAsync(ds, isModify, vip, autoNo, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The DataSet stays referenced by the argument array until the async request is
        /// serialized. Editing it before the call completes can change what is sent.
        /// </summary>
        public void CustomerVipExSaveAsync(System.Data.DataSet ds, bool isModify, string vip, bool autoNo, int returnId, string returnMessage, object userState) {
            if ((this.CustomerVipExSaveOperationCompleted == null)) {
                this.CustomerVipExSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipExSaveOperationCompleted);
            }
            this.InvokeAsync("CustomerVipExSave", new object[] {
                        ds,
                        isModify,
                        vip,
                        autoNo,
                        returnId,
                        returnMessage}, this.CustomerVipExSaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the save result through CustomerVipExSaveCompletedEventArgs when a handler is
        /// subscribed.
        /// </summary>
        private void OnCustomerVipExSaveOperationCompleted(object arg) {
            if ((this.CustomerVipExSaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerVipExSaveCompleted(this, new CustomerVipExSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a record by vip and returns a DataSet. It is shaped like
        /// CustomerVipExSelectByID below but targets a different server action.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipExSelectSimpleByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CustomerVipExSelectSimpleByID(string vip, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("CustomerVipExSelectSimpleByID", new object[] {
                        vip,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The DataSet may be null if the reply carries none, since the reference cast lets
            // null through.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void CustomerVipExSelectSimpleByIDAsync(string vip, int returnId, string returnMessage) {
            this.CustomerVipExSelectSimpleByIDAsync(vip, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Starts the simple lookup without blocking. Its reply is reported through its own
        /// Completed event.
        /// </summary>
        public void CustomerVipExSelectSimpleByIDAsync(string vip, int returnId, string returnMessage, object userState) {
            if ((this.CustomerVipExSelectSimpleByIDOperationCompleted == null)) {
                this.CustomerVipExSelectSimpleByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipExSelectSimpleByIDOperationCompleted);
            }
            this.InvokeAsync("CustomerVipExSelectSimpleByID", new object[] {
                        vip,
                        returnId,
                        returnMessage}, this.CustomerVipExSelectSimpleByIDOperationCompleted, userState);
        }
        
        private void OnCustomerVipExSelectSimpleByIDOperationCompleted(object arg) {
            if ((this.CustomerVipExSelectSimpleByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerVipExSelectSimpleByIDCompleted(this, new CustomerVipExSelectSimpleByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A second lookup by vip with the same signature as the simple one. Only the action string
        /// and method name separate the two requests.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipExSelectByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CustomerVipExSelectByID(string vip, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("CustomerVipExSelectByID", new object[] {
                        vip,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void CustomerVipExSelectByIDAsync(string vip, int returnId, string returnMessage) {
            this.CustomerVipExSelectByIDAsync(vip, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Same three-argument layout as the blocking lookup, followed by the user state.
        /// </summary>
        public void CustomerVipExSelectByIDAsync(string vip, int returnId, string returnMessage, object userState) {
            if ((this.CustomerVipExSelectByIDOperationCompleted == null)) {
                this.CustomerVipExSelectByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipExSelectByIDOperationCompleted);
            }
            this.InvokeAsync("CustomerVipExSelectByID", new object[] {
                        vip,
                        returnId,
                        returnMessage}, this.CustomerVipExSelectByIDOperationCompleted, userState);
        }
        
        private void OnCustomerVipExSelectByIDOperationCompleted(object arg) {
            if ((this.CustomerVipExSelectByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerVipExSelectByIDCompleted(this, new CustomerVipExSelectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes by vip and returns an int taken from slot 0 of the reply, along with the ref
        /// pair.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipExDeleteByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CustomerVipExDeleteByID(string vip, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("CustomerVipExDeleteByID", new object[] {
                        vip,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Slot 0 is unboxed to int, so the reply must carry an integer there.
            return ((int)(results[0]));
        }
        
        public void CustomerVipExDeleteByIDAsync(string vip, int returnId, string returnMessage) {
            this.CustomerVipExDeleteByIDAsync(vip, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking. The int result arrives in
        /// CustomerVipExDeleteByIDCompletedEventArgs.
        /// </summary>
        public void CustomerVipExDeleteByIDAsync(string vip, int returnId, string returnMessage, object userState) {
            if ((this.CustomerVipExDeleteByIDOperationCompleted == null)) {
                this.CustomerVipExDeleteByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipExDeleteByIDOperationCompleted);
            }
            this.InvokeAsync("CustomerVipExDeleteByID", new object[] {
                        vip,
                        returnId,
                        returnMessage}, this.CustomerVipExDeleteByIDOperationCompleted, userState);
        }
        
        private void OnCustomerVipExDeleteByIDOperationCompleted(object arg) {
            if ((this.CustomerVipExDeleteByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerVipExDeleteByIDCompleted(this, new CustomerVipExDeleteByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the old and new vip values, two flags and a new password string, and returns a
        /// string from the server.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipExExchangeVip", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomerVipExExchangeVip(string oldvip, string newvip, bool updateInputDate, string newpassword, bool autoNewVipNo, ref int returnId, ref string returnMessage) {
            // The order is oldvip, newvip, updateInputDate, newpassword, autoNewVipNo, then the
            // ref pair. The two bools are separated by a string, so a slip in argument order can
            // still compile while sending mismatched values.
            object[] results = this.Invoke("CustomerVipExExchangeVip", new object[] {
                        oldvip,
                        newvip,
                        updateInputDate,
                        newpassword,
                        autoNewVipNo,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The string result is read from slot 0 after the ref values have been written back.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the overload that takes one, so the completion event for
        /// this call carries no caller-supplied state.
        /// </summary>
        public void CustomerVipExExchangeVipAsync(string oldvip, string newvip, bool updateInputDate, string newpassword, bool autoNewVipNo, int returnId, string returnMessage) {
            this.CustomerVipExExchangeVipAsync(oldvip, newvip, updateInputDate, newpassword, autoNewVipNo, returnId, returnMessage, null);
        }
    }
}
