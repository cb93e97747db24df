/*
 * Client-side calls to a SOAP web service for VIP customer lists, VIP grades, token coils,
 * warehouses and barcodes, each offered as a blocking method plus a pair of event-based
 * asynchronous overloads. Each blocking method packs its arguments into an object array in
 * declaration order and hands it to Invoke under the operation name. It then unpacks the reply
 * array: for value-returning operations slot 0 holds the result and slots 1 and 2 feed the ref
 * returnId and returnMessage, while for void operations those two sit in slots 0 and 1. Each
 * asynchronous pair forwards to a userState overload, which creates one SendOrPostCallback per
 * operation on first use, keeps it in a field reused by later calls, and passes it to InvokeAsync.
 * When the call finishes, the matching On...Completed method wraps the raw
 * InvokeCompletedEventArgs in an operation-specific args object and passes it on only if the
 * matching field, such as ub, is set.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped binding: the parameters travel inside one element named after
        /// the operation in the given request namespace, and the SOAP action string must match the
        /// service's. The SoapHeader attribute makes every call send the value of the member named
        /// CredentialSoapHeaderValue as a header, so that member must be set before calling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerVipListByFilter", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public CustomerVip[] GetCustomerVipListByFilter(string userNo, CustomerVipFilter filter, ref int returnId, ref string returnMessage) {
            // Invoke finds this method's SOAP metadata by the name string and matches array
            // entries to parameters by position, so the order here must follow the parameter list.
            // returnId and returnMessage are sent with their current values and also come back in
            // the reply.
            object[] results = this.Invoke("GetCustomerVipListByFilter", new object[] {
                        userNo,
                        filter,
                        returnId,
                        returnMessage});
            // Unpacking order for a value-returning call: results[0] is the CustomerVip array,
            // results[1] the id and results[2] the message. The ref outputs are assigned before
            // the array is cast and returned.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((CustomerVip[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Unlike the blocking method, returnId
        /// and returnMessage are by value here, so the server's updated values reach the caller
        /// only through the completion event args.
        /// </summary>
        public void GetCustomerVipListByFilterAsync(string userNo, CustomerVipFilter filter, int returnId, string returnMessage) {
            this.GetCustomerVipListByFilterAsync(userNo, filter, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The callback field is filled only on the first asynchronous call and reused afterwards,
        /// so every pending GetCustomerVipListByFilter call completes through the same handler; the
        /// userState passed in comes back in the event args and is the way to tell calls apart.
        /// </summary>
        public void GetCustomerVipListByFilterAsync(string userNo, CustomerVipFilter filter, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerVipListByFilterOperationCompleted == null)) {
                this.GetCustomerVipListByFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerVipListByFilterOperationCompleted);
            }
            this.InvokeAsync("GetCustomerVipListByFilter", new object[] {
                        userNo,
                        filter,
                        returnId,
                        returnMessage}, this.GetCustomerVipListByFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback, so it is posted to the synchronization context that
        /// was current when InvokeAsync was called. If ub is null the completion is dropped without
        /// any notification.
        /// </summary>
        private void OnGetCustomerVipListByFilterOperationCompleted(object arg) {
            if ((this.ub != null)) {
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args; a failed or cancelled call still reaches ub, with the failure carried in
                // Error or Cancelled.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ub(this, new GetCustomerVipListByFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the first filter operation but with its own SOAP action,
        /// and the CredentialSoapHeaderValue member is again sent as a header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerVipListByFilter2", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerVip[] GetCustomerVipListByFilter2(string userNo, CustomerVipFilter filter, ref int returnId, ref string returnMessage) {
            // Same argument shape as GetCustomerVipListByFilter; only the operation name differs,
            // and that name selects both the metadata and the SOAP action used on the wire.
            object[] results = this.Invoke("GetCustomerVipListByFilter2", new object[] {
                        userNo,
                        filter,
                        returnId,
                        returnMessage});
            // results[1] and results[2] fill the ref outputs; results[0] is cast to CustomerVip[]
            // and returned.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((CustomerVip[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload below.
        /// </summary>
        public void GetCustomerVipListByFilter2Async(string userNo, CustomerVipFilter filter, int returnId, string returnMessage) {
            this.GetCustomerVipListByFilter2Async(userNo, filter, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Shares nothing with the first filter operation: it has its own callback field and its
        /// own completion handler, so events for the two never mix.
        /// </summary>
        public void GetCustomerVipListByFilter2Async(string userNo, CustomerVipFilter filter, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerVipListByFilter2OperationCompleted == null)) {
                this.GetCustomerVipListByFilter2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerVipListByFilter2OperationCompleted);
            }
            this.InvokeAsync("GetCustomerVipListByFilter2", new object[] {
                        userNo,
                        filter,
                        returnId,
                        returnMessage}, this.GetCustomerVipListByFilter2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when uc is null; otherwise it converts the untyped arg into the typed
        /// completion args for this operation.
        /// </summary>
        private void OnGetCustomerVipListByFilter2OperationCompleted(object arg) {
            if ((this.uc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uc(this, new GetCustomerVipListByFilter2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes no business input; only the id and message pair plus the
        /// CredentialSoapHeaderValue header are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetVipGradeList", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public VipGrade[] GetVipGradeList(ref int returnId, ref string returnMessage) {
            // The argument array has two entries but the reply has three, because the return value
            // is added in front of the two ref values.
            object[] results = this.Invoke("GetVipGradeList", new object[] {
                        returnId,
                        returnMessage});
            // Worked mapping: a reply of {grades, id, message} sets returnId from slot 1 and
            // returnMessage from slot 2, then returns slot 0 cast to VipGrade[].
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((VipGrade[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for the grade list.
        /// </summary>
        public void GetVipGradeListAsync(int returnId, string returnMessage) {
            this.GetVipGradeListAsync(returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern; the callback field created here is used by every later
        /// GetVipGradeListAsync call on this instance.
        /// </summary>
        public void GetVipGradeListAsync(int returnId, string returnMessage, object userState) {
            if ((this.GetVipGradeListOperationCompleted == null)) {
                this.GetVipGradeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipGradeListOperationCompleted);
            }
            this.InvokeAsync("GetVipGradeList", new object[] {
                        returnId,
                        returnMessage}, this.GetVipGradeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only when ud is set are the completion results wrapped and handed to it.
        /// </summary>
        private void OnGetVipGradeListOperationCompleted(object arg) {
            if ((this.ud != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ud(this, new GetVipGradeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Save operation with a string reply; the TokenCoil object is serialized as the wrapped
        /// request body alongside the id and message values.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/SaveTokenCoil", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveTokenCoil(TokenCoil tokenCoil, ref int returnId, ref string returnMessage) {
            // tokenCoil must stay first in the array to match the first parameter of the
            // operation's metadata.
            object[] results = this.Invoke("SaveTokenCoil", new object[] {
                        tokenCoil,
                        returnId,
                        returnMessage});
            // The saved object's string reply is in slot 0 and is returned after the ref outputs
            // are filled from slots 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for saving a token coil.
        /// </summary>
        public void SaveTokenCoilAsync(TokenCoil tokenCoil, int returnId, string returnMessage) {
            this.SaveTokenCoilAsync(tokenCoil, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// First call creates the SaveTokenCoil callback; later calls reuse it.
        /// </summary>
        public void SaveTokenCoilAsync(TokenCoil tokenCoil, int returnId, string returnMessage, object userState) {
            if ((this.SaveTokenCoilOperationCompleted == null)) {
                this.SaveTokenCoilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveTokenCoilOperationCompleted);
            }
            this.InvokeAsync("SaveTokenCoil", new object[] {
                        tokenCoil,
                        returnId,
                        returnMessage}, this.SaveTokenCoilOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips notification when ue is null; otherwise builds SaveTokenCoilCompletedEventArgs
        /// from the raw results.
        /// </summary>
        private void OnSaveTokenCoilOperationCompleted(object arg) {
            if ((this.ue != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ue(this, new SaveTokenCoilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filtered list query for token coils, with the same header and wrapped literal binding as
        /// the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetTokenCoilListByFilter", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TokenCoil[] GetTokenCoilListByFilter(TokenCoilFilter filter, ref int returnId, ref string returnMessage) {
            // The filter object is serialized as the first wrapped parameter; returnId and
            // returnMessage follow in that order.
            object[] results = this.Invoke("GetTokenCoilListByFilter", new object[] {
                        filter,
                        returnId,
                        returnMessage});
            // Slots 1 and 2 go to the ref outputs and slot 0 is returned as a TokenCoil array.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((TokenCoil[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for the filtered token coil query.
        /// </summary>
        public void GetTokenCoilListByFilterAsync(TokenCoilFilter filter, int returnId, string returnMessage) {
            this.GetTokenCoilListByFilterAsync(filter, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The GetTokenCoilListByFilter callback field is created on first use and kept for later
        /// calls.
        /// </summary>
        public void GetTokenCoilListByFilterAsync(TokenCoilFilter filter, int returnId, string returnMessage, object userState) {
            if ((this.GetTokenCoilListByFilterOperationCompleted == null)) {
                this.GetTokenCoilListByFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTokenCoilListByFilterOperationCompleted);
            }
            this.InvokeAsync("GetTokenCoilListByFilter", new object[] {
                        filter,
                        returnId,
                        returnMessage}, this.GetTokenCoilListByFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// uf is invoked only when non-null, with Error and Cancelled passed through for the caller
        /// to inspect.
        /// </summary>
        private void OnGetTokenCoilListByFilterOperationCompleted(object arg) {
            if ((this.uf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uf(this, new GetTokenCoilListByFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-item fetch by id string, returning one TokenCoil instead of an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetTokenCoil", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public TokenCoil GetTokenCoil(string tokenCoilId, ref int returnId, ref string returnMessage) {
            // tokenCoilId is sent exactly as given; no local check is made on it before the call.
            object[] results = this.Invoke("GetTokenCoil", new object[] {
                        tokenCoilId,
                        returnId,
                        returnMessage});
            // results[0] is cast to a single TokenCoil, unlike the list operations, which cast to
            // an array.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((TokenCoil)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for fetching one token coil.
        /// </summary>
        public void GetTokenCoilAsync(string tokenCoilId, int returnId, string returnMessage) {
            this.GetTokenCoilAsync(tokenCoilId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Lazy creation of the GetTokenCoil callback, reused across calls on this instance.
        /// </summary>
        public void GetTokenCoilAsync(string tokenCoilId, int returnId, string returnMessage, object userState) {
            if ((this.GetTokenCoilOperationCompleted == null)) {
                this.GetTokenCoilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTokenCoilOperationCompleted);
            }
            this.InvokeAsync("GetTokenCoil", new object[] {
                        tokenCoilId,
                        returnId,
                        returnMessage}, this.GetTokenCoilOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to ug only when it is set.
        /// </summary>
        private void OnGetTokenCoilOperationCompleted(object arg) {
            if ((this.ug != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ug(this, new GetTokenCoilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation: the wrapped reply holds only the two ref values, with no return
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/PostedTokenCoil", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PostedTokenCoil(string billId, string postedUser, bool posted, ref int returnId, ref string returnMessage) {
            // Five arguments are sent in order: billId, postedUser, the posted flag, then the id
            // and message pair.
            object[] results = this.Invoke("PostedTokenCoil", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage});
            // Because there is no return value, the indices shift down by one: returnId comes from
            // results[0] and returnMessage from results[1].
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null userState overload; the posted flag is passed through unchanged.
        /// </summary>
        public void PostedTokenCoilAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage) {
            this.PostedTokenCoilAsync(billId, postedUser, posted, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern for PostedTokenCoil, with the flag included in the argument
        /// array.
        /// </summary>
        public void PostedTokenCoilAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage, object userState) {
            if ((this.PostedTokenCoilOperationCompleted == null)) {
                this.PostedTokenCoilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostedTokenCoilOperationCompleted);
            }
            this.InvokeAsync("PostedTokenCoil", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage}, this.PostedTokenCoilOperationCompleted, userState);
        }
        
        /// <summary>
        /// When uh is set, the typed args still carry the raw Results array, which for this void
        /// operation holds just the id and message.
        /// </summary>
        private void OnPostedTokenCoilOperationCompleted(object arg) {
            if ((this.uh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uh(this, new PostedTokenCoilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Also a void operation with the same five-argument shape as PostedTokenCoil but a
        /// different SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/DeposeTokenCoil", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void DeposeTokenCoil(string billId, string deposeUser, bool depose, ref int returnId, ref string returnMessage) {
            // Argument order mirrors PostedTokenCoil, with deposeUser and the depose flag in the
            // second and third slots.
            object[] results = this.Invoke("DeposeTokenCoil", new object[] {
                        billId,
                        deposeUser,
                        depose,
                        returnId,
                        returnMessage});
            // With no return value, results[0] is the id and results[1] the message, the same
            // shifted mapping as PostedTokenCoil.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null userState overload for DeposeTokenCoil.
        /// </summary>
        public void DeposeTokenCoilAsync(string billId, string deposeUser, bool depose, int returnId, string returnMessage) {
            this.DeposeTokenCoilAsync(billId, deposeUser, depose, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The DeposeTokenCoil callback field is separate from the PostedTokenCoil one, so their
        /// completions never cross.
        /// </summary>
        public void DeposeTokenCoilAsync(string billId, string deposeUser, bool depose, int returnId, string returnMessage, object userState) {
            if ((this.DeposeTokenCoilOperationCompleted == null)) {
                this.DeposeTokenCoilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeposeTokenCoilOperationCompleted);
            }
            this.InvokeAsync("DeposeTokenCoil", new object[] {
                        billId,
                        deposeUser,
                        depose,
                        returnId,
                        returnMessage}, this.DeposeTokenCoilOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the completion when ui is null; otherwise wraps and forwards it.
        /// </summary>
        private void OnDeposeTokenCoilOperationCompleted(object arg) {
            if ((this.ui != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ui(this, new DeposeTokenCoilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Save operation for a Warehouse that returns a string, with the same attribute set as the
        /// other calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/SaveWarehouse", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveWarehouse(Warehouse warehouse, ref int returnId, ref string returnMessage) {
            // The warehouse object is the first wrapped parameter, followed by the id and message
            // values.
            object[] results = this.Invoke("SaveWarehouse", new object[] {
                        warehouse,
                        returnId,
                        returnMessage});
            // Ref outputs come from slots 1 and 2; the string result in slot 0 is returned last.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for saving a warehouse.
        /// </summary>
        public void SaveWarehouseAsync(Warehouse warehouse, int returnId, string returnMessage) {
            this.SaveWarehouseAsync(warehouse, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The SaveWarehouse callback is created once and reused.
        /// </summary>
        public void SaveWarehouseAsync(Warehouse warehouse, int returnId, string returnMessage, object userState) {
            if ((this.SaveWarehouseOperationCompleted == null)) {
                this.SaveWarehouseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveWarehouseOperationCompleted);
            }
            this.InvokeAsync("SaveWarehouse", new object[] {
                        warehouse,
                        returnId,
                        returnMessage}, this.SaveWarehouseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Calls uj only when it is set, passing the wrapped results.
        /// </summary>
        private void OnSaveWarehouseOperationCompleted(object arg) {
            if ((this.uj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uj(this, new SaveWarehouseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filtered warehouse query returning an array, bound like the other filter queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetWarehouseListByFilter", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public Warehouse[] GetWarehouseListByFilter(WarehouseFilter filter, ref int returnId, ref string returnMessage) {
            // The WarehouseFilter goes first, matching the parameter order in this operation's
            // metadata.
            object[] results = this.Invoke("GetWarehouseListByFilter", new object[] {
                        filter,
                        returnId,
                        returnMessage});
            // Slots 1 and 2 feed returnId and returnMessage; slot 0 is cast to Warehouse[].
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((Warehouse[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for the warehouse query.
        /// </summary>
        public void GetWarehouseListByFilterAsync(WarehouseFilter filter, int returnId, string returnMessage) {
            this.GetWarehouseListByFilterAsync(filter, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The GetWarehouseListByFilter callback is created on the first asynchronous call.
        /// </summary>
        public void GetWarehouseListByFilterAsync(WarehouseFilter filter, int returnId, string returnMessage, object userState) {
            if ((this.GetWarehouseListByFilterOperationCompleted == null)) {
                this.GetWarehouseListByFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseListByFilterOperationCompleted);
            }
            this.InvokeAsync("GetWarehouseListByFilter", new object[] {
                        filter,
                        returnId,
                        returnMessage}, this.GetWarehouseListByFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// uk receives the typed completion args only if it is non-null.
        /// </summary>
        private void OnGetWarehouseListByFilterOperationCompleted(object arg) {
            if ((this.uk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uk(this, new GetWarehouseListByFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DataSet and gets a DataSet back; the DataSet passes through XML serialization in
        /// both directions, with its schema and rows.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetBarcodeDataSet", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBarcodeDataSet(System.Data.DataSet dsGoods, ref int returnId, ref string returnMessage) {
            // dsGoods is the first argument; the reply DataSet is read separately from results[0].
            object[] results = this.Invoke("GetBarcodeDataSet", new object[] {
                        dsGoods,
                        returnId,
                        returnMessage});
            // The ref outputs are filled from slots 1 and 2 before the reply DataSet in slot 0 is
            // returned.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for GetBarcodeDataSet.
        /// </summary>
        public void GetBarcodeDataSetAsync(System.Data.DataSet dsGoods, int returnId, string returnMessage) {
            this.GetBarcodeDataSetAsync(dsGoods, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The GetBarcodeDataSet callback field is created lazily and shared by later calls.
        /// </summary>
        public void GetBarcodeDataSetAsync(System.Data.DataSet dsGoods, int returnId, string returnMessage, object userState) {
            if ((this.GetBarcodeDataSetOperationCompleted == null)) {
                this.GetBarcodeDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBarcodeDataSetOperationCompleted);
            }
            this.InvokeAsync("GetBarcodeDataSet", new object[] {
                        dsGoods,
                        returnId,
                        returnMessage}, this.GetBarcodeDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to ul only when it is set.
        /// </summary>
        private void OnGetBarcodeDataSetOperationCompleted(object arg) {
            if ((this.ul != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ul(this, new GetBarcodeDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation that sends a DataSet; the reply carries only the id and message.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/SaveBarcode", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveBarcode(System.Data.DataSet dsBarcode, ref int returnId, ref string returnMessage) {
            // dsBarcode is serialized with its schema and rows as the first wrapped parameter.
            object[] results = this.Invoke("SaveBarcode", new object[] {
                        dsBarcode,
                        returnId,
                        returnMessage});
            // No return value, so returnId is results[0] and returnMessage is results[1].
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null userState overload for SaveBarcode.
        /// </summary>
        public void SaveBarcodeAsync(System.Data.DataSet dsBarcode, int returnId, string returnMessage) {
            this.SaveBarcodeAsync(dsBarcode, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern for SaveBarcode.
        /// </summary>
        public void SaveBarcodeAsync(System.Data.DataSet dsBarcode, int returnId, string returnMessage, object userState) {
            if ((this.SaveBarcodeOperationCompleted == null)) {
                this.SaveBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBarcodeOperationCompleted);
            }
            this.InvokeAsync("SaveBarcode", new object[] {
                        dsBarcode,
                        returnId,
                        returnMessage}, this.SaveBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// um is invoked only when non-null, with the raw results, error, cancel flag and state
        /// wrapped.
        /// </summary>
        private void OnSaveBarcodeOperationCompleted(object arg) {
            if ((this.um != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.um(this, new SaveBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the string parameter pre and returns the server's string reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetMaxBarcode", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string GetMaxBarcode(string pre, ref int returnId, ref string returnMessage) {
            // pre is passed through as given, with no local check.
            object[] results = this.Invoke("GetMaxBarcode", new object[] {
                        pre,
                        returnId,
                        returnMessage});
            // Slots 1 and 2 give the ref outputs, and slot 0 is returned as a string.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for GetMaxBarcode.
        /// </summary>
        public void GetMaxBarcodeAsync(string pre, int returnId, string returnMessage) {
            this.GetMaxBarcodeAsync(pre, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Creates the GetMaxBarcode callback on first use only.
        /// </summary>
        public void GetMaxBarcodeAsync(string pre, int returnId, string returnMessage, object userState) {
            if ((this.GetMaxBarcodeOperationCompleted == null)) {
                this.GetMaxBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMaxBarcodeOperationCompleted);
            }
            this.InvokeAsync("GetMaxBarcode", new object[] {
                        pre,
                        returnId,
                        returnMessage}, this.GetMaxBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion to un only when it is set.
        /// </summary>
        private void OnGetMaxBarcodeOperationCompleted(object arg) {
            if ((this.un != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.un(this, new GetMaxBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is typed as a string, not a bool, so callers must read its content rather than
        /// test a flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/ExistsBarcode", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ExistsBarcode(string barcode, ref int returnId, ref string returnMessage) {
            // The barcode string is the first and only business argument.
            object[] results = this.Invoke("ExistsBarcode", new object[] {
                        barcode,
                        returnId,
                        returnMessage});
            // Ref outputs come from slots 1 and 2; the string in slot 0 is returned.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for ExistsBarcode.
        /// </summary>
        public void ExistsBarcodeAsync(string barcode, int returnId, string returnMessage) {
            this.ExistsBarcodeAsync(barcode, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The ExistsBarcode callback field is created once and reused.
        /// </summary>
        public void ExistsBarcodeAsync(string barcode, int returnId, string returnMessage, object userState) {
            if ((this.ExistsBarcodeOperationCompleted == null)) {
                this.ExistsBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistsBarcodeOperationCompleted);
            }
            this.InvokeAsync("ExistsBarcode", new object[] {
                        barcode,
                        returnId,
                        returnMessage}, this.ExistsBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Calls uo only when it is set, passing the typed completion args.
        /// </summary>
        private void OnExistsBarcodeOperationCompleted(object arg) {
            if ((this.uo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.uo(this, new ExistsBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a bill id and an OrderType value and returns a DataSet; the enum is serialized by
        /// its XML name in the wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetShopAcceptForMergSizeQuantity", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopAcceptForMergSizeQuantity(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            // Argument order is billId, orderType, then the id and message pair, matching the
            // parameter list.
            object[] results = this.Invoke("GetShopAcceptForMergSizeQuantity", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            // Slots 1 and 2 feed the ref outputs, and slot 0 is returned as a DataSet.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null as the state, passing returnId and
        /// returnMessage by value, so the server's values for them arrive only through the
        /// completion event.
        /// </summary>
        public void GetShopAcceptForMergSizeQuantityAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopAcceptForMergSizeQuantityAsync(billId, orderType, returnId, returnMessage, null);
        }
    }
}
