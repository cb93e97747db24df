/*
 * Exposes remote SOAP operations as methods on a SoapHttpClientProtocol proxy. Each operation has
 * a blocking method and, for most, a pair of async overloads. The blocking method packs its
 * arguments into an object array in signature order and calls Invoke. It then unpacks the response
 * array, where index 0 holds the return value and later indexes hold the ref and out parameters in
 * declaration order. The async overloads call InvokeAsync with a per-operation SendOrPostCallback
 * field that is created on first use, and a private handler turns the completion into that
 * operation's Completed event. A caller sees async results only if a handler is attached to the
 * matching event before the call completes.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetVipInfoByCustomerIdAsync(string vipID, string vipName, string vipTel, string vipMobile, string userNo, string customerId, string idCard, int returnId, string returnMessage, object userState) {
            // The callback delegate is built only on the first async call of this operation and
            // then kept in its field. Every later call reuses the same SendOrPostCallback, so this
            // check must stay in front of InvokeAsync.
            if ((this.GetVipInfoByCustomerIdOperationCompleted == null)) {
                this.GetVipInfoByCustomerIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipInfoByCustomerIdOperationCompleted);
            }
            // InvokeAsync returns at once. returnId and returnMessage are taken by value here
            // because an async call cannot write back ref arguments; their response values reach
            // the caller only through the completion event args. userState travels with the call
            // and comes back in those args, so a caller can match a completion to its request.
            this.InvokeAsync("GetVipInfoByCustomerId", new object[] {
                        vipID,
                        vipName,
                        vipTel,
                        vipMobile,
                        userNo,
                        customerId,
                        idCard,
                        returnId,
                        returnMessage}, this.GetVipInfoByCustomerIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the stored SendOrPostCallback when the async call ends. arg is always the
        /// library's InvokeCompletedEventArgs, which carries the raw response array, any exception,
        /// the cancel flag and the caller's userState.
        /// </summary>
        private void OnGetVipInfoByCustomerIdOperationCompleted(object arg) {
            // If nobody has subscribed, the completion is dropped without a trace. That includes a
            // failed call, because its Error is never surfaced anywhere else.
            if ((this.GetVipInfoByCustomerIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed on uninterpreted, together with Error, Cancelled
                // and UserState. It is wrapped in the operation's own event args type, and the
                // sender is this proxy instance.
                this.GetVipInfoByCustomerIdCompleted(this, new GetVipInfoByCustomerIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/GetSPromoTokenCoilAmount", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetSPromoTokenCoilAmount(string customer_ID, decimal amount, ref int returnId, ref string returnMessage) {
            // Invoke blocks until the response arrives and maps array elements to the method's
            // parameters by position, so this order must match the signature. The ref values go
            // out with whatever the caller holds now. If the service answers with a fault or the
            // transport fails, Invoke throws and the assignments below never run, so returnId and
            // returnMessage keep their incoming values.
            object[] results = this.Invoke("GetSPromoTokenCoilAmount", new object[] {
                        customer_ID,
                        amount,
                        returnId,
                        returnMessage});
            // The response array puts the return value first, then the ref parameters in
            // declaration order. For a response array of {25.00m, 0, "ok"}, returnId becomes 0,
            // returnMessage becomes "ok" and the method returns 25.00.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // This is an unboxing cast, so results[0] must hold a boxed decimal. A null or a value
            // of another type throws instead of converting.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void GetSPromoTokenCoilAmountAsync(string customer_ID, decimal amount, int returnId, string returnMessage) {
            // Forwards with a null userState. Completions started through this overload therefore
            // all carry the same null state and can't be told apart by it.
            this.GetSPromoTokenCoilAmountAsync(customer_ID, amount, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetSPromoTokenCoilAmountAsync(string customer_ID, decimal amount, int returnId, string returnMessage, object userState) {
            // The callback is lazily created once per proxy instance, the same as for the other
            // operations.
            if ((this.GetSPromoTokenCoilAmountOperationCompleted == null)) {
                this.GetSPromoTokenCoilAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSPromoTokenCoilAmountOperationCompleted);
            }
            // The four request values mirror the synchronous call's order. The response values
            // come back only through the GetSPromoTokenCoilAmountCompleted event.
            this.InvokeAsync("GetSPromoTokenCoilAmount", new object[] {
                        customer_ID,
                        amount,
                        returnId,
                        returnMessage}, this.GetSPromoTokenCoilAmountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of GetSPromoTokenCoilAmountAsync, and only raises the event if a
        /// handler is attached.
        /// </summary>
        private void OnGetSPromoTokenCoilAmountOperationCompleted(object arg) {
            if ((this.GetSPromoTokenCoilAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The response array is passed on as is, in the same layout the synchronous method
                // reads: the amount first, then returnId and returnMessage.
                this.GetSPromoTokenCoilAmountCompleted(this, new GetSPromoTokenCoilAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/GetReturnTokenCoilAmount", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetReturnTokenCoilAmount(string customer_ID, string tokenCoilID, ref int returnId, ref string returnMessage, out string retInfo) {
            // retInfo is an out parameter, so it is not part of the request. Only four values are
            // sent, even though the response carries one more.
            object[] results = this.Invoke("GetReturnTokenCoilAmount", new object[] {
                        customer_ID,
                        tokenCoilID,
                        returnId,
                        returnMessage});
            // The response has four elements: the amount at 0, returnId at 1, returnMessage at 2
            // and retInfo at 3. A trace of {10m, 0, "ok", "x"} yields returnId 0, returnMessage
            // "ok", retInfo "x" and a return of 10.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // retInfo is assigned only after a successful Invoke. If Invoke throws, the out
            // parameter is never definitely assigned, but the exception leaves the method before
            // that matters.
            retInfo = ((string)(results[3]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void GetReturnTokenCoilAmountAsync(string customer_ID, string tokenCoilID, int returnId, string returnMessage) {
            // The async overloads have no out slot, so a caller gets retInfo only from the
            // completion event args.
            this.GetReturnTokenCoilAmountAsync(customer_ID, tokenCoilID, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetReturnTokenCoilAmountAsync(string customer_ID, string tokenCoilID, int returnId, string returnMessage, object userState) {
            // The callback is created on the first async GetReturnTokenCoilAmount call and reused
            // afterwards.
            if ((this.GetReturnTokenCoilAmountOperationCompleted == null)) {
                this.GetReturnTokenCoilAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReturnTokenCoilAmountOperationCompleted);
            }
            // As in the synchronous method, retInfo is absent from the request array.
            this.InvokeAsync("GetReturnTokenCoilAmount", new object[] {
                        customer_ID,
                        tokenCoilID,
                        returnId,
                        returnMessage}, this.GetReturnTokenCoilAmountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the library completion into the GetReturnTokenCoilAmountCompleted event, and
        /// does nothing when no handler is attached.
        /// </summary>
        private void OnGetReturnTokenCoilAmountOperationCompleted(object arg) {
            if ((this.GetReturnTokenCoilAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw array here still has four elements, retInfo included. How it is exposed
                // depends on the event args type.
                this.GetReturnTokenCoilAmountCompleted(this, new GetReturnTokenCoilAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/UpdateReturnCheckID", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateReturnCheckID(string checkID, System.Data.DataSet dsTokenCoil, ref int returnId, ref string returnMessage) {
            // dsTokenCoil is sent as a serialized snapshot of the DataSet. It is not a ref
            // parameter, so nothing the service does changes the caller's object.
            object[] results = this.Invoke("UpdateReturnCheckID", new object[] {
                        checkID,
                        dsTokenCoil,
                        returnId,
                        returnMessage});
            // returnId and returnMessage sit at indexes 1 and 2 after the string result at 0, in
            // the same layout as the other calls.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Casting to string does not fail on null. If the response carries no value, the
            // method returns null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateReturnCheckIDAsync(string checkID, System.Data.DataSet dsTokenCoil, int returnId, string returnMessage) {
            // Forwards with a null userState, so completions from this overload carry no caller
            // token.
            this.UpdateReturnCheckIDAsync(checkID, dsTokenCoil, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void UpdateReturnCheckIDAsync(string checkID, System.Data.DataSet dsTokenCoil, int returnId, string returnMessage, object userState) {
            // The delegate is lazily created and then shared by every UpdateReturnCheckID async
            // call on this instance.
            if ((this.UpdateReturnCheckIDOperationCompleted == null)) {
                this.UpdateReturnCheckIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateReturnCheckIDOperationCompleted);
            }
            // The DataSet is serialized when the request is sent. Changing dsTokenCoil after this
            // call returns may race with that serialization.
            this.InvokeAsync("UpdateReturnCheckID", new object[] {
                        checkID,
                        dsTokenCoil,
                        returnId,
                        returnMessage}, this.UpdateReturnCheckIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateReturnCheckIDCompleted only when it has subscribers.
        /// </summary>
        private void OnUpdateReturnCheckIDOperationCompleted(object arg) {
            if ((this.UpdateReturnCheckIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed along unchanged. A handler should check them
                // before it reads any result.
                this.UpdateReturnCheckIDCompleted(this, new UpdateReturnCheckIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/ScBackstoreSave", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ScBackstoreSave(System.Data.DataSet ds, bool isModify, string billId, ref int returnId, ref string returnMessage) {
            // Five values are sent in this exact order: the DataSet, the isModify flag, billId,
            // then the two ref values. Reordering the array would bind them to the wrong
            // parameters.
            object[] results = this.Invoke("ScBackstoreSave", new object[] {
                        ds,
                        isModify,
                        billId,
                        returnId,
                        returnMessage});
            // A string result at index 0 is followed by returnId and returnMessage. With a
            // response of {"B1", 0, "ok"}, the method returns "B1".
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The cast passes null through, so a missing result surfaces as a null return rather
            // than an exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ScBackstoreSaveAsync(System.Data.DataSet ds, bool isModify, string billId, int returnId, string returnMessage) {
            // Supplies null as userState and defers all work to the six-argument overload.
            this.ScBackstoreSaveAsync(ds, isModify, billId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void ScBackstoreSaveAsync(System.Data.DataSet ds, bool isModify, string billId, int returnId, string returnMessage, object userState) {
            // The callback field is filled once per proxy instance.
            if ((this.ScBackstoreSaveOperationCompleted == null)) {
                this.ScBackstoreSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScBackstoreSaveOperationCompleted);
            }
            // The request array must stay in the same order as the synchronous ScBackstoreSave
            // request.
            this.InvokeAsync("ScBackstoreSave", new object[] {
                        ds,
                        isModify,
                        billId,
                        returnId,
                        returnMessage}, this.ScBackstoreSaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when ScBackstoreSaveAsync completes.
        /// </summary>
        private void OnScBackstoreSaveOperationCompleted(object arg) {
            if ((this.ScBackstoreSaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event receives the whole response array, including returnId and
                // returnMessage at indexes 1 and 2.
                this.ScBackstoreSaveCompleted(this, new ScBackstoreSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/ScBackstoreFind", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ScBackstoreFind(System.Data.DataSet dsFindCondition, ref int returnId, ref string returnMessage) {
            // The find conditions travel as a DataSet, and a DataSet comes back as the result at
            // index 0.
            object[] results = this.Invoke("ScBackstoreFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage});
            // returnId and returnMessage are read before the DataSet is cast, so a bad value at
            // index 1 throws before the result is touched.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null element gives a null DataSet rather than an exception, so callers should
            // check the result before they use its tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ScBackstoreFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.ScBackstoreFindAsync(dsFindCondition, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void ScBackstoreFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage, object userState) {
            // The ScBackstoreFind completion delegate is created on first use and then reused.
            if ((this.ScBackstoreFindOperationCompleted == null)) {
                this.ScBackstoreFindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScBackstoreFindOperationCompleted);
            }
            // The same three-value request as the synchronous find.
            this.InvokeAsync("ScBackstoreFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage}, this.ScBackstoreFindOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the library completion into ScBackstoreFindCompleted, and does nothing without
        /// subscribers.
        /// </summary>
        private void OnScBackstoreFindOperationCompleted(object arg) {
            if ((this.ScBackstoreFindCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScBackstoreFindCompleted(this, new ScBackstoreFindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/ScBackstoreSelectByID", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ScBackstoreSelectByID(string id, ref int returnId, ref string returnMessage) {
            // Sends only the id plus the two ref values, and gets back a DataSet at index 0.
            object[] results = this.Invoke("ScBackstoreSelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage});
            // The status values are taken from the fixed positions 1 and 2 of the response.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The cast lets a null DataSet through unchanged.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ScBackstoreSelectByIDAsync(string id, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.ScBackstoreSelectByIDAsync(id, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void ScBackstoreSelectByIDAsync(string id, int returnId, string returnMessage, object userState) {
            // The callback is lazily created for this operation.
            if ((this.ScBackstoreSelectByIDOperationCompleted == null)) {
                this.ScBackstoreSelectByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScBackstoreSelectByIDOperationCompleted);
            }
            // The request array is the same as in the synchronous ScBackstoreSelectByID.
            this.InvokeAsync("ScBackstoreSelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.ScBackstoreSelectByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ScBackstoreSelectByIDCompleted when a handler exists.
        /// </summary>
        private void OnScBackstoreSelectByIDOperationCompleted(object arg) {
            if ((this.ScBackstoreSelectByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScBackstoreSelectByIDCompleted(this, new ScBackstoreSelectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/ScBackstoreDeleteByID", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ScBackstoreDeleteByID(string id, ref int returnId, ref string returnMessage) {
            // Sends the id with the two ref values. The int result comes back at index 0.
            object[] results = this.Invoke("ScBackstoreDeleteByID", new object[] {
                        id,
                        returnId,
                        returnMessage});
            // returnId is unboxed from index 1. A null there would throw a NullReferenceException,
            // because an int cannot hold null.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The int result is unboxed the same way, so a nil response element throws here
            // instead of returning 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ScBackstoreDeleteByIDAsync(string id, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.ScBackstoreDeleteByIDAsync(id, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void ScBackstoreDeleteByIDAsync(string id, int returnId, string returnMessage, object userState) {
            // The delegate is built once per instance, on the first async call of
            // ScBackstoreDeleteByID.
            if ((this.ScBackstoreDeleteByIDOperationCompleted == null)) {
                this.ScBackstoreDeleteByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScBackstoreDeleteByIDOperationCompleted);
            }
            // The request layout matches the synchronous delete.
            this.InvokeAsync("ScBackstoreDeleteByID", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.ScBackstoreDeleteByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ScBackstoreDeleteByIDCompleted only when someone is subscribed.
        /// </summary>
        private void OnScBackstoreDeleteByIDOperationCompleted(object arg) {
            if ((this.ScBackstoreDeleteByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScBackstoreDeleteByIDCompleted(this, new ScBackstoreDeleteByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/ScBackstorePost", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ScBackstorePost(string id, string userId, bool post, ref int returnId, ref string returnMessage) {
            // Sends five values: id, userId, the post flag, and then the ref values. The bool is
            // serialized as part of the wrapped request body.
            object[] results = this.Invoke("ScBackstorePost", new object[] {
                        id,
                        userId,
                        post,
                        returnId,
                        returnMessage});
            // The response layout is the int result at 0, returnId at 1 and returnMessage at 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The unboxing cast needs a boxed int at index 0, or it throws.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ScBackstorePostAsync(string id, string userId, bool post, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.ScBackstorePostAsync(id, userId, post, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void ScBackstorePostAsync(string id, string userId, bool post, int returnId, string returnMessage, object userState) {
            // The ScBackstorePost callback is created on first use.
            if ((this.ScBackstorePostOperationCompleted == null)) {
                this.ScBackstorePostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScBackstorePostOperationCompleted);
            }
            // The same five-value request as the synchronous post call.
            this.InvokeAsync("ScBackstorePost", new object[] {
                        id,
                        userId,
                        post,
                        returnId,
                        returnMessage}, this.ScBackstorePostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the completion to ScBackstorePostCompleted.
        /// </summary>
        private void OnScBackstorePostOperationCompleted(object arg) {
            if ((this.ScBackstorePostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScBackstorePostCompleted(this, new ScBackstorePostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/ScBackstoreGetPrintDataByID", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ScBackstoreGetPrintDataByID(string id, ref int returnId, ref string returnMessage) {
            // Has the same request shape as ScBackstoreSelectByID, but targets a different
            // operation name and SOAP action.
            object[] results = this.Invoke("ScBackstoreGetPrintDataByID", new object[] {
                        id,
                        returnId,
                        returnMessage});
            // The status values are read from indexes 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null result passes through the cast as a null DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ScBackstoreGetPrintDataByIDAsync(string id, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.ScBackstoreGetPrintDataByIDAsync(id, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void ScBackstoreGetPrintDataByIDAsync(string id, int returnId, string returnMessage, object userState) {
            // The callback for this operation is created once and then reused.
            if ((this.ScBackstoreGetPrintDataByIDOperationCompleted == null)) {
                this.ScBackstoreGetPrintDataByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScBackstoreGetPrintDataByIDOperationCompleted);
            }
            // Sends the same three values as the synchronous variant.
            this.InvokeAsync("ScBackstoreGetPrintDataByID", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.ScBackstoreGetPrintDataByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ScBackstoreGetPrintDataByIDCompleted when subscribed.
        /// </summary>
        private void OnScBackstoreGetPrintDataByIDOperationCompleted(object arg) {
            if ((this.ScBackstoreGetPrintDataByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScBackstoreGetPrintDataByIDCompleted(this, new ScBackstoreGetPrintDataByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/GetUsableStockByCustomerRepOfficeID", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetUsableStockByCustomerRepOfficeID(string userNo, string customer_id, string barcode, string goods_no, string colorid, string glong, string size, ref int returnId, ref string returnMessage) {
            // Nine values are sent: seven string filters in signature order, then the two ref
            // values. Because binding is positional, swapping any two filters in this array would
            // silently query with the wrong fields.
            object[] results = this.Invoke("GetUsableStockByCustomerRepOfficeID", new object[] {
                        userNo,
                        customer_id,
                        barcode,
                        goods_no,
                        colorid,
                        glong,
                        size,
                        returnId,
                        returnMessage});
            // Only three response values are read, even though nine were sent, because only the
            // return value and the ref parameters come back.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The result DataSet may be null, and the cast lets null through.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetUsableStockByCustomerRepOfficeIDAsync(string userNo, string customer_id, string barcode, string goods_no, string colorid, string glong, string size, int returnId, string returnMessage) {
            // Forwards all nine values with a null userState.
            this.GetUsableStockByCustomerRepOfficeIDAsync(userNo, customer_id, barcode, goods_no, colorid, glong, size, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetUsableStockByCustomerRepOfficeIDAsync(string userNo, string customer_id, string barcode, string goods_no, string colorid, string glong, string size, int returnId, string returnMessage, object userState) {
            // The callback is created once, on the first async call.
            if ((this.GetUsableStockByCustomerRepOfficeIDOperationCompleted == null)) {
                this.GetUsableStockByCustomerRepOfficeIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsableStockByCustomerRepOfficeIDOperationCompleted);
            }
            // The order of the filters must match the synchronous request, with the ref values
            // last.
            this.InvokeAsync("GetUsableStockByCustomerRepOfficeID", new object[] {
                        userNo,
                        customer_id,
                        barcode,
                        goods_no,
                        colorid,
                        glong,
                        size,
                        returnId,
                        returnMessage}, this.GetUsableStockByCustomerRepOfficeIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUsableStockByCustomerRepOfficeIDCompleted, and drops the result when there is
        /// no handler.
        /// </summary>
        private void OnGetUsableStockByCustomerRepOfficeIDOperationCompleted(object arg) {
            if ((this.GetUsableStockByCustomerRepOfficeIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsableStockByCustomerRepOfficeIDCompleted(this, new GetUsableStockByCustomerRepOfficeIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/GetCustomerUsableStockQuantityByCustomerID", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCustomerUsableStockQuantityByCustomerID(string customer_id, string goods_no, string colorid, string glong, string size, ref int returnId, ref string returnMessage) {
            // Sends five string filters followed by the two ref values. The result is an int
            // quantity at index 0.
            object[] results = this.Invoke("GetCustomerUsableStockQuantityByCustomerID", new object[] {
                        customer_id,
                        goods_no,
                        colorid,
                        glong,
                        size,
                        returnId,
                        returnMessage});
            // The response layout is the quantity at 0, returnId at 1 and returnMessage at 2. With
            // a response of {7, 0, "ok"}, the method returns 7.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxing throws if the element is null or not an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerUsableStockQuantityByCustomerIDAsync(string customer_id, string goods_no, string colorid, string glong, string size, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.GetCustomerUsableStockQuantityByCustomerIDAsync(customer_id, goods_no, colorid, glong, size, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCustomerUsableStockQuantityByCustomerIDAsync(string customer_id, string goods_no, string colorid, string glong, string size, int returnId, string returnMessage, object userState) {
            // The delegate is built once per instance.
            if ((this.GetCustomerUsableStockQuantityByCustomerIDOperationCompleted == null)) {
                this.GetCustomerUsableStockQuantityByCustomerIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerUsableStockQuantityByCustomerIDOperationCompleted);
            }
            // Uses the same positional order as the synchronous request.
            this.InvokeAsync("GetCustomerUsableStockQuantityByCustomerID", new object[] {
                        customer_id,
                        goods_no,
                        colorid,
                        glong,
                        size,
                        returnId,
                        returnMessage}, this.GetCustomerUsableStockQuantityByCustomerIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event only when it has subscribers.
        /// </summary>
        private void OnGetCustomerUsableStockQuantityByCustomerIDOperationCompleted(object arg) {
            if ((this.GetCustomerUsableStockQuantityByCustomerIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerUsableStockQuantityByCustomerIDCompleted(this, new GetCustomerUsableStockQuantityByCustomerIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/GetWarehouseUsableStockQuantityByWarehouseNo", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetWarehouseUsableStockQuantityByWarehouseNo(string warehouse_no, string goods_no, string colorid, string glong, string size, ref int returnId, ref string returnMessage) {
            // Keyed by warehouse_no instead of customer_id, but otherwise the same shape as the
            // customer stock quantity call.
            object[] results = this.Invoke("GetWarehouseUsableStockQuantityByWarehouseNo", new object[] {
                        warehouse_no,
                        goods_no,
                        colorid,
                        glong,
                        size,
                        returnId,
                        returnMessage});
            // Status values come from indexes 1 and 2, and the int quantity comes from index 0.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetWarehouseUsableStockQuantityByWarehouseNoAsync(string warehouse_no, string goods_no, string colorid, string glong, string size, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.GetWarehouseUsableStockQuantityByWarehouseNoAsync(warehouse_no, goods_no, colorid, glong, size, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetWarehouseUsableStockQuantityByWarehouseNoAsync(string warehouse_no, string goods_no, string colorid, string glong, string size, int returnId, string returnMessage, object userState) {
            // The callback is created lazily, once per proxy instance.
            if ((this.GetWarehouseUsableStockQuantityByWarehouseNoOperationCompleted == null)) {
                this.GetWarehouseUsableStockQuantityByWarehouseNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseUsableStockQuantityByWarehouseNoOperationCompleted);
            }
            // The request order must stay warehouse_no, the four goods filters, and then the ref
            // values.
            this.InvokeAsync("GetWarehouseUsableStockQuantityByWarehouseNo", new object[] {
                        warehouse_no,
                        goods_no,
                        colorid,
                        glong,
                        size,
                        returnId,
                        returnMessage}, this.GetWarehouseUsableStockQuantityByWarehouseNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetWarehouseUsableStockQuantityByWarehouseNoCompleted when subscribed.
        /// </summary>
        private void OnGetWarehouseUsableStockQuantityByWarehouseNoOperationCompleted(object arg) {
            if ((this.GetWarehouseUsableStockQuantityByWarehouseNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWarehouseUsableStockQuantityByWarehouseNoCompleted(this, new GetWarehouseUsableStockQuantityByWarehouseNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/TrSaveShopSales", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TrSaveShopSales(ShopSales shopSales, System.Data.DataSet otherData, ref int returnId, ref string returnMessage) {
            // shopSales is serialized from the ShopSales object and otherData from the DataSet.
            // Neither is a ref parameter, so the caller's objects are not changed by the service.
            object[] results = this.Invoke("TrSaveShopSales", new object[] {
                        shopSales,
                        otherData,
                        returnId,
                        returnMessage});
            // The response is a string result at index 0, with the status values at 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The cast returns null when the response holds no string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void TrSaveShopSalesAsync(ShopSales shopSales, System.Data.DataSet otherData, int returnId, string returnMessage) {
            // Forwards with a null userState, so the completion event cannot tell these calls
            // apart by state.
            this.TrSaveShopSalesAsync(shopSales, otherData, returnId, returnMessage, null);
        }
    }
}
