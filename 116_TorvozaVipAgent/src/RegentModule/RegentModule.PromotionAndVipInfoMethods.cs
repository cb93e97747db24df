/*
 * Exposes a remote point-of-sale SOAP service as methods on a client proxy. The service covers
 * shop sales checks, check record counts, unknown user numbers, promotions, VIP consumption, check
 * integral amounts and VIP lookups. Blocking methods call Invoke and unpack the reply array: slot
 * 0 is the return value, and slots 1 and 2 are written back to the returnId and returnMessage ref
 * parameters. Asynchronous overloads call InvokeAsync with a completion delegate that is created
 * once and cached in a field. That delegate wraps the outcome in an operation-specific args object
 * and passes it to a handler field when one is set.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts IsExistsShopSalesByManualIdEx without blocking. The array order manualId,
        /// Customer_ID, IsCheck, returnId, returnMessage must match the service method's parameter
        /// order, because the values are matched to parameters by position. returnId and
        /// returnMessage go out as plain request values here, so their replies reach the caller
        /// only through the completion args.
        /// </summary>
        public void IsExistsShopSalesByManualIdExAsync(string manualId, string Customer_ID, bool IsCheck, int returnId, string returnMessage, object userState) {
            // Builds the completion delegate on the first call only and keeps it in the field, so
            // later calls on this proxy reuse the same instance.
            if ((this.IsExistsShopSalesByManualIdExOperationCompleted == null)) {
                this.IsExistsShopSalesByManualIdExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsShopSalesByManualIdExOperationCompleted);
            }
            // InvokeAsync returns at once. The cached delegate runs later when the reply arrives,
            // the call fails or it is cancelled. userState is not sent to the server; it is handed
            // back unchanged in the completion args so the caller can tell concurrent calls apart.
            this.InvokeAsync("IsExistsShopSalesByManualIdEx", new object[] {
                        manualId,
                        Customer_ID,
                        IsCheck,
                        returnId,
                        returnMessage}, this.IsExistsShopSalesByManualIdExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that InvokeAsync builds. The parameter is typed
        /// object because SendOrPostCallback takes object, so it is cast before use.
        /// </summary>
        private void OnIsExistsShopSalesByManualIdExOperationCompleted(object arg) {
            // When px is null nothing is raised, and the outcome of the call, including any Error,
            // goes unobserved.
            if ((this.px != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through as received. A
                // receiver has to check Error and Cancelled before relying on the results.
                this.px(this, new IsExistsShopSalesByManualIdExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute makes the proxy send the value of the member named
        /// CredentialSoapHeaderValue as a SOAP header on this request. Literal use with Wrapped
        /// style puts all parameters inside one request element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/IsExistsShopSalesByManualId2Ex", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsShopSalesByManualId2Ex(string manualId, string Customer_ID, ref int returnId, ref string returnMessage) {
            // Invoke blocks until the reply arrives and throws on a transport error or a SOAP
            // fault, in which case neither ref parameter is updated. The incoming returnId and
            // returnMessage values are also serialized into the request, not only read back.
            object[] results = this.Invoke("IsExistsShopSalesByManualId2Ex", new object[] {
                        manualId,
                        Customer_ID,
                        returnId,
                        returnMessage});
            // The reply array holds the return value first and then the ref parameters in
            // declaration order. For a reply of {true, 3, "ok"}, this method returns true, sets
            // returnId to 3 and sets returnMessage to "ok".
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // results[0] is unboxed last, so by the time the value is returned both ref parameters
            // already hold the server's values.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState. Two such calls in flight
        /// cannot be told apart by their user state.
        /// </summary>
        public void IsExistsShopSalesByManualId2ExAsync(string manualId, string Customer_ID, int returnId, string returnMessage) {
            this.IsExistsShopSalesByManualId2ExAsync(manualId, Customer_ID, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Same pattern as the blocking call, but returnId and returnMessage are taken by value.
        /// The server's replies for them arrive only in the completion args handled below.
        /// </summary>
        public void IsExistsShopSalesByManualId2ExAsync(string manualId, string Customer_ID, int returnId, string returnMessage, object userState) {
            if ((this.IsExistsShopSalesByManualId2ExOperationCompleted == null)) {
                this.IsExistsShopSalesByManualId2ExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsShopSalesByManualId2ExOperationCompleted);
            }
            // Parameter order here must stay the same as in the blocking method, since both target
            // the same service operation.
            this.InvokeAsync("IsExistsShopSalesByManualId2Ex", new object[] {
                        manualId,
                        Customer_ID,
                        returnId,
                        returnMessage}, this.IsExistsShopSalesByManualId2ExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after IsExistsShopSalesByManualId2Ex finishes. It does nothing unless py is set.
        /// </summary>
        private void OnIsExistsShopSalesByManualId2ExOperationCompleted(object arg) {
            if ((this.py != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results array with its error and cancel state. Slot 0 of Results
                // holds the boolean answer when no Error is set.
                this.py(this, new IsExistsShopSalesByManualId2ExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Attribute order does not matter. This operation carries the same credential header and
        /// wrapped literal style as the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetCheckGoodsRecCount", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public int GetCheckGoodsRecCount(string manualId, string Customer_ID, ref int returnId, ref string returnMessage) {
            // Sends manualId and Customer_ID together with the current returnId and returnMessage
            // values, and blocks for the count.
            object[] results = this.Invoke("GetCheckGoodsRecCount", new object[] {
                        manualId,
                        Customer_ID,
                        returnId,
                        returnMessage});
            // Unboxing requires results[1] to be a boxed int. A null slot would throw
            // NullReferenceException before returnMessage or the count is read.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The count comes from slot 0. For a reply of {12, 0, "done"}, the caller gets 12 with
            // returnId 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void GetCheckGoodsRecCountAsync(string manualId, string Customer_ID, int returnId, string returnMessage) {
            this.GetCheckGoodsRecCountAsync(manualId, Customer_ID, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use and then queues the GetCheckGoodsRecCount
        /// call.
        /// </summary>
        public void GetCheckGoodsRecCountAsync(string manualId, string Customer_ID, int returnId, string returnMessage, object userState) {
            if ((this.GetCheckGoodsRecCountOperationCompleted == null)) {
                this.GetCheckGoodsRecCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckGoodsRecCountOperationCompleted);
            }
            // The four values go in the same positions as in the blocking GetCheckGoodsRecCount,
            // which the service expects.
            this.InvokeAsync("GetCheckGoodsRecCount", new object[] {
                        manualId,
                        Customer_ID,
                        returnId,
                        returnMessage}, this.GetCheckGoodsRecCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetCheckGoodsRecCount. It raises pz only when pz is set.
        /// </summary>
        private void OnGetCheckGoodsRecCountOperationCompleted(object arg) {
            if ((this.pz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The count sits in slot 0 of Results, while returnId and returnMessage follow in
                // slots 1 and 2 as in the blocking form.
                this.pz(this, new GetCheckGoodsRecCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as GetCheckGoodsRecCount, but it targets the detail record count operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetCheckDetailRecCount", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCheckDetailRecCount(string manualId, string Customer_ID, ref int returnId, ref string returnMessage) {
            // Blocks until the service replies. A fault surfaces as an exception, and the ref
            // parameters are left unchanged.
            object[] results = this.Invoke("GetCheckDetailRecCount", new object[] {
                        manualId,
                        Customer_ID,
                        returnId,
                        returnMessage});
            // Writes the service status code and message back into the caller's variables before
            // the count is returned.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // For a reply of {4, 1, "partial"}, the method returns 4, and the caller sees returnId
            // 1 and returnMessage "partial".
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCheckDetailRecCountAsync(string manualId, string Customer_ID, int returnId, string returnMessage) {
            this.GetCheckDetailRecCountAsync(manualId, Customer_ID, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once per proxy and then starts the non-blocking call.
        /// </summary>
        public void GetCheckDetailRecCountAsync(string manualId, string Customer_ID, int returnId, string returnMessage, object userState) {
            if ((this.GetCheckDetailRecCountOperationCompleted == null)) {
                this.GetCheckDetailRecCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckDetailRecCountOperationCompleted);
            }
            // Argument positions must match the blocking GetCheckDetailRecCount exactly.
            this.InvokeAsync("GetCheckDetailRecCount", new object[] {
                        manualId,
                        Customer_ID,
                        returnId,
                        returnMessage}, this.GetCheckDetailRecCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetCheckDetailRecCount. The outcome is handed to qa only when qa is set.
        /// </summary>
        private void OnGetCheckDetailRecCountOperationCompleted(object arg) {
            if ((this.qa != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel with the results, so a failed call still reaches qa
                // instead of throwing here.
                this.qa(this, new GetCheckDetailRecCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DataSet rather than scalar identifiers. The DataSet is serialized as XML inside
        /// the wrapped request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetNotExistsUserNo", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetNotExistsUserNo(System.Data.DataSet dsUser, ref int returnId, ref string returnMessage) {
            // dsUser is the only business argument. returnId and returnMessage follow it at
            // positions 1 and 2 of the request, which here match their reply slots.
            object[] results = this.Invoke("GetNotExistsUserNo", new object[] {
                        dsUser,
                        returnId,
                        returnMessage});
            // Status code and message are written back before the DataSet is returned.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Casting a null slot to DataSet yields null rather than throwing, so callers must
            // handle a null result even when no exception occurs.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetNotExistsUserNoAsync(System.Data.DataSet dsUser, int returnId, string returnMessage) {
            this.GetNotExistsUserNoAsync(dsUser, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the completion delegate, then queues GetNotExistsUserNo.
        /// </summary>
        public void GetNotExistsUserNoAsync(System.Data.DataSet dsUser, int returnId, string returnMessage, object userState) {
            if ((this.GetNotExistsUserNoOperationCompleted == null)) {
                this.GetNotExistsUserNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotExistsUserNoOperationCompleted);
            }
            // dsUser is serialized when the request is built, so later changes to the same DataSet
            // object may or may not be sent, depending on when that happens.
            this.InvokeAsync("GetNotExistsUserNo", new object[] {
                        dsUser,
                        returnId,
                        returnMessage}, this.GetNotExistsUserNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetNotExistsUserNo. It raises qb when qb is set.
        /// </summary>
        private void OnGetNotExistsUserNoOperationCompleted(object arg) {
            if ((this.qb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Slot 0 of Results holds the returned DataSet, or null if the service sent none.
                this.qb(this, new GetNotExistsUserNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a customer id and a DataSet of goods and returns a DataSet from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetPromotionList", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetPromotionList(string customer_ID, System.Data.DataSet dsGoods, ref int returnId, ref string returnMessage) {
            // Argument order is customer_ID, dsGoods, returnId, returnMessage. Reordering breaks
            // the positional match with the service method.
            object[] results = this.Invoke("GetPromotionList", new object[] {
                        customer_ID,
                        dsGoods,
                        returnId,
                        returnMessage});
            // Reply slots are independent of request positions. returnId is at request position 2
            // but at reply slot 1.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the DataSet from slot 0, which may be null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPromotionListAsync(string customer_ID, System.Data.DataSet dsGoods, int returnId, string returnMessage) {
            this.GetPromotionListAsync(customer_ID, dsGoods, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use and then starts GetPromotionList.
        /// </summary>
        public void GetPromotionListAsync(string customer_ID, System.Data.DataSet dsGoods, int returnId, string returnMessage, object userState) {
            if ((this.GetPromotionListOperationCompleted == null)) {
                this.GetPromotionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPromotionListOperationCompleted);
            }
            // Same four values in the same order as the blocking GetPromotionList.
            this.InvokeAsync("GetPromotionList", new object[] {
                        customer_ID,
                        dsGoods,
                        returnId,
                        returnMessage}, this.GetPromotionListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetPromotionList. It does nothing when qc is null.
        /// </summary>
        private void OnGetPromotionListOperationCompleted(object arg) {
            if ((this.qc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands qc the results together with any error or cancellation.
                this.qc(this, new GetPromotionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same lookup without a goods DataSet; only the customer id is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetPromotionListByCustomerID", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetPromotionListByCustomerID(string customer_ID, ref int returnId, ref string returnMessage) {
            // Request positions are customer_ID, returnId, returnMessage, and the reply adds the
            // DataSet in front.
            object[] results = this.Invoke("GetPromotionListByCustomerID", new object[] {
                        customer_ID,
                        returnId,
                        returnMessage});
            // Copies the service status into the caller's variables.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns slot 0 as a DataSet. A null slot gives a null result.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPromotionListByCustomerIDAsync(string customer_ID, int returnId, string returnMessage) {
            this.GetPromotionListByCustomerIDAsync(customer_ID, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once, then queues GetPromotionListByCustomerID.
        /// </summary>
        public void GetPromotionListByCustomerIDAsync(string customer_ID, int returnId, string returnMessage, object userState) {
            if ((this.GetPromotionListByCustomerIDOperationCompleted == null)) {
                this.GetPromotionListByCustomerIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPromotionListByCustomerIDOperationCompleted);
            }
            // The three values keep the same order as in the blocking call.
            this.InvokeAsync("GetPromotionListByCustomerID", new object[] {
                        customer_ID,
                        returnId,
                        returnMessage}, this.GetPromotionListByCustomerIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetPromotionListByCustomerID. It raises qd when qd is set.
        /// </summary>
        private void OnGetPromotionListByCustomerIDOperationCompleted(object arg) {
            if ((this.qd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw reply so qd can read the DataSet, status code and message from one
                // object.
                this.qd(this, new GetPromotionListByCustomerIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two DataSets, goods and promotions, along with the customer id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetPromotionDetailList", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPromotionDetailList(string customer_ID, System.Data.DataSet dsGoods, System.Data.DataSet dsPromo, ref int returnId, ref string returnMessage) {
            // Five request positions: customer_ID, dsGoods, dsPromo, returnId, returnMessage.
            // returnId is at position 3 here but is read back from reply slot 1.
            object[] results = this.Invoke("GetPromotionDetailList", new object[] {
                        customer_ID,
                        dsGoods,
                        dsPromo,
                        returnId,
                        returnMessage});
            // For a reply of {ds, 2, "no match"}, returnId becomes 2 and returnMessage becomes "no
            // match".
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The returned DataSet is a separate object built from the reply XML, not one of the
            // DataSets that were sent.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPromotionDetailListAsync(string customer_ID, System.Data.DataSet dsGoods, System.Data.DataSet dsPromo, int returnId, string returnMessage) {
            this.GetPromotionDetailListAsync(customer_ID, dsGoods, dsPromo, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Creates the completion delegate on first use, then starts GetPromotionDetailList.
        /// </summary>
        public void GetPromotionDetailListAsync(string customer_ID, System.Data.DataSet dsGoods, System.Data.DataSet dsPromo, int returnId, string returnMessage, object userState) {
            if ((this.GetPromotionDetailListOperationCompleted == null)) {
                this.GetPromotionDetailListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPromotionDetailListOperationCompleted);
            }
            // Both DataSets are serialized into the request at call time.
            this.InvokeAsync("GetPromotionDetailList", new object[] {
                        customer_ID,
                        dsGoods,
                        dsPromo,
                        returnId,
                        returnMessage}, this.GetPromotionDetailListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetPromotionDetailList. It raises qe when qe is set.
        /// </summary>
        private void OnGetPromotionDetailListOperationCompleted(object arg) {
            if ((this.qe != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes qe the results along with error, cancel state and the caller's userState.
                this.qe(this, new GetPromotionDetailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries by three text fields plus a date range. Both DateTime values are serialized as
        /// XML date-time values.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetVipConsume", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipConsume(string vipID, string vipName, string vipMobile, System.DateTime dtBegin, System.DateTime dtEnd, ref int returnId, ref string returnMessage) {
            // Order is vipID, vipName, vipMobile, dtBegin, dtEnd, returnId, returnMessage.
            // Swapping dtBegin and dtEnd would silently send the range reversed.
            object[] results = this.Invoke("GetVipConsume", new object[] {
                        vipID,
                        vipName,
                        vipMobile,
                        dtBegin,
                        dtEnd,
                        returnId,
                        returnMessage});
            // returnId is at request position 5 but is read from reply slot 1, because the reply
            // starts with the return value.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the DataSet from slot 0. A null slot gives a null result.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetVipConsumeAsync(string vipID, string vipName, string vipMobile, System.DateTime dtBegin, System.DateTime dtEnd, int returnId, string returnMessage) {
            this.GetVipConsumeAsync(vipID, vipName, vipMobile, dtBegin, dtEnd, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Caches the completion delegate, then queues GetVipConsume with the same seven values.
        /// </summary>
        public void GetVipConsumeAsync(string vipID, string vipName, string vipMobile, System.DateTime dtBegin, System.DateTime dtEnd, int returnId, string returnMessage, object userState) {
            if ((this.GetVipConsumeOperationCompleted == null)) {
                this.GetVipConsumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipConsumeOperationCompleted);
            }
            // The date range is passed in the same positions as in the blocking GetVipConsume.
            this.InvokeAsync("GetVipConsume", new object[] {
                        vipID,
                        vipName,
                        vipMobile,
                        dtBegin,
                        dtEnd,
                        returnId,
                        returnMessage}, this.GetVipConsumeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetVipConsume. It raises qf when qf is set.
        /// </summary>
        private void OnGetVipConsumeOperationCompleted(object arg) {
            if ((this.qf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Slot 0 of Results holds the DataSet, and slots 1 and 2 hold the status code and
                // message.
                this.qf(this, new GetVipConsumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a decimal for one check identifier.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetCheckIntegralAmount", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetCheckIntegralAmount(string checkID, ref int returnId, ref string returnMessage) {
            // Sends checkID with the current returnId and returnMessage, and blocks for the reply.
            object[] results = this.Invoke("GetCheckIntegralAmount", new object[] {
                        checkID,
                        returnId,
                        returnMessage});
            // Unboxing to int needs a boxed int in slot 1. A null slot throws
            // NullReferenceException.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxing slot 0 to decimal requires a boxed decimal. For a reply of {12.50m, 0,
            // "ok"}, the method returns 12.50.
            return ((decimal)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCheckIntegralAmountAsync(string checkID, int returnId, string returnMessage) {
            this.GetCheckIntegralAmountAsync(checkID, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once and then starts GetCheckIntegralAmount.
        /// </summary>
        public void GetCheckIntegralAmountAsync(string checkID, int returnId, string returnMessage, object userState) {
            if ((this.GetCheckIntegralAmountOperationCompleted == null)) {
                this.GetCheckIntegralAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckIntegralAmountOperationCompleted);
            }
            // Same three request values, in the same order as the blocking form.
            this.InvokeAsync("GetCheckIntegralAmount", new object[] {
                        checkID,
                        returnId,
                        returnMessage}, this.GetCheckIntegralAmountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetCheckIntegralAmount. It raises qg when qg is set.
        /// </summary>
        private void OnGetCheckIntegralAmountOperationCompleted(object arg) {
            if ((this.qg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes qg the decimal in slot 0 together with status, error and cancel state.
                this.qg(this, new GetCheckIntegralAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as GetCheckIntegralAmount, but the check is identified by manualID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetCheckIntegralAmountByManualID", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public decimal GetCheckIntegralAmountByManualID(string manualID, ref int returnId, ref string returnMessage) {
            // Blocks for the reply. A fault throws, and the ref parameters are left unchanged.
            object[] results = this.Invoke("GetCheckIntegralAmountByManualID", new object[] {
                        manualID,
                        returnId,
                        returnMessage});
            // Writes the status code and message back before returning the amount.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the decimal from slot 0.
            return ((decimal)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCheckIntegralAmountByManualIDAsync(string manualID, int returnId, string returnMessage) {
            this.GetCheckIntegralAmountByManualIDAsync(manualID, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Lazily builds the completion delegate, then queues GetCheckIntegralAmountByManualID.
        /// </summary>
        public void GetCheckIntegralAmountByManualIDAsync(string manualID, int returnId, string returnMessage, object userState) {
            if ((this.GetCheckIntegralAmountByManualIDOperationCompleted == null)) {
                this.GetCheckIntegralAmountByManualIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckIntegralAmountByManualIDOperationCompleted);
            }
            // manualID comes first, then returnId and returnMessage, as in the blocking form.
            this.InvokeAsync("GetCheckIntegralAmountByManualID", new object[] {
                        manualID,
                        returnId,
                        returnMessage}, this.GetCheckIntegralAmountByManualIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetCheckIntegralAmountByManualID. It raises qh when qh is set.
        /// </summary>
        private void OnGetCheckIntegralAmountByManualIDOperationCompleted(object arg) {
            if ((this.qh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply for qh without reading it, so an Error here does not throw.
                this.qh(this, new GetCheckIntegralAmountByManualIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up VIP records by four text fields and returns a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetVipInfo", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipInfo(string vipID, string vipName, string vipTel, string vipMobile, ref int returnId, ref string returnMessage) {
            // Order is vipID, vipName, vipTel, vipMobile, then returnId and returnMessage.
            // Swapping vipTel and vipMobile would send each value as the other field.
            object[] results = this.Invoke("GetVipInfo", new object[] {
                        vipID,
                        vipName,
                        vipTel,
                        vipMobile,
                        returnId,
                        returnMessage});
            // Copies the service status into the caller's variables.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the DataSet from slot 0, or null if the reply held none.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetVipInfoAsync(string vipID, string vipName, string vipTel, string vipMobile, int returnId, string returnMessage) {
            this.GetVipInfoAsync(vipID, vipName, vipTel, vipMobile, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once, then starts GetVipInfo.
        /// </summary>
        public void GetVipInfoAsync(string vipID, string vipName, string vipTel, string vipMobile, int returnId, string returnMessage, object userState) {
            if ((this.GetVipInfoOperationCompleted == null)) {
                this.GetVipInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipInfoOperationCompleted);
            }
            // The six values keep the blocking method's order.
            this.InvokeAsync("GetVipInfo", new object[] {
                        vipID,
                        vipName,
                        vipTel,
                        vipMobile,
                        returnId,
                        returnMessage}, this.GetVipInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetVipInfo. It raises qi when qi is set.
        /// </summary>
        private void OnGetVipInfoOperationCompleted(object arg) {
            if ((this.qi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes qi the results, error, cancel state and userState.
                this.qi(this, new GetVipInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends the GetVipInfo lookup with a userNo value, placed after the four contact fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetVipInfoByUserNo", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipInfoByUserNo(string vipID, string vipName, string vipTel, string vipMobile, string userNo, ref int returnId, ref string returnMessage) {
            // userNo sits at position 4, ahead of returnId and returnMessage.
            object[] results = this.Invoke("GetVipInfoByUserNo", new object[] {
                        vipID,
                        vipName,
                        vipTel,
                        vipMobile,
                        userNo,
                        returnId,
                        returnMessage});
            // returnId is sent at position 5 but read back from reply slot 1.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the DataSet from slot 0, which may be null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetVipInfoByUserNoAsync(string vipID, string vipName, string vipTel, string vipMobile, string userNo, int returnId, string returnMessage) {
            this.GetVipInfoByUserNoAsync(vipID, vipName, vipTel, vipMobile, userNo, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Caches the completion delegate and starts GetVipInfoByUserNo with the same seven values.
        /// </summary>
        public void GetVipInfoByUserNoAsync(string vipID, string vipName, string vipTel, string vipMobile, string userNo, int returnId, string returnMessage, object userState) {
            if ((this.GetVipInfoByUserNoOperationCompleted == null)) {
                this.GetVipInfoByUserNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipInfoByUserNoOperationCompleted);
            }
            // Argument order matches the blocking GetVipInfoByUserNo.
            this.InvokeAsync("GetVipInfoByUserNo", new object[] {
                        vipID,
                        vipName,
                        vipTel,
                        vipMobile,
                        userNo,
                        returnId,
                        returnMessage}, this.GetVipInfoByUserNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for GetVipInfoByUserNo. It raises qj when qj is set.
        /// </summary>
        private void OnGetVipInfoByUserNoOperationCompleted(object arg) {
            if ((this.qj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes qj the DataSet in slot 0 along with status, error and cancel state.
                this.qj(this, new GetVipInfoByUserNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The widest lookup: the GetVipInfoByUserNo fields plus customerId and idCard, with seven
        /// text inputs in total.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetVipInfoByCustomerId", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipInfoByCustomerId(string vipID, string vipName, string vipTel, string vipMobile, string userNo, string customerId, string idCard, ref int returnId, ref string returnMessage) {
            // Nine request positions. returnId is at position 7 and returnMessage at position 8.
            object[] results = this.Invoke("GetVipInfoByCustomerId", new object[] {
                        vipID,
                        vipName,
                        vipTel,
                        vipMobile,
                        userNo,
                        customerId,
                        idCard,
                        returnId,
                        returnMessage});
            // Despite position 7 in the request, returnId comes back in slot 1, because only the
            // return value and the two ref parameters form the reply. For {ds, 0, "ok"}, returnId
            // becomes 0.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the DataSet from slot 0. A null slot gives a null result.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards all nine values with a null userState to the overload that accepts userState.
        /// </summary>
        public void GetVipInfoByCustomerIdAsync(string vipID, string vipName, string vipTel, string vipMobile, string userNo, string customerId, string idCard, int returnId, string returnMessage) {
            this.GetVipInfoByCustomerIdAsync(vipID, vipName, vipTel, vipMobile, userNo, customerId, idCard, returnId, returnMessage, null);
        }
    }
}
