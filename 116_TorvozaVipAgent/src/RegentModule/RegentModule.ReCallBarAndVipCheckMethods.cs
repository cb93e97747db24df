/*
 * Wraps fourteen remote SOAP operations of one web service as methods on a SoapHttpClientProtocol
 * proxy. The operations cover VIP existence, cancellation and password checks, password change and
 * card exchange, VIP verification, saving, finding, selecting and deleting ReCallBar records,
 * customer address lookup and a shop return notice query. Each operation has a blocking method
 * that sends its arguments through Invoke and unpacks the returned object array into the return
 * value and the ref or out parameters. Two async overloads hand the same arguments to InvokeAsync,
 * and the reply comes back through a per-operation SendOrPostCallback field that is created on
 * first use. That callback reaches a private completion method, which wraps the raw
 * InvokeCompletedEventArgs in an operation-specific args object and hands it to the matching one
 * of rk through rx when that one is non-null.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    using System.Data;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The header attribute makes the proxy serialize the member named
        /// CredentialSoapHeaderValue into the request's SOAP header. The document attribute fixes
        /// the SOAPAction and namespaces, and with Literal and Wrapped it places the parameters
        /// inside one element named after the operation. Both ref parameters are sent with their
        /// current values and then overwritten from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/IsExistsVipByTel", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsVipByTel(string mobileTel, int telType, string vip, ref int returnId, ref string returnMessage) {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // stay equal to the method name. It blocks until the reply arrives and throws on a
            // SOAP fault or transport error, in which case the assignments below never run and
            // returnId and returnMessage keep the values the caller passed in.
            object[] results = this.Invoke("IsExistsVipByTel", new object[] {
                        mobileTel,
                        telType,
                        vip,
                        returnId,
                        returnMessage});
            // The reply array holds the return value first and then the ref values in declaration
            // order. Here index 0 is the bool, 1 is returnId and 2 is returnMessage. A reply
            // element of another type makes the cast throw InvalidCastException.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state. returnId and returnMessage are taken by value in every async
        /// overload, so the reply's values never reach the caller's own variables and can only be
        /// read from the completion args.
        /// </summary>
        public void IsExistsVipByTelAsync(string mobileTel, int telType, string vip, int returnId, string returnMessage) {
            this.IsExistsVipByTelAsync(mobileTel, telType, vip, returnId, returnMessage, null);
        }
        
        public void IsExistsVipByTelAsync(string mobileTel, int telType, string vip, int returnId, string returnMessage, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // reuse the same instance.
            if ((this.IsExistsVipByTelOperationCompleted == null)) {
                this.IsExistsVipByTelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsVipByTelOperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, the stored callback is posted
            // through the synchronization context captured at the call, for example a forms UI
            // thread. A non-null userState must not equal that of a call still pending, or
            // InvokeAsync throws.
            this.InvokeAsync("IsExistsVipByTel", new object[] {
                        mobileTel,
                        telType,
                        vip,
                        returnId,
                        returnMessage}, this.IsExistsVipByTelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per async IsExistsVipByTel call, whether it succeeded, failed or was
        /// cancelled. The cast holds because InvokeAsync hands the callback an
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnIsExistsVipByTelOperationCompleted(object arg) {
            // With rk null, the outcome is dropped, including any Error. An async call started
            // before anything is assigned to rk therefore reports nothing.
            if ((this.rk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. A failed call
                // arrives here with Error set rather than as a thrown exception, so a handler
                // checks Error before reading any reply value.
                this.rk(this, new IsExistsVipByTelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wire shape as IsExistsVipByTel (phone, phone type, VIP, then the two ref values),
        /// sent under its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/IsExistsVipByVipAndTel", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsVipByVipAndTel(string mobileTel, int telType, string vip, ref int returnId, ref string returnMessage) {
            // The array order must match the declared parameter order, because Invoke pairs values
            // with parameters by position. Swapping entries would put values under the wrong
            // element names or fail serialization on a type mismatch.
            object[] results = this.Invoke("IsExistsVipByVipAndTel", new object[] {
                        mobileTel,
                        telType,
                        vip,
                        returnId,
                        returnMessage});
            // Index 0 holds the bool result, so the ref values start at index 1, as in every
            // method here that returns a value.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so completion args for this call carry a null UserState.
        /// </summary>
        public void IsExistsVipByVipAndTelAsync(string mobileTel, int telType, string vip, int returnId, string returnMessage) {
            this.IsExistsVipByVipAndTelAsync(mobileTel, telType, vip, returnId, returnMessage, null);
        }
        
        public void IsExistsVipByVipAndTelAsync(string mobileTel, int telType, string vip, int returnId, string returnMessage, object userState) {
            // The callback is created once and reused by every later async call of this operation.
            if ((this.IsExistsVipByVipAndTelOperationCompleted == null)) {
                this.IsExistsVipByVipAndTelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsVipByVipAndTelOperationCompleted);
            }
            // Each call is tracked by its userState until it completes, so two calls in flight
            // together need distinct non-null states or both null.
            this.InvokeAsync("IsExistsVipByVipAndTel", new object[] {
                        mobileTel,
                        telType,
                        vip,
                        returnId,
                        returnMessage}, this.IsExistsVipByVipAndTelOperationCompleted, userState);
        }
        
        /// <summary>
        /// The callback field guarantees that this method receives InvokeCompletedEventArgs.
        /// </summary>
        private void OnIsExistsVipByVipAndTelOperationCompleted(object arg) {
            // Completion is discarded when rl is null.
            if ((this.rl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw outcome into IsExistsVipByVipAndTelCompletedEventArgs, keeping
                // the caller's userState for matching replies to requests.
                this.rl(this, new IsExistsVipByVipAndTelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the VIP identifier plus the two ref values, and returns the bool read from
        /// the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/IsCanceledVipById", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsCanceledVipById(string vip, ref int returnId, ref string returnMessage) {
            // Invoke returns a three-element array for this call. For example, a reply of (true,
            // 0, "ok") returns true and sets returnId to 0 and returnMessage to "ok".
            object[] results = this.Invoke("IsCanceledVipById", new object[] {
                        vip,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void IsCanceledVipByIdAsync(string vip, int returnId, string returnMessage) {
            this.IsCanceledVipByIdAsync(vip, returnId, returnMessage, null);
        }
        
        public void IsCanceledVipByIdAsync(string vip, int returnId, string returnMessage, object userState) {
            // Lazily creates the callback delegate for this operation.
            if ((this.IsCanceledVipByIdOperationCompleted == null)) {
                this.IsCanceledVipByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsCanceledVipByIdOperationCompleted);
            }
            // The ref values are sent here only as request elements, and the reply reaches the
            // caller through the completion args.
            this.InvokeAsync("IsCanceledVipById", new object[] {
                        vip,
                        returnId,
                        returnMessage}, this.IsCanceledVipByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the stored SendOrPostCallback when an async IsCanceledVipById call ends.
        /// </summary>
        private void OnIsCanceledVipByIdOperationCompleted(object arg) {
            // No handler in rm means the result is ignored.
            if ((this.rm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome, including any Error and the Cancelled flag, as
                // IsCanceledVipByIdCompletedEventArgs.
                this.rm(this, new IsCanceledVipByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// vip and password are sent as two string elements in that order, followed by the two ref
        /// values. The bool reply is read from index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/IsExistsVipByPassword", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsVipByPassword(string vip, string password, ref int returnId, ref string returnMessage) {
            // The name string selects this method's metadata and must match the method name.
            object[] results = this.Invoke("IsExistsVipByPassword", new object[] {
                        vip,
                        password,
                        returnId,
                        returnMessage});
            // Indices 1 and 2 carry returnId and returnMessage, one place after the bool result.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void IsExistsVipByPasswordAsync(string vip, string password, int returnId, string returnMessage) {
            this.IsExistsVipByPasswordAsync(vip, password, returnId, returnMessage, null);
        }
        
        public void IsExistsVipByPasswordAsync(string vip, string password, int returnId, string returnMessage, object userState) {
            // Created once and reused.
            if ((this.IsExistsVipByPasswordOperationCompleted == null)) {
                this.IsExistsVipByPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsVipByPasswordOperationCompleted);
            }
            // The array mirrors the synchronous call, so both paths send identical request bodies.
            this.InvokeAsync("IsExistsVipByPassword", new object[] {
                        vip,
                        password,
                        returnId,
                        returnMessage}, this.IsExistsVipByPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that InvokeAsync posts back.
        /// </summary>
        private void OnIsExistsVipByPasswordOperationCompleted(object arg) {
            // Skipped entirely when rn is null.
            if ((this.rn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome in IsExistsVipByPasswordCompletedEventArgs.
                this.rn(this, new IsExistsVipByPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The method returns void, so the reply array has no slot for a result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/ChangeVipPassword", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeVipPassword(string vip, string newpassword, ref int returnId, ref string returnMessage) {
            // Blocks until the reply arrives. A fault throws before returnId and returnMessage are
            // touched.
            object[] results = this.Invoke("ChangeVipPassword", new object[] {
                        vip,
                        newpassword,
                        returnId,
                        returnMessage});
            // Without a return value, returnId sits at index 0 and returnMessage at 1, one place
            // earlier than in the bool methods. A reply of (5, "done") sets returnId to 5 and
            // returnMessage to "done"; reading index 1 as an int would fail because that slot
            // holds the string.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void ChangeVipPasswordAsync(string vip, string newpassword, int returnId, string returnMessage) {
            this.ChangeVipPasswordAsync(vip, newpassword, returnId, returnMessage, null);
        }
        
        public void ChangeVipPasswordAsync(string vip, string newpassword, int returnId, string returnMessage, object userState) {
            // The delegate is created on first use.
            if ((this.ChangeVipPasswordOperationCompleted == null)) {
                this.ChangeVipPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeVipPasswordOperationCompleted);
            }
            // Sends the same four elements as the synchronous call.
            this.InvokeAsync("ChangeVipPassword", new object[] {
                        vip,
                        newpassword,
                        returnId,
                        returnMessage}, this.ChangeVipPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async ChangeVipPassword call ends.
        /// </summary>
        private void OnChangeVipPasswordOperationCompleted(object arg) {
            // No handler in ro means nothing is raised.
            if ((this.ro != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Even for this void operation, Results is passed on, because it still carries the
                // returnId and returnMessage from the reply.
                this.ro(this, new ChangeVipPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the old and new VIP, two flags and a new password, and returns a string from the
        /// server along with the two ref values.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/ExchangeVip", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ExchangeVip(string oldvip, string newvip, bool updateInputDate, string newpassword, bool autoNewVipNo, ref int returnId, ref string returnMessage) {
            // The seven elements must keep this order, since Invoke pairs them with parameters by
            // position. The bool flags are serialized as XML booleans.
            object[] results = this.Invoke("ExchangeVip", new object[] {
                        oldvip,
                        newvip,
                        updateInputDate,
                        newpassword,
                        autoNewVipNo,
                        returnId,
                        returnMessage});
            // Index 0 is the string return, and 1 and 2 are the ref values. A reply of ("N1", 3,
            // "x") returns "N1", with returnId set to 3 and returnMessage to "x".
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void ExchangeVipAsync(string oldvip, string newvip, bool updateInputDate, string newpassword, bool autoNewVipNo, int returnId, string returnMessage) {
            this.ExchangeVipAsync(oldvip, newvip, updateInputDate, newpassword, autoNewVipNo, returnId, returnMessage, null);
        }
        
        public void ExchangeVipAsync(string oldvip, string newvip, bool updateInputDate, string newpassword, bool autoNewVipNo, int returnId, string returnMessage, object userState) {
            // Lazily creates and caches the callback.
            if ((this.ExchangeVipOperationCompleted == null)) {
                this.ExchangeVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeVipOperationCompleted);
            }
            // Sends the same seven elements as the synchronous ExchangeVip.
            this.InvokeAsync("ExchangeVip", new object[] {
                        oldvip,
                        newvip,
                        updateInputDate,
                        newpassword,
                        autoNewVipNo,
                        returnId,
                        returnMessage}, this.ExchangeVipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after an async ExchangeVip call, on the context captured when it started.
        /// </summary>
        private void OnExchangeVipOperationCompleted(object arg) {
            // Ignored when rp is null.
            if ((this.rp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in ExchangeVipCompletedEventArgs.
                this.rp(this, new ExchangeVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mixes ref and out parameters. status is out, so it is never sent and comes back only in
        /// the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/VerifyVip", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerifyVip(bool useEncryptVip, string vip, System.DateTime dateCheck, string customer_id, ref int returnId, ref string returnMessage, out string status) {
            // The request array has six entries and no slot for status, because out parameters are
            // not sent. dateCheck is serialized as an XML date-time value.
            object[] results = this.Invoke("VerifyVip", new object[] {
                        useEncryptVip,
                        vip,
                        dateCheck,
                        customer_id,
                        returnId,
                        returnMessage});
            // The reply has four elements: 0 is the bool, 1 is returnId, 2 is returnMessage and 3
            // is status.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // status is assigned on every normal return, as C# requires for an out parameter. When
            // Invoke throws, the method exits before reaching this line.
            status = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The async overloads take no status parameter, so its value can only be read from the
        /// completion results.
        /// </summary>
        public void VerifyVipAsync(bool useEncryptVip, string vip, System.DateTime dateCheck, string customer_id, int returnId, string returnMessage) {
            this.VerifyVipAsync(useEncryptVip, vip, dateCheck, customer_id, returnId, returnMessage, null);
        }
        
        public void VerifyVipAsync(bool useEncryptVip, string vip, System.DateTime dateCheck, string customer_id, int returnId, string returnMessage, object userState) {
            // Lazily creates the callback for VerifyVip.
            if ((this.VerifyVipOperationCompleted == null)) {
                this.VerifyVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyVipOperationCompleted);
            }
            // Sends the same six elements as the synchronous call, with no status.
            this.InvokeAsync("VerifyVip", new object[] {
                        useEncryptVip,
                        vip,
                        dateCheck,
                        customer_id,
                        returnId,
                        returnMessage}, this.VerifyVipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when an async VerifyVip call finishes.
        /// </summary>
        private void OnVerifyVipOperationCompleted(object arg) {
            // Skipped when rq is null.
            if ((this.rq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on the raw results array, which holds status as its fourth element.
                this.rq(this, new VerifyVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DataSet, which the XML serializer writes as its schema followed by its
        /// data. The method returns void.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/ReCallBarSave", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReCallBarSave(System.Data.DataSet ds, ref int returnId, ref string returnMessage) {
            // ds goes as the first element, followed by the two ref values.
            object[] results = this.Invoke("ReCallBarSave", new object[] {
                        ds,
                        returnId,
                        returnMessage});
            // As in ChangeVipPassword, the void return shifts returnId to index 0 and
            // returnMessage to index 1.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void ReCallBarSaveAsync(System.Data.DataSet ds, int returnId, string returnMessage) {
            this.ReCallBarSaveAsync(ds, returnId, returnMessage, null);
        }
        
        public void ReCallBarSaveAsync(System.Data.DataSet ds, int returnId, string returnMessage, object userState) {
            // Created once and reused.
            if ((this.ReCallBarSaveOperationCompleted == null)) {
                this.ReCallBarSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReCallBarSaveOperationCompleted);
            }
            // The DataSet is serialized when the request is written.
            this.InvokeAsync("ReCallBarSave", new object[] {
                        ds,
                        returnId,
                        returnMessage}, this.ReCallBarSaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async ReCallBarSave call ends.
        /// </summary>
        private void OnReCallBarSaveOperationCompleted(object arg) {
            // Ignored when rr is null.
            if ((this.rr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in ReCallBarSaveCompletedEventArgs.
                this.rr(this, new ReCallBarSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends conditions as a DataSet and gets a DataSet back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/ReCallBarFind", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ReCallBarFind(System.Data.DataSet dsFindCondition, ref int returnId, ref string returnMessage) {
            // dsFindCondition is serialized with its schema, so the server receives table and
            // column definitions together with the rows.
            object[] results = this.Invoke("ReCallBarFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The returned DataSet is deserialized from the reply and is a separate object from
            // dsFindCondition.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void ReCallBarFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage) {
            this.ReCallBarFindAsync(dsFindCondition, returnId, returnMessage, null);
        }
        
        public void ReCallBarFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage, object userState) {
            // Lazily creates the callback.
            if ((this.ReCallBarFindOperationCompleted == null)) {
                this.ReCallBarFindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReCallBarFindOperationCompleted);
            }
            // Sends the same three elements as the synchronous find.
            this.InvokeAsync("ReCallBarFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage}, this.ReCallBarFindOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async ReCallBarFind call ends.
        /// </summary>
        private void OnReCallBarFindOperationCompleted(object arg) {
            // Ignored when rs is null.
            if ((this.rs != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in ReCallBarFindCompletedEventArgs.
                this.rs(this, new ReCallBarFindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up by VIP string and returns a DataSet, with the ref values following at indices 1
        /// and 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/ReCallBarSelectByVip", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ReCallBarSelectByVip(string vip, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("ReCallBarSelectByVip", new object[] {
                        vip,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The cast accepts null, so an empty result element yields a null DataSet rather than
            // an exception.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ReCallBarSelectByVipAsync(string vip, int returnId, string returnMessage) {
            // Passes a null user state.
            this.ReCallBarSelectByVipAsync(vip, returnId, returnMessage, null);
        }
        
        public void ReCallBarSelectByVipAsync(string vip, int returnId, string returnMessage, object userState) {
            // Created once and reused.
            if ((this.ReCallBarSelectByVipOperationCompleted == null)) {
                this.ReCallBarSelectByVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReCallBarSelectByVipOperationCompleted);
            }
            this.InvokeAsync("ReCallBarSelectByVip", new object[] {
                        vip,
                        returnId,
                        returnMessage}, this.ReCallBarSelectByVipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async ReCallBarSelectByVip call ends.
        /// </summary>
        private void OnReCallBarSelectByVipOperationCompleted(object arg) {
            // Ignored when rt is null.
            if ((this.rt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in ReCallBarSelectByVipCompletedEventArgs.
                this.rt(this, new ReCallBarSelectByVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an int read from index 0, separate from the returnId at index 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/ReCallBarDeleteByVip", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReCallBarDeleteByVip(string vip, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("ReCallBarDeleteByVip", new object[] {
                        vip,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxing requires the element to be a boxed int, and a null element would throw
            // here.
            return ((int)(results[0]));
        }
        
        public void ReCallBarDeleteByVipAsync(string vip, int returnId, string returnMessage) {
            // Passes a null user state.
            this.ReCallBarDeleteByVipAsync(vip, returnId, returnMessage, null);
        }
        
        public void ReCallBarDeleteByVipAsync(string vip, int returnId, string returnMessage, object userState) {
            // Lazily creates the callback.
            if ((this.ReCallBarDeleteByVipOperationCompleted == null)) {
                this.ReCallBarDeleteByVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReCallBarDeleteByVipOperationCompleted);
            }
            this.InvokeAsync("ReCallBarDeleteByVip", new object[] {
                        vip,
                        returnId,
                        returnMessage}, this.ReCallBarDeleteByVipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async ReCallBarDeleteByVip call ends.
        /// </summary>
        private void OnReCallBarDeleteByVipOperationCompleted(object arg) {
            // Ignored when ru is null.
            if ((this.ru != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in ReCallBarDeleteByVipCompletedEventArgs.
                this.ru(this, new ReCallBarDeleteByVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as ReCallBarDeleteByVip but keyed by callId, with the int result at index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/ReCallBarDeleteByCallID", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReCallBarDeleteByCallID(string callId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("ReCallBarDeleteByCallID", new object[] {
                        callId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The int result and returnId are independent values from the reply.
            return ((int)(results[0]));
        }
        
        public void ReCallBarDeleteByCallIDAsync(string callId, int returnId, string returnMessage) {
            // Passes a null user state.
            this.ReCallBarDeleteByCallIDAsync(callId, returnId, returnMessage, null);
        }
        
        public void ReCallBarDeleteByCallIDAsync(string callId, int returnId, string returnMessage, object userState) {
            // Created once and reused.
            if ((this.ReCallBarDeleteByCallIDOperationCompleted == null)) {
                this.ReCallBarDeleteByCallIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReCallBarDeleteByCallIDOperationCompleted);
            }
            this.InvokeAsync("ReCallBarDeleteByCallID", new object[] {
                        callId,
                        returnId,
                        returnMessage}, this.ReCallBarDeleteByCallIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async ReCallBarDeleteByCallID call ends.
        /// </summary>
        private void OnReCallBarDeleteByCallIDOperationCompleted(object arg) {
            // Ignored when rv is null.
            if ((this.rv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in ReCallBarDeleteByCallIDCompletedEventArgs.
                this.rv(this, new ReCallBarDeleteByCallIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a customer id and returns a DataSet, read with the same index layout as the other
        /// DataSet queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCustomerAddressList", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCustomerAddressList(string customerId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetCustomerAddressList", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null result element yields a null DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetCustomerAddressListAsync(string customerId, int returnId, string returnMessage) {
            // Passes a null user state.
            this.GetCustomerAddressListAsync(customerId, returnId, returnMessage, null);
        }
        
        public void GetCustomerAddressListAsync(string customerId, int returnId, string returnMessage, object userState) {
            // Lazily creates the callback.
            if ((this.GetCustomerAddressListOperationCompleted == null)) {
                this.GetCustomerAddressListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerAddressListOperationCompleted);
            }
            this.InvokeAsync("GetCustomerAddressList", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetCustomerAddressListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async GetCustomerAddressList call ends.
        /// </summary>
        private void OnGetCustomerAddressListOperationCompleted(object arg) {
            // Ignored when rw is null.
            if ((this.rw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in GetCustomerAddressListCompletedEventArgs.
                this.rw(this, new GetCustomerAddressListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a bill id and an OrderType value; the XML serializer writes an enum value by its
        /// member name. Returns a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetShopReturnNoticeForSizeHorizontal", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopReturnNoticeForSizeHorizontal(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            // The four elements follow the declared order, with the enum second.
            object[] results = this.Invoke("GetShopReturnNoticeForSizeHorizontal", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The DataSet at index 0 is cast last, after both ref values are set.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetShopReturnNoticeForSizeHorizontalAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            // Passes a null user state.
            this.GetShopReturnNoticeForSizeHorizontalAsync(billId, orderType, returnId, returnMessage, null);
        }
        
        public void GetShopReturnNoticeForSizeHorizontalAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            // Created once and reused.
            if ((this.GetShopReturnNoticeForSizeHorizontalOperationCompleted == null)) {
                this.GetShopReturnNoticeForSizeHorizontalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopReturnNoticeForSizeHorizontalOperationCompleted);
            }
            this.InvokeAsync("GetShopReturnNoticeForSizeHorizontal", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopReturnNoticeForSizeHorizontalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async GetShopReturnNoticeForSizeHorizontal call ends.
        /// </summary>
        private void OnGetShopReturnNoticeForSizeHorizontalOperationCompleted(object arg) {
            // Ignored when rx is null.
            if ((this.rx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in GetShopReturnNoticeForSizeHorizontalCompletedEventArgs.
                this.rx(this, new GetShopReturnNoticeForSizeHorizontalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
#pragma warning restore 1591
