/*
 * Provides blocking and event-based asynchronous SOAP calls to a set of remote web-service
 * operations on the shared RegentWarehouse proxy class, covering sales plans, their templets and
 * ScalarSmartOweSorting data. Each operation follows the same pattern: a blocking method packs its
 * arguments into an object array in parameter order and hands it, with the operation name, to
 * Invoke, then casts the first result. Two Async overloads start the same call through
 * InvokeAsync, and a private handler unwraps the InvokeCompletedEventArgs and raises the matching
 * Completed event. Byte arrays travel as base64 text, and every call carries the SOAP header held
 * in the member named CredentialSoapHeaderValue.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Cached delegate that routes the end of an asynchronous SalesPlanDeleteByID call to
        /// OnSalesPlanDeleteByIDOperationCompleted; it stays null until the first async call and is
        /// then reused by every later one.
        /// </summary>
        private System.Threading.SendOrPostCallback SalesPlanDeleteByIDOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for SalesPlanSaveAsync, created lazily on its first use and
        /// shared by all later calls on this instance.
        /// </summary>
        private System.Threading.SendOrPostCallback SalesPlanSaveOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for SalesPlanPostAsync, filled on the first async post and
        /// reused afterwards.
        /// </summary>
        private System.Threading.SendOrPostCallback SalesPlanPostOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for SalesPlanGetSalesPlanTempletListAsync, built on demand in
        /// the same way as the fields above.
        /// </summary>
        private System.Threading.SendOrPostCallback SalesPlanGetSalesPlanTempletListOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for SalesPlanTempletFindAsync; it is null until the first
        /// asynchronous find.
        /// </summary>
        private System.Threading.SendOrPostCallback SalesPlanTempletFindOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for SalesPlanSelectSalesPlanTempletAsync, created once and
        /// reused.
        /// </summary>
        private System.Threading.SendOrPostCallback SalesPlanSelectSalesPlanTempletOperationCompleted;

        /// <summary>
        /// Cached completion delegate for SalesPlanDeleteSalesPlanTempletAsync, created on the
        /// first asynchronous delete.
        /// </summary>
        private System.Threading.SendOrPostCallback SalesPlanDeleteSalesPlanTempletOperationCompleted;

        /// <summary>
        /// Cached completion delegate for SalesPlanSaveSalesPlanTempletAsync; its handler raises an
        /// event that carries no result value, because the operation returns nothing.
        /// </summary>
        private System.Threading.SendOrPostCallback SalesPlanSaveSalesPlanTempletOperationCompleted;

        /// <summary>
        /// Cached completion delegate for ScalarSmartOweSortingSelectSortingDataAsync, filled
        /// lazily like the rest.
        /// </summary>
        private System.Threading.SendOrPostCallback ScalarSmartOweSortingSelectSortingDataOperationCompleted;

        /// <summary>
        /// Cached completion delegate for the ForCustomerHorizontal variant of the sorting-data
        /// query, kept apart so its results reach their own event.
        /// </summary>
        private System.Threading.SendOrPostCallback ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalOperationCompleted;

        /// <summary>
        /// Cached completion delegate for ScalarSmartOweSortingSelectSmartSortingListAsync.
        /// </summary>
        private System.Threading.SendOrPostCallback ScalarSmartOweSortingSelectSmartSortingListOperationCompleted;

        /// <summary>
        /// Cached completion delegate for ScalarSmartOweSortingSaveSmartSortingAsync.
        /// </summary>
        private System.Threading.SendOrPostCallback ScalarSmartOweSortingSaveSmartSortingOperationCompleted;

        /// <summary>
        /// Cached completion delegate for the ForCustomerHorizontal save, built on its first
        /// asynchronous call.
        /// </summary>
        private System.Threading.SendOrPostCallback ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalOperationCompleted;

        
        
        
        
        








        /// <summary>
        /// The SoapHeader attribute makes the proxy write the value of the member named
        /// CredentialSoapHeaderValue into the request header before sending. The document attribute
        /// fixes the SOAPAction and, being literal and wrapped, puts both arguments inside one
        /// request element named after the operation in the tempuri.org namespace.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SalesPlanDeleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SalesPlanDeleteByID(string salesPlanID, string userNo) {
            // Invoke finds this method by the name string and maps the array onto its parameters
            // by position, so the string must match the C# method name and the array must follow
            // the parameter order. Renaming the method without changing the string, or swapping
            // the two IDs, compiles but breaks the call. A SOAP fault from the server comes back
            // as an exception thrown from here.
            object[] results = this.Invoke("SalesPlanDeleteByID", new object[] {
                        salesPlanID,
                        userNo});
            // The first element of the results array holds the deserialized return value; the
            // unboxing cast needs it to be an int, and for a successful call the serializer builds
            // it from this method's int return type.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state, so completions from overlapping
        /// calls started this way cannot be told apart through UserState.
        /// </summary>
        public void SalesPlanDeleteByIDAsync(string salesPlanID, string userNo) {
            // Forwards to the full overload, which holds the real logic.
            this.SalesPlanDeleteByIDAsync(salesPlanID, userNo, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; the outcome arrives later through
        /// SalesPlanDeleteByIDCompleted, so a handler has to be attached before the reply can come
        /// back.
        /// </summary>
        public void SalesPlanDeleteByIDAsync(string salesPlanID, string userNo, object userState) {
            // Lazy initialization: the delegate is built only on the first asynchronous call and
            // then reused, which saves one allocation per later call.
            if ((this.SalesPlanDeleteByIDOperationCompleted == null)) {
                // The delegate points back to the private handler below, which turns the raw
                // completion into the typed event.
                this.SalesPlanDeleteByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalesPlanDeleteByIDOperationCompleted);
            }
            // InvokeAsync returns at once; when the reply, a fault or a cancellation arrives, it
            // calls the cached delegate through an AsyncOperation bound to the synchronization
            // context that was current at this moment, such as a UI thread. userState is handed
            // back untouched.
            this.InvokeAsync("SalesPlanDeleteByID", new object[] {
                        salesPlanID,
                        userNo}, this.SalesPlanDeleteByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the untyped SendOrPostCallback argument to the operation's public event.
        /// </summary>
        private void OnSalesPlanDeleteByIDOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, including any error the call raised,
            // because nothing else reads it.
            if ((this.SalesPlanDeleteByIDCompleted != null)) {
                // The cast holds because InvokeAsync always completes with
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on the raw results array with the error, the cancel flag and the caller's
                // state; a handler should check Error and Cancelled before reading the result,
                // since on failure there is no return value.
                this.SalesPlanDeleteByIDCompleted(this, new SalesPlanDeleteByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same header and document binding as the other operations, here wrapping four arguments.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SalesPlanSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SalesPlanSave([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dsBt, bool isModify, string salesPlanID, string userNo) {
            // The array order must follow the signature: dsBt, the isModify flag (boxed as a
            // bool), salesPlanID, then userNo.
            object[] results = this.Invoke("SalesPlanSave", new object[] {
                        dsBt,
                        isModify,
                        salesPlanID,
                        userNo});
            // A string result is cast without conversion; a null result stays null under this cast
            // rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state that forwards to the full version.
        /// </summary>
        public void SalesPlanSaveAsync(byte[] dsBt, bool isModify, string salesPlanID, string userNo) {
            this.SalesPlanSaveAsync(dsBt, isModify, salesPlanID, userNo, null);
        }
        
        /// <summary>
        /// Asynchronous save; the returned string reaches the caller only through
        /// SalesPlanSaveCompleted.
        /// </summary>
        public void SalesPlanSaveAsync(byte[] dsBt, bool isModify, string salesPlanID, string userNo, object userState) {
            // Builds the shared completion delegate the first time only.
            if ((this.SalesPlanSaveOperationCompleted == null)) {
                this.SalesPlanSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalesPlanSaveOperationCompleted);
            }
            // Same four arguments in the same order as the blocking call, so both paths send
            // identical requests.
            this.InvokeAsync("SalesPlanSave", new object[] {
                        dsBt,
                        isModify,
                        salesPlanID,
                        userNo}, this.SalesPlanSaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SalesPlanSaveCompleted with the results array when someone is listening; without
        /// a listener the outcome is lost.
        /// </summary>
        private void OnSalesPlanSaveOperationCompleted(object arg) {
            if ((this.SalesPlanSaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalesPlanSaveCompleted(this, new SalesPlanSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Header and binding as above; the operation takes two strings and returns an int.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SalesPlanPost", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SalesPlanPost(string salesPlanID, string userNo) {
            // The name string and argument order tie this call to the SalesPlanPost method by
            // reflection, as in the delete call.
            object[] results = this.Invoke("SalesPlanPost", new object[] {
                        salesPlanID,
                        userNo});
            // The reply's first element is unboxed as an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the asynchronous post.
        /// </summary>
        public void SalesPlanPostAsync(string salesPlanID, string userNo) {
            this.SalesPlanPostAsync(salesPlanID, userNo, null);
        }
        
        /// <summary>
        /// Non-blocking post; the int result arrives through SalesPlanPostCompleted.
        /// </summary>
        public void SalesPlanPostAsync(string salesPlanID, string userNo, object userState) {
            if ((this.SalesPlanPostOperationCompleted == null)) {
                this.SalesPlanPostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalesPlanPostOperationCompleted);
            }
            // Reuses the delegate cached in SalesPlanPostOperationCompleted.
            this.InvokeAsync("SalesPlanPost", new object[] {
                        salesPlanID,
                        userNo}, this.SalesPlanPostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into SalesPlanPostCompleted, skipping the work when no handler
        /// is attached.
        /// </summary>
        private void OnSalesPlanPostOperationCompleted(object arg) {
            if ((this.SalesPlanPostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalesPlanPostCompleted(this, new SalesPlanPostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return attribute makes the response element base64-decoded into a byte array, the
        /// mirror of how byte-array parameters are sent.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SalesPlanGetSalesPlanTempletList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SalesPlanGetSalesPlanTempletList(string planMode) {
            // A single planMode argument is passed through unchanged.
            object[] results = this.Invoke("SalesPlanGetSalesPlanTempletList", new object[] {
                        planMode});
            // The decoded bytes are returned as they are; this proxy does not interpret them.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload that forwards planMode.
        /// </summary>
        public void SalesPlanGetSalesPlanTempletListAsync(string planMode) {
            this.SalesPlanGetSalesPlanTempletListAsync(planMode, null);
        }
        
        /// <summary>
        /// Asynchronous list fetch; the bytes are delivered through
        /// SalesPlanGetSalesPlanTempletListCompleted.
        /// </summary>
        public void SalesPlanGetSalesPlanTempletListAsync(string planMode, object userState) {
            if ((this.SalesPlanGetSalesPlanTempletListOperationCompleted == null)) {
                this.SalesPlanGetSalesPlanTempletListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalesPlanGetSalesPlanTempletListOperationCompleted);
            }
            this.InvokeAsync("SalesPlanGetSalesPlanTempletList", new object[] {
                        planMode}, this.SalesPlanGetSalesPlanTempletListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler that wraps the raw result into the typed event arguments for this operation.
        /// </summary>
        private void OnSalesPlanGetSalesPlanTempletListOperationCompleted(object arg) {
            if ((this.SalesPlanGetSalesPlanTempletListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalesPlanGetSalesPlanTempletListCompleted(this, new SalesPlanGetSalesPlanTempletListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both the parameter and the return value travel as base64, so bytes go out and bytes come
        /// back.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SalesPlanTempletFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SalesPlanTempletFind([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dsBtFindCondition) {
            // The condition bytes are sent unchanged as the only argument.
            object[] results = this.Invoke("SalesPlanTempletFind", new object[] {
                        dsBtFindCondition});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the find call.
        /// </summary>
        public void SalesPlanTempletFindAsync(byte[] dsBtFindCondition) {
            this.SalesPlanTempletFindAsync(dsBtFindCondition, null);
        }
        
        /// <summary>
        /// Starts the find without blocking; only the Completed event reports the result or the
        /// error.
        /// </summary>
        public void SalesPlanTempletFindAsync(byte[] dsBtFindCondition, object userState) {
            if ((this.SalesPlanTempletFindOperationCompleted == null)) {
                this.SalesPlanTempletFindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalesPlanTempletFindOperationCompleted);
            }
            this.InvokeAsync("SalesPlanTempletFind", new object[] {
                        dsBtFindCondition}, this.SalesPlanTempletFindOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SalesPlanTempletFindCompleted, or does nothing when there is no subscriber.
        /// </summary>
        private void OnSalesPlanTempletFindOperationCompleted(object arg) {
            if ((this.SalesPlanTempletFindCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalesPlanTempletFindCompleted(this, new SalesPlanTempletFindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a plain string and returns base64-decoded bytes.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SalesPlanSelectSalesPlanTemplet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SalesPlanSelectSalesPlanTemplet(string templetName) {
            // The name string must stay equal to the method name, or Invoke cannot match the
            // parameters.
            object[] results = this.Invoke("SalesPlanSelectSalesPlanTemplet", new object[] {
                        templetName});
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload that forwards templetName.
        /// </summary>
        public void SalesPlanSelectSalesPlanTempletAsync(string templetName) {
            this.SalesPlanSelectSalesPlanTempletAsync(templetName, null);
        }
        
        /// <summary>
        /// Asynchronous select; the bytes reach the caller through
        /// SalesPlanSelectSalesPlanTempletCompleted.
        /// </summary>
        public void SalesPlanSelectSalesPlanTempletAsync(string templetName, object userState) {
            if ((this.SalesPlanSelectSalesPlanTempletOperationCompleted == null)) {
                this.SalesPlanSelectSalesPlanTempletOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalesPlanSelectSalesPlanTempletOperationCompleted);
            }
            this.InvokeAsync("SalesPlanSelectSalesPlanTemplet", new object[] {
                        templetName}, this.SalesPlanSelectSalesPlanTempletOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the asynchronous select, following the same dispatch rule as the others.
        /// </summary>
        private void OnSalesPlanSelectSalesPlanTempletOperationCompleted(object arg) {
            if ((this.SalesPlanSelectSalesPlanTempletCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalesPlanSelectSalesPlanTempletCompleted(this, new SalesPlanSelectSalesPlanTempletCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Two string arguments and an int result, bound like the other operations.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SalesPlanDeleteSalesPlanTemplet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SalesPlanDeleteSalesPlanTemplet(string templetName, string userNo) {
            // Order is templetName then userNo; swapping them still compiles but sends each value
            // under the wrong element.
            object[] results = this.Invoke("SalesPlanDeleteSalesPlanTemplet", new object[] {
                        templetName,
                        userNo});
            // The first result is unboxed as an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the templet delete.
        /// </summary>
        public void SalesPlanDeleteSalesPlanTempletAsync(string templetName, string userNo) {
            this.SalesPlanDeleteSalesPlanTempletAsync(templetName, userNo, null);
        }
        
        /// <summary>
        /// Non-blocking delete whose int result is reported through
        /// SalesPlanDeleteSalesPlanTempletCompleted.
        /// </summary>
        public void SalesPlanDeleteSalesPlanTempletAsync(string templetName, string userNo, object userState) {
            if ((this.SalesPlanDeleteSalesPlanTempletOperationCompleted == null)) {
                this.SalesPlanDeleteSalesPlanTempletOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalesPlanDeleteSalesPlanTempletOperationCompleted);
            }
            this.InvokeAsync("SalesPlanDeleteSalesPlanTemplet", new object[] {
                        templetName,
                        userNo}, this.SalesPlanDeleteSalesPlanTempletOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler that forwards the completion to the typed delete event.
        /// </summary>
        private void OnSalesPlanDeleteSalesPlanTempletOperationCompleted(object arg) {
            if ((this.SalesPlanDeleteSalesPlanTempletCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalesPlanDeleteSalesPlanTempletCompleted(this, new SalesPlanDeleteSalesPlanTempletCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A void operation: the server sends back an empty response, so there is nothing to cast.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SalesPlanSaveSalesPlanTemplet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SalesPlanSaveSalesPlanTemplet([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dsBt, string templetName) {
            // The return value of Invoke is ignored here; success is signalled only by the absence
            // of an exception.
            this.Invoke("SalesPlanSaveSalesPlanTemplet", new object[] {
                        dsBt,
                        templetName});
        }
        
        /// <summary>
        /// Null-state overload of the templet save.
        /// </summary>
        public void SalesPlanSaveSalesPlanTempletAsync(byte[] dsBt, string templetName) {
            this.SalesPlanSaveSalesPlanTempletAsync(dsBt, templetName, null);
        }
        
        /// <summary>
        /// Asynchronous save; its completion event can report only error, cancellation and user
        /// state.
        /// </summary>
        public void SalesPlanSaveSalesPlanTempletAsync(byte[] dsBt, string templetName, object userState) {
            if ((this.SalesPlanSaveSalesPlanTempletOperationCompleted == null)) {
                this.SalesPlanSaveSalesPlanTempletOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalesPlanSaveSalesPlanTempletOperationCompleted);
            }
            this.InvokeAsync("SalesPlanSaveSalesPlanTemplet", new object[] {
                        dsBt,
                        templetName}, this.SalesPlanSaveSalesPlanTempletOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the other handlers, this one has no results array to forward.
        /// </summary>
        private void OnSalesPlanSaveSalesPlanTempletOperationCompleted(object arg) {
            if ((this.SalesPlanSaveSalesPlanTempletCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs, because a void operation yields no
                // result value.
                this.SalesPlanSaveSalesPlanTempletCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Header and binding as above; four of the seven parameters are byte arrays sent as
        /// base64.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartOweSortingSelectSortingData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ScalarSmartOweSortingSelectSortingData(string warehouse_no, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btCustomer, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btGoods, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btFindCondition, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btInformation, string AssignScalarID, string Mode) {
            // Seven positional arguments: warehouse_no, four byte arrays, AssignScalarID, then
            // Mode. The byte arrays share one type, so swapping btCustomer and btGoods compiles
            // yet sends each under the other element's name.
            object[] results = this.Invoke("ScalarSmartOweSortingSelectSortingData", new object[] {
                        warehouse_no,
                        btCustomer,
                        btGoods,
                        btFindCondition,
                        btInformation,
                        AssignScalarID,
                        Mode});
            // The decoded response bytes are returned without interpretation.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload that forwards all seven arguments in the same order.
        /// </summary>
        public void ScalarSmartOweSortingSelectSortingDataAsync(string warehouse_no, byte[] btCustomer, byte[] btGoods, byte[] btFindCondition, byte[] btInformation, string AssignScalarID, string Mode) {
            this.ScalarSmartOweSortingSelectSortingDataAsync(warehouse_no, btCustomer, btGoods, btFindCondition, btInformation, AssignScalarID, Mode, null);
        }
        
        /// <summary>
        /// Asynchronous form of the sorting-data query; the bytes arrive through
        /// ScalarSmartOweSortingSelectSortingDataCompleted.
        /// </summary>
        public void ScalarSmartOweSortingSelectSortingDataAsync(string warehouse_no, byte[] btCustomer, byte[] btGoods, byte[] btFindCondition, byte[] btInformation, string AssignScalarID, string Mode, object userState) {
            // Creates the shared delegate only on the first call.
            if ((this.ScalarSmartOweSortingSelectSortingDataOperationCompleted == null)) {
                this.ScalarSmartOweSortingSelectSortingDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScalarSmartOweSortingSelectSortingDataOperationCompleted);
            }
            // The argument order matches the blocking call exactly, so the two paths stay
            // interchangeable.
            this.InvokeAsync("ScalarSmartOweSortingSelectSortingData", new object[] {
                        warehouse_no,
                        btCustomer,
                        btGoods,
                        btFindCondition,
                        btInformation,
                        AssignScalarID,
                        Mode}, this.ScalarSmartOweSortingSelectSortingDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event with the raw results array, or drops the completion when no
        /// handler is attached.
        /// </summary>
        private void OnScalarSmartOweSortingSelectSortingDataOperationCompleted(object arg) {
            if ((this.ScalarSmartOweSortingSelectSortingDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScalarSmartOweSortingSelectSortingDataCompleted(this, new ScalarSmartOweSortingSelectSortingDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same parameter list as the query above; only the operation name and SOAPAction differ,
        /// so the compiler cannot catch one being called in place of the other.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartOweSortingSelectSortingDataForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ScalarSmartOweSortingSelectSortingDataForCustomerHorizontal(string warehouse_no, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btCustomer, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btGoods, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btFindCondition, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btInformation, string AssignScalarID, string Mode) {
            // The name string here is what selects the ForCustomerHorizontal operation on the
            // server.
            object[] results = this.Invoke("ScalarSmartOweSortingSelectSortingDataForCustomerHorizontal", new object[] {
                        warehouse_no,
                        btCustomer,
                        btGoods,
                        btFindCondition,
                        btInformation,
                        AssignScalarID,
                        Mode});
            // Returns the decoded bytes unchanged.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload that forwards all seven arguments.
        /// </summary>
        public void ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalAsync(string warehouse_no, byte[] btCustomer, byte[] btGoods, byte[] btFindCondition, byte[] btInformation, string AssignScalarID, string Mode) {
            this.ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalAsync(warehouse_no, btCustomer, btGoods, btFindCondition, btInformation, AssignScalarID, Mode, null);
        }
        
        /// <summary>
        /// Asynchronous form whose result reaches its own Completed event, separate from the
        /// non-horizontal query.
        /// </summary>
        public void ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalAsync(string warehouse_no, byte[] btCustomer, byte[] btGoods, byte[] btFindCondition, byte[] btInformation, string AssignScalarID, string Mode, object userState) {
            // Builds the dedicated delegate once so completions are not routed to the other
            // query's handler.
            if ((this.ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalOperationCompleted == null)) {
                this.ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScalarSmartOweSortingSelectSortingDataForCustomerHorizontalOperationCompleted);
            }
            this.InvokeAsync("ScalarSmartOweSortingSelectSortingDataForCustomerHorizontal", new object[] {
                        warehouse_no,
                        btCustomer,
                        btGoods,
                        btFindCondition,
                        btInformation,
                        AssignScalarID,
                        Mode}, this.ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler that wraps the results into this variant's typed event arguments.
        /// </summary>
        private void OnScalarSmartOweSortingSelectSortingDataForCustomerHorizontalOperationCompleted(object arg) {
            if ((this.ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalCompleted(this, new ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes userNo and returns base64-decoded bytes.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartOweSortingSelectSmartSortingList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ScalarSmartOweSortingSelectSmartSortingList(string userNo) {
            // A single argument, passed through unchanged.
            object[] results = this.Invoke("ScalarSmartOweSortingSelectSmartSortingList", new object[] {
                        userNo});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload that forwards userNo.
        /// </summary>
        public void ScalarSmartOweSortingSelectSmartSortingListAsync(string userNo) {
            this.ScalarSmartOweSortingSelectSmartSortingListAsync(userNo, null);
        }
        
        /// <summary>
        /// Asynchronous list fetch reported through
        /// ScalarSmartOweSortingSelectSmartSortingListCompleted.
        /// </summary>
        public void ScalarSmartOweSortingSelectSmartSortingListAsync(string userNo, object userState) {
            if ((this.ScalarSmartOweSortingSelectSmartSortingListOperationCompleted == null)) {
                this.ScalarSmartOweSortingSelectSmartSortingListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScalarSmartOweSortingSelectSmartSortingListOperationCompleted);
            }
            this.InvokeAsync("ScalarSmartOweSortingSelectSmartSortingList", new object[] {
                        userNo}, this.ScalarSmartOweSortingSelectSmartSortingListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the list result to its typed event when a handler is attached.
        /// </summary>
        private void OnScalarSmartOweSortingSelectSmartSortingListOperationCompleted(object arg) {
            if ((this.ScalarSmartOweSortingSelectSmartSortingListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScalarSmartOweSortingSelectSmartSortingListCompleted(this, new ScalarSmartOweSortingSelectSmartSortingListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes one byte array and returns a string.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartOweSortingSaveSmartSorting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ScalarSmartOweSortingSaveSmartSorting([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btSmartSorting) {
            // The bytes are base64-encoded into the request as the only argument.
            object[] results = this.Invoke("ScalarSmartOweSortingSaveSmartSorting", new object[] {
                        btSmartSorting});
            // A null result passes through this cast as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the save.
        /// </summary>
        public void ScalarSmartOweSortingSaveSmartSortingAsync(byte[] btSmartSorting) {
            this.ScalarSmartOweSortingSaveSmartSortingAsync(btSmartSorting, null);
        }
        
        /// <summary>
        /// Asynchronous save whose string result arrives through
        /// ScalarSmartOweSortingSaveSmartSortingCompleted.
        /// </summary>
        public void ScalarSmartOweSortingSaveSmartSortingAsync(byte[] btSmartSorting, object userState) {
            if ((this.ScalarSmartOweSortingSaveSmartSortingOperationCompleted == null)) {
                this.ScalarSmartOweSortingSaveSmartSortingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScalarSmartOweSortingSaveSmartSortingOperationCompleted);
            }
            this.InvokeAsync("ScalarSmartOweSortingSaveSmartSorting", new object[] {
                        btSmartSorting}, this.ScalarSmartOweSortingSaveSmartSortingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the save completion to its typed event.
        /// </summary>
        private void OnScalarSmartOweSortingSaveSmartSortingOperationCompleted(object arg) {
            if ((this.ScalarSmartOweSortingSaveSmartSortingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScalarSmartOweSortingSaveSmartSortingCompleted(this, new ScalarSmartOweSortingSaveSmartSortingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Two byte arrays, both sent as base64, and a string result.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontal([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btSmartSorting, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btCustomer) {
            // btSmartSorting comes first and btCustomer second; both are byte arrays, so an
            // accidental swap would go unnoticed at compile time.
            object[] results = this.Invoke("ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontal", new object[] {
                        btSmartSorting,
                        btCustomer});
            // The string result is returned as it is.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload that keeps the two arrays in the same order.
        /// </summary>
        public void ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalAsync(byte[] btSmartSorting, byte[] btCustomer) {
            this.ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalAsync(btSmartSorting, btCustomer, null);
        }
        
        /// <summary>
        /// Asynchronous form of the horizontal save, with its own cached delegate and event.
        /// </summary>
        public void ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalAsync(byte[] btSmartSorting, byte[] btCustomer, object userState) {
            if ((this.ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalOperationCompleted == null)) {
                this.ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalOperationCompleted);
            }
            this.InvokeAsync("ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontal", new object[] {
                        btSmartSorting,
                        btCustomer}, this.ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last handler of this pattern: it raises the typed event when a handler is attached and
        /// otherwise does nothing.
        /// </summary>
        private void OnScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalOperationCompleted(object arg) {
            if ((this.ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalCompleted(this, new ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
