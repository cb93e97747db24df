/*
 * Exposes a set of remote SOAP operations as typed methods on a partial client proxy: promotion
 * applications, VIP amounts and points, shop sales lookups, pack quantities and small-bill
 * printing. Each operation has three entry points. A blocking method packs its arguments into an
 * object array, calls Invoke, and unpacks the reply array as return value, then returnId, then
 * returnMessage. A short async overload forwards a null user state to a full overload, which
 * creates one cached SendOrPostCallback on first use and starts InvokeAsync. When the call
 * finishes, a private completion method wraps the framework's InvokeCompletedEventArgs in an
 * operation-specific args object and hands it to the matching two-letter member, but only when
 * that member is non-null.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <remarks/>
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/SPromoApplySave", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SPromoApplySave(System.Data.DataSet ds, bool isModify, ref int returnId, ref string returnMessage) {
            // Invoke matches each slot of this array to the parameter in the same position of the
            // method's signature. The ref values returnId and returnMessage are sent with whatever
            // they hold on entry, alongside ds and isModify.
            object[] results = this.Invoke("SPromoApplySave", new object[] {
                        ds,
                        isModify,
                        returnId,
                        returnMessage});
            // The reply array puts the return value at index 0 and the ref parameters after it in
            // declaration order. Index 1 is therefore returnId and index 2 is returnMessage. If
            // Invoke throws, for example on a SOAP fault, these assignments never run and both ref
            // arguments keep their entry values.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A reply of { "abc", 7, "ok" } returns "abc" and leaves returnId at 7 and
            // returnMessage at "ok". Casting a null slot to string yields null rather than an
            // exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SPromoApplySaveAsync(System.Data.DataSet ds, bool isModify, int returnId, string returnMessage) {
            // No user state is passed, so the completion args carry no caller-supplied token to
            // tell this call apart from other outstanding SPromoApplySave calls. The ref-style
            // values travel by value here, and any updated values can only come back through the
            // completion args.
            this.SPromoApplySaveAsync(ds, isModify, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SPromoApplySaveAsync(System.Data.DataSet ds, bool isModify, int returnId, string returnMessage, object userState) {
            // The delegate is built on first use and stored, so every later async SPromoApplySave
            // call reuses the same callback instead of allocating a new one.
            if ((this.SPromoApplySaveOperationCompleted == null)) {
                this.SPromoApplySaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSPromoApplySaveOperationCompleted);
            }
            // InvokeAsync returns immediately. The reply, error or cancellation arrives later
            // through the stored callback, with userState handed back so the caller can match the
            // result to this request.
            this.InvokeAsync("SPromoApplySave", new object[] {
                        ds,
                        isModify,
                        returnId,
                        returnMessage}, this.SPromoApplySaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async SPromoApplySave call ends. arg is always the InvokeCompletedEventArgs
        /// that InvokeAsync produces, so the cast relies on this method being reached only through
        /// that callback.
        /// </summary>
        private void OnSPromoApplySaveOperationCompleted(object arg) {
            // When ry is null the outcome is dropped without notice, including any error the
            // service returned.
            if ((this.ry != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so a
                // failed call still reaches ry and the error must be read from the args.
                this.ry(this, new SPromoApplySaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/SPromoApplyFind", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SPromoApplyFind(System.Data.DataSet dsFindCondition, ref int returnId, ref string returnMessage) {
            // The caller's filter DataSet is serialized into the request together with the current
            // ref values.
            object[] results = this.Invoke("SPromoApplyFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage});
            // returnId and returnMessage are updated only after a successful reply; an exception
            // from Invoke leaves them as the caller passed them.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The cast to DataSet keeps a null reply as null, so callers must check before reading
            // tables from the result.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SPromoApplyFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage) {
            // Forwards with a null user state, so the completion args cannot identify which find
            // request they answer.
            this.SPromoApplyFindAsync(dsFindCondition, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SPromoApplyFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage, object userState) {
            // Lazily creates the find callback once and keeps it for every later call of this
            // operation.
            if ((this.SPromoApplyFindOperationCompleted == null)) {
                this.SPromoApplyFindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSPromoApplyFindOperationCompleted);
            }
            // The array order mirrors SPromoApplyFind's parameters, since the framework maps slots
            // to parameters by position.
            this.InvokeAsync("SPromoApplyFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage}, this.SPromoApplyFindOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the async find. It follows the same wrap-and-forward pattern as the
        /// save path but uses its own args type and its own member, rz.
        /// </summary>
        private void OnSPromoApplyFindOperationCompleted(object arg) {
            // If rz is null, the result DataSet of a finished call is discarded.
            if ((this.rz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rz(this, new SPromoApplyFindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/SPromoApplySelectByID", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SPromoApplySelectByID(string id, ref int returnId, ref string returnMessage) {
            // The id string goes out as the first wrapped element, followed by the two ref values.
            object[] results = this.Invoke("SPromoApplySelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage});
            // Unpacks the ref values from slots 1 and 2 before returning slot 0, so they are
            // already set when the caller receives the DataSet.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A missing result comes back as null, not as an empty DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SPromoApplySelectByIDAsync(string id, int returnId, string returnMessage) {
            // Short overload with no user state; it otherwise behaves the same as the full
            // overload.
            this.SPromoApplySelectByIDAsync(id, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SPromoApplySelectByIDAsync(string id, int returnId, string returnMessage, object userState) {
            // Creates the select-by-id callback once and stores it for reuse.
            if ((this.SPromoApplySelectByIDOperationCompleted == null)) {
                this.SPromoApplySelectByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSPromoApplySelectByIDOperationCompleted);
            }
            // Starts the non-blocking request; errors do not surface here but arrive later in the
            // completion args.
            this.InvokeAsync("SPromoApplySelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.SPromoApplySelectByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs of an async select-by-id call and passes its parts
        /// on to sa.
        /// </summary>
        private void OnSPromoApplySelectByIDOperationCompleted(object arg) {
            // The handoff is skipped whenever sa is null.
            if ((this.sa != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sa(this, new SPromoApplySelectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/SPromoApplyDeleteByID", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SPromoApplyDeleteByID(string id, ref int returnId, ref string returnMessage) {
            // Sends the id plus the current ref values to the delete operation.
            object[] results = this.Invoke("SPromoApplyDeleteByID", new object[] {
                        id,
                        returnId,
                        returnMessage});
            // As with the other operations, returnId sits at index 1 and returnMessage at index 2
            // of the reply.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxing needs slot 0 to hold a boxed int; the reply is read against this method's
            // int return type, so the slot has that type. For a reply of { 1, 0, "" } the method
            // returns 1.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SPromoApplyDeleteByIDAsync(string id, int returnId, string returnMessage) {
            // Forwards with no user state.
            this.SPromoApplyDeleteByIDAsync(id, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SPromoApplyDeleteByIDAsync(string id, int returnId, string returnMessage, object userState) {
            // One callback instance per proxy serves all async delete calls.
            if ((this.SPromoApplyDeleteByIDOperationCompleted == null)) {
                this.SPromoApplyDeleteByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSPromoApplyDeleteByIDOperationCompleted);
            }
            // The argument order must match SPromoApplyDeleteByID's signature.
            this.InvokeAsync("SPromoApplyDeleteByID", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.SPromoApplyDeleteByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data for an async delete and hands it to sb.
        /// </summary>
        private void OnSPromoApplyDeleteByIDOperationCompleted(object arg) {
            // A null sb means the delete's returned count and any error go unobserved.
            if ((this.sb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sb(this, new SPromoApplyDeleteByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetIntegralAmount", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetIntegralAmount(ref int returnId, ref string returnMessage) {
            // This operation has no input of its own. The request array holds only the two ref
            // values, yet the reply still holds three slots with the DataSet first.
            object[] results = this.Invoke("GetIntegralAmount", new object[] {
                        returnId,
                        returnMessage});
            // Slots 1 and 2 are read the same way as for operations that do take inputs.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The DataSet is returned as received and may be null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetIntegralAmountAsync(int returnId, string returnMessage) {
            // Forwards with a null user state.
            this.GetIntegralAmountAsync(returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetIntegralAmountAsync(int returnId, string returnMessage, object userState) {
            // Creates the callback on first use only.
            if ((this.GetIntegralAmountOperationCompleted == null)) {
                this.GetIntegralAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIntegralAmountOperationCompleted);
            }
            // Sends just returnId and returnMessage; their values here are the caller's inputs,
            // not results.
            this.InvokeAsync("GetIntegralAmount", new object[] {
                        returnId,
                        returnMessage}, this.GetIntegralAmountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetIntegralAmount; it passes its results on to sc.
        /// </summary>
        private void OnGetIntegralAmountOperationCompleted(object arg) {
            // Nothing happens when sc is null.
            if ((this.sc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sc(this, new GetIntegralAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetVipAmountByVip", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetVipAmountByVip(string vip, ref int returnId, ref string returnMessage) {
            // Sends the vip string and the two ref values in signature order.
            object[] results = this.Invoke("GetVipAmountByVip", new object[] {
                        vip,
                        returnId,
                        returnMessage});
            // The ref values are set before the decimal is returned.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Slot 0 is unboxed to decimal, which matches the declared return type of this method.
            // A reply of { 12.5m, 0, "" } returns 12.5.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipAmountByVipAsync(string vip, int returnId, string returnMessage) {
            // Short form with no user state.
            this.GetVipAmountByVipAsync(vip, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetVipAmountByVipAsync(string vip, int returnId, string returnMessage, object userState) {
            // Builds the callback once and keeps it for later calls.
            if ((this.GetVipAmountByVipOperationCompleted == null)) {
                this.GetVipAmountByVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipAmountByVipOperationCompleted);
            }
            // The request starts without blocking; the decimal arrives later inside the completion
            // args.
            this.InvokeAsync("GetVipAmountByVip", new object[] {
                        vip,
                        returnId,
                        returnMessage}, this.GetVipAmountByVipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps a finished GetVipAmountByVip call for sd.
        /// </summary>
        private void OnGetVipAmountByVipOperationCompleted(object arg) {
            // When sd is null the result is not delivered anywhere.
            if ((this.sd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sd(this, new GetVipAmountByVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetVipIntegralByVip", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetVipIntegralByVip(string vip, ref int returnId, ref string returnMessage) {
            // Request layout: vip first, then returnId and returnMessage.
            object[] results = this.Invoke("GetVipIntegralByVip", new object[] {
                        vip,
                        returnId,
                        returnMessage});
            // Index 1 and index 2 hold the ref values from the reply.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The decimal unboxing depends on slot 0 being a boxed decimal, as the declared return
            // type provides.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipIntegralByVipAsync(string vip, int returnId, string returnMessage) {
            // Passes a null user state to the full overload.
            this.GetVipIntegralByVipAsync(vip, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetVipIntegralByVipAsync(string vip, int returnId, string returnMessage, object userState) {
            // Caches the callback after its first creation.
            if ((this.GetVipIntegralByVipOperationCompleted == null)) {
                this.GetVipIntegralByVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipIntegralByVipOperationCompleted);
            }
            // The argument order mirrors the blocking GetVipIntegralByVip signature.
            this.InvokeAsync("GetVipIntegralByVip", new object[] {
                        vip,
                        returnId,
                        returnMessage}, this.GetVipIntegralByVipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the async points lookup; it forwards to se.
        /// </summary>
        private void OnGetVipIntegralByVipOperationCompleted(object arg) {
            // A null se drops the outcome.
            if ((this.se != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.se(this, new GetVipIntegralByVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetVipIntegralByCheck", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetVipIntegralByCheck(System.DateTime checkdate, string customer_id, string vip, string goods_no, string colorid, string glong, string gsize, decimal discountprice, decimal integraldiscount, bool isspromo, ref int returnId, ref string returnMessage) {
            // Slots bind to parameters by position. Swapping two entries of the same type, such as
            // discountprice and integraldiscount or glong and gsize, would still serialize but
            // would send each value under the other parameter's name. The caller's checkdate and
            // isspromo flag travel as-is.
            object[] results = this.Invoke("GetVipIntegralByCheck", new object[] {
                        checkdate,
                        customer_id,
                        vip,
                        goods_no,
                        colorid,
                        glong,
                        gsize,
                        discountprice,
                        integraldiscount,
                        isspromo,
                        returnId,
                        returnMessage});
            // After the twelve inputs, the reply is still only three slots: the computed decimal
            // followed by returnId and returnMessage.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns slot 0 unboxed as decimal.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipIntegralByCheckAsync(System.DateTime checkdate, string customer_id, string vip, string goods_no, string colorid, string glong, string gsize, decimal discountprice, decimal integraldiscount, bool isspromo, int returnId, string returnMessage) {
            // Forwards all twelve values plus a null user state. The last two go out by value, so
            // this call cannot change the caller's returnId or returnMessage.
            this.GetVipIntegralByCheckAsync(checkdate, customer_id, vip, goods_no, colorid, glong, gsize, discountprice, integraldiscount, isspromo, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetVipIntegralByCheckAsync(System.DateTime checkdate, string customer_id, string vip, string goods_no, string colorid, string glong, string gsize, decimal discountprice, decimal integraldiscount, bool isspromo, int returnId, string returnMessage, object userState) {
            // Creates the callback for this operation once and reuses it afterwards.
            if ((this.GetVipIntegralByCheckOperationCompleted == null)) {
                this.GetVipIntegralByCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipIntegralByCheckOperationCompleted);
            }
            // This list must stay in the same order as the blocking call's array and the method
            // signature.
            this.InvokeAsync("GetVipIntegralByCheck", new object[] {
                        checkdate,
                        customer_id,
                        vip,
                        goods_no,
                        colorid,
                        glong,
                        gsize,
                        discountprice,
                        integraldiscount,
                        isspromo,
                        returnId,
                        returnMessage}, this.GetVipIntegralByCheckOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished GetVipIntegralByCheck result, error, cancel flag and user state to
        /// sf.
        /// </summary>
        private void OnGetVipIntegralByCheckOperationCompleted(object arg) {
            // The result is ignored when sf is null.
            if ((this.sf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sf(this, new GetVipIntegralByCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetShopSalesDetail", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopSalesDetail(string checkID, ref int returnId, ref string returnMessage) {
            // Sends checkID followed by the current ref values.
            object[] results = this.Invoke("GetShopSalesDetail", new object[] {
                        checkID,
                        returnId,
                        returnMessage});
            // The ref values come from reply slots 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the detail DataSet, which is null if the service sent none.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetShopSalesDetailAsync(string checkID, int returnId, string returnMessage) {
            // Uses no user state.
            this.GetShopSalesDetailAsync(checkID, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopSalesDetailAsync(string checkID, int returnId, string returnMessage, object userState) {
            // Builds the callback on first use.
            if ((this.GetShopSalesDetailOperationCompleted == null)) {
                this.GetShopSalesDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopSalesDetailOperationCompleted);
            }
            // Starts the async detail lookup; it returns before any data is available.
            this.InvokeAsync("GetShopSalesDetail", new object[] {
                        checkID,
                        returnId,
                        returnMessage}, this.GetShopSalesDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetShopSalesDetail; it forwards to sg.
        /// </summary>
        private void OnGetShopSalesDetailOperationCompleted(object arg) {
            // Skipped when sg is null.
            if ((this.sg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sg(this, new GetShopSalesDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetShopSalesListForExchange", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopSalesListForExchange(string checkID, System.DateTime date, bool isExchange, ref int returnId, ref string returnMessage) {
            // Sends checkID, date and isExchange in that order. date is a DateTime value and is
            // serialized with its own value, not converted here.
            object[] results = this.Invoke("GetShopSalesListForExchange", new object[] {
                        checkID,
                        date,
                        isExchange,
                        returnId,
                        returnMessage});
            // Slots 1 and 2 update the ref values after a successful reply.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the list DataSet as received.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetShopSalesListForExchangeAsync(string checkID, System.DateTime date, bool isExchange, int returnId, string returnMessage) {
            // Forwards with no user state.
            this.GetShopSalesListForExchangeAsync(checkID, date, isExchange, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopSalesListForExchangeAsync(string checkID, System.DateTime date, bool isExchange, int returnId, string returnMessage, object userState) {
            // Caches the callback for this operation.
            if ((this.GetShopSalesListForExchangeOperationCompleted == null)) {
                this.GetShopSalesListForExchangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopSalesListForExchangeOperationCompleted);
            }
            // The order matches the five-parameter signature of GetShopSalesListForExchange.
            this.InvokeAsync("GetShopSalesListForExchange", new object[] {
                        checkID,
                        date,
                        isExchange,
                        returnId,
                        returnMessage}, this.GetShopSalesListForExchangeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the async list result for sh.
        /// </summary>
        private void OnGetShopSalesListForExchangeOperationCompleted(object arg) {
            // When sh is null the list is discarded.
            if ((this.sh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sh(this, new GetShopSalesListForExchangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetShopSalesListForExchange2", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopSalesListForExchange2(string checkID, System.DateTime date, bool isExchange, bool useVipSystem, string manualID, ref int returnId, ref string returnMessage) {
            // Extends the request of GetShopSalesListForExchange with useVipSystem and manualID,
            // which come after isExchange. The seven slots go out in exactly this order.
            object[] results = this.Invoke("GetShopSalesListForExchange2", new object[] {
                        checkID,
                        date,
                        isExchange,
                        useVipSystem,
                        manualID,
                        returnId,
                        returnMessage});
            // The reply layout does not change with the extra inputs: DataSet, then returnId, then
            // returnMessage.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // May return null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetShopSalesListForExchange2Async(string checkID, System.DateTime date, bool isExchange, bool useVipSystem, string manualID, int returnId, string returnMessage) {
            // Forwards the five inputs and the two by-value ref values with a null user state.
            this.GetShopSalesListForExchange2Async(checkID, date, isExchange, useVipSystem, manualID, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopSalesListForExchange2Async(string checkID, System.DateTime date, bool isExchange, bool useVipSystem, string manualID, int returnId, string returnMessage, object userState) {
            // Keeps a callback separate from the one used by GetShopSalesListForExchange, so the
            // two operations' completions never cross.
            if ((this.GetShopSalesListForExchange2OperationCompleted == null)) {
                this.GetShopSalesListForExchange2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopSalesListForExchange2OperationCompleted);
            }
            // Starts the seven-value request without blocking.
            this.InvokeAsync("GetShopSalesListForExchange2", new object[] {
                        checkID,
                        date,
                        isExchange,
                        useVipSystem,
                        manualID,
                        returnId,
                        returnMessage}, this.GetShopSalesListForExchange2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the second exchange list operation; it forwards to si, not sh.
        /// </summary>
        private void OnGetShopSalesListForExchange2OperationCompleted(object arg) {
            // Does nothing when si is null.
            if ((this.si != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.si(this, new GetShopSalesListForExchange2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/IsBirthdayByVip", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsBirthdayByVip(string vip, ref int returnId, ref string returnMessage) {
            // Sends the vip string with the two ref values.
            object[] results = this.Invoke("IsBirthdayByVip", new object[] {
                        vip,
                        returnId,
                        returnMessage});
            // The ref values are updated from slots 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Slot 0 is unboxed to bool. A reply of { true, 0, "" } returns true.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsBirthdayByVipAsync(string vip, int returnId, string returnMessage) {
            // Short overload with a null user state.
            this.IsBirthdayByVipAsync(vip, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void IsBirthdayByVipAsync(string vip, int returnId, string returnMessage, object userState) {
            // Creates the callback once per proxy instance.
            if ((this.IsBirthdayByVipOperationCompleted == null)) {
                this.IsBirthdayByVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsBirthdayByVipOperationCompleted);
            }
            // Starts the async birthday check.
            this.InvokeAsync("IsBirthdayByVip", new object[] {
                        vip,
                        returnId,
                        returnMessage}, this.IsBirthdayByVipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps a finished IsBirthdayByVip call for sj.
        /// </summary>
        private void OnIsBirthdayByVipOperationCompleted(object arg) {
            // The boolean result is lost if sj is null.
            if ((this.sj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sj(this, new IsBirthdayByVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/GetPackQuantity", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPackQuantity(string pack, ref int returnId, ref string returnMessage) {
            // Sends the pack string and the ref values.
            object[] results = this.Invoke("GetPackQuantity", new object[] {
                        pack,
                        returnId,
                        returnMessage});
            // Slots 1 and 2 carry the ref values back.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Slot 0 is unboxed as int to match the declared return type.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetPackQuantityAsync(string pack, int returnId, string returnMessage) {
            // Forwards with no user state.
            this.GetPackQuantityAsync(pack, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetPackQuantityAsync(string pack, int returnId, string returnMessage, object userState) {
            // Creates the callback on first use only.
            if ((this.GetPackQuantityOperationCompleted == null)) {
                this.GetPackQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPackQuantityOperationCompleted);
            }
            // The array order follows GetPackQuantity's parameters.
            this.InvokeAsync("GetPackQuantity", new object[] {
                        pack,
                        returnId,
                        returnMessage}, this.GetPackQuantityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the pack quantity lookup; it forwards to sk.
        /// </summary>
        private void OnGetPackQuantityOperationCompleted(object arg) {
            // Skipped when sk is null.
            if ((this.sk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sk(this, new GetPackQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.posvendor.example/IsPrintPosSmallBill", RequestNamespace="http://www.posvendor.example/", ResponseNamespace="http://www.posvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsPrintPosSmallBill(string customerId, ref int returnId, ref string returnMessage) {
            // Sends customerId and the current ref values.
            object[] results = this.Invoke("IsPrintPosSmallBill", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            // The ref values are set from the reply before the bool is returned.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Slot 0 is unboxed as bool. A reply whose first slot is false makes the method return
            // false, even when returnMessage holds text.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsPrintPosSmallBillAsync(string customerId, int returnId, string returnMessage) {
            // Passes a null user state.
            this.IsPrintPosSmallBillAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void IsPrintPosSmallBillAsync(string customerId, int returnId, string returnMessage, object userState) {
            // Builds and stores the callback once.
            if ((this.IsPrintPosSmallBillOperationCompleted == null)) {
                this.IsPrintPosSmallBillOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsPrintPosSmallBillOperationCompleted);
            }
            // Starts the async print check; its bool result arrives only through the completion
            // args.
            this.InvokeAsync("IsPrintPosSmallBill", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.IsPrintPosSmallBillOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps a finished IsPrintPosSmallBill call for sl.
        /// </summary>
        private void OnIsPrintPosSmallBillOperationCompleted(object arg) {
            // The result is dropped when sl is null.
            if ((this.sl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sl(this, new IsPrintPosSmallBillCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
