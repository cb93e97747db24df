/*
 * Exposes the operations of a remote SOAP service as methods on a proxy derived from
 * SoapHttpClientProtocol. The operations cover size and brand lists, options, modes, freight
 * lists, goods and purchase prices, log writing and a parameterless Demo call. Each operation
 * comes in three forms: a blocking method that passes its arguments to Invoke and unpacks the
 * returned object array, a pair of Async overloads that start the same call through InvokeAsync,
 * and a private callback that turns the finished call into that operation's completion event.
 * Every operation except Demo carries the SOAP header taken from the CredentialSoapHeaderValue
 * member. Each callback delegate field is filled on first use and then shared by all async calls
 * of that operation on one proxy instance.
 */
namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/GetSizeClassList", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Property[] GetSizeClassList(ref int returnId, ref string returnMessage) {
            // Invoke finds this method's SOAP metadata through the name string, so the string must
            // stay equal to the C# method name, and the array must list the arguments in signature
            // order. The current ref values go out in the request. The call blocks until the reply
            // arrives, and it throws instead of returning when the service answers with a fault,
            // for example a SoapException.
            object[] results = this.Invoke("GetSizeClassList", new object[] {
                        returnId,
                        returnMessage});
            // For an operation with a return value, the reply array puts that value in slot 0 and
            // the ref values after it, so returnId is read from slot 1. Both ref arguments are
            // therefore overwritten on every successful call, whatever the caller passed in.
            returnId = ((int)(results[1]));
            // The cast from slot 2 does no null check, so a null slot reaches the caller as a null
            // returnMessage rather than an empty string.
            returnMessage = ((string)(results[2]));
            // Casting a reference type does not convert anything, so a null slot comes back as a
            // null array; callers need to test for null as well as for length zero.
            return ((Property[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSizeClassListAsync(int returnId, string returnMessage) {
            // Forwards with a null userState, which leaves the caller no object to tell this call
            // apart from other pending GetSizeClassList calls when the event arrives.
            this.GetSizeClassListAsync(returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetSizeClassListAsync(int returnId, string returnMessage, object userState) {
            // The callback delegate is built on the first async GetSizeClassList call and then
            // kept in the field, so later calls reuse the same instance.
            if ((this.GetSizeClassListOperationCompleted == null)) {
                this.GetSizeClassListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSizeClassListOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or a failure arrives, it posts the
            // cached callback through the synchronization context that was current at this call,
            // so in a UI application the completion runs on the thread that started it. userState
            // is passed through unchanged.
            this.InvokeAsync("GetSizeClassList", new object[] {
                        returnId,
                        returnMessage}, this.GetSizeClassListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion object that InvokeAsync posts for this operation and raises the
        /// public event from it.
        /// </summary>
        private void OnGetSizeClassListOperationCompleted(object arg) {
            // With no subscriber the finished call is dropped silently, including any Error it
            // carries, so a caller that needs the result or a failure must attach to the event
            // before starting the call.
            if ((this.GetSizeClassListCompletedEvent != null)) {
                // InvokeAsync gives the callback an InvokeCompletedEventArgs, and that type
                // carries the Results, Error, Cancelled and UserState that the event needs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same reply array that Invoke returns in the blocking path, with
                // the return value first and then returnId and returnMessage, and it is passed on
                // without being unpacked.
                this.GetSizeClassListCompletedEvent(this, new GetSizeClassListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/GetSizeTypeList", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Property[] GetSizeTypeList(ref int returnId, ref string returnMessage) {
            // Same request shape as GetSizeClassList, with only the two ref values as input, but
            // the name string routes it to the GetSizeTypeList operation and its own SOAP action.
            object[] results = this.Invoke("GetSizeTypeList", new object[] {
                        returnId,
                        returnMessage});
            // The slot layout matches every returning method: 0 is the Property array, 1 is
            // returnId, 2 is returnMessage.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null slot passes through the cast as a null array.
            return ((Property[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSizeTypeListAsync(int returnId, string returnMessage) {
            // Shortcut that starts the call without a userState.
            this.GetSizeTypeListAsync(returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetSizeTypeListAsync(int returnId, string returnMessage, object userState) {
            // Lazily built and then cached, like the delegate for GetSizeClassList; each operation
            // keeps its own delegate field.
            if ((this.GetSizeTypeListOperationCompleted == null)) {
                this.GetSizeTypeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSizeTypeListOperationCompleted);
            }
            // Starts the non-blocking call; the result is delivered later through
            // OnGetSizeTypeListOperationCompleted.
            this.InvokeAsync("GetSizeTypeList", new object[] {
                        returnId,
                        returnMessage}, this.GetSizeTypeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetSizeTypeList calls only; other operations' events are not raised
        /// here.
        /// </summary>
        private void OnGetSizeTypeListOperationCompleted(object arg) {
            // Without a handler attached to GetSizeTypeListCompletedEvent, the result and any
            // error are discarded.
            if ((this.GetSizeTypeListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments receive the raw Results array together with Error and
                // Cancelled, so subscribers can check for failure before reading results.
                this.GetSizeTypeListCompletedEvent(this, new GetSizeTypeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/GetBrandListByUser", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetBrandListByUser(string userId, ref int returnId, ref string returnMessage) {
            // userId goes first because the array must follow the parameter order of this method's
            // signature, with the two ref values after it.
            object[] results = this.Invoke("GetBrandListByUser", new object[] {
                        userId,
                        returnId,
                        returnMessage});
            // The input userId gets no slot in the reply, so the indices stay 0, 1 and 2 despite
            // the extra argument: slot 1 is still returnId.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The string array returned by the service is passed on as it arrives; null is passed
            // through unchanged.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBrandListByUserAsync(string userId, int returnId, string returnMessage) {
            // Forwards with a null userState and the same three arguments.
            this.GetBrandListByUserAsync(userId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetBrandListByUserAsync(string userId, int returnId, string returnMessage, object userState) {
            // First async GetBrandListByUser call creates the callback; later calls reuse it.
            if ((this.GetBrandListByUserOperationCompleted == null)) {
                this.GetBrandListByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBrandListByUserOperationCompleted);
            }
            // The argument order here must match the blocking method's signature, because
            // InvokeAsync uses the same metadata found through the name.
            this.InvokeAsync("GetBrandListByUser", new object[] {
                        userId,
                        returnId,
                        returnMessage}, this.GetBrandListByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetBrandListByUser.
        /// </summary>
        private void OnGetBrandListByUserOperationCompleted(object arg) {
            // The result is dropped when nothing subscribes to GetBrandListByUserCompletedEvent.
            if ((this.GetBrandListByUserCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw reply array and the error state into
                // GetBrandListByUserCompletedEventArgs for the subscribers.
                this.GetBrandListByUserCompletedEvent(this, new GetBrandListByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/MustBuisnessManID", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool MustBuisnessManID(ref int returnId, ref string returnMessage) {
            // Takes no input besides the two ref values; the answer is a single flag.
            object[] results = this.Invoke("MustBuisnessManID", new object[] {
                        returnId,
                        returnMessage});
            // With a bool return value, the ref values still sit in slots 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxing slot 0 to bool requires the reply object to be a boxed bool; the flag
            // reaches the caller only through this return value.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void MustBuisnessManIDAsync(int returnId, string returnMessage) {
            // Starts the call without a userState.
            this.MustBuisnessManIDAsync(returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void MustBuisnessManIDAsync(int returnId, string returnMessage, object userState) {
            // The delegate is cached per proxy instance after the first async call.
            if ((this.MustBuisnessManIDOperationCompleted == null)) {
                this.MustBuisnessManIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMustBuisnessManIDOperationCompleted);
            }
            // The two ref values are the whole request; they travel by value.
            this.InvokeAsync("MustBuisnessManID", new object[] {
                        returnId,
                        returnMessage}, this.MustBuisnessManIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for MustBuisnessManID.
        /// </summary>
        private void OnMustBuisnessManIDOperationCompleted(object arg) {
            // Without a subscriber the flag and any error are lost.
            if ((this.MustBuisnessManIDCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply array, with the flag in slot 0, is handed unpacked to
                // MustBuisnessManIDCompletedEventArgs.
                this.MustBuisnessManIDCompletedEvent(this, new MustBuisnessManIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/GetOptions", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOptions(string Options, ref int returnId, ref string returnMessage) {
            // Options is sent first, then the two ref values, mirroring the parameter order.
            object[] results = this.Invoke("GetOptions", new object[] {
                        Options,
                        returnId,
                        returnMessage});
            // The input string has no reply slot; the returned string is slot 0, and the ref
            // values follow in slots 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null reply element comes back as a null string, not an empty one.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetOptionsAsync(string Options, int returnId, string returnMessage) {
            // Shortcut that starts GetOptions without a userState.
            this.GetOptionsAsync(Options, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetOptionsAsync(string Options, int returnId, string returnMessage, object userState) {
            // The GetOptions callback delegate is built only once.
            if ((this.GetOptionsOperationCompleted == null)) {
                this.GetOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOptionsOperationCompleted);
            }
            // The request array for the non-blocking call matches the blocking one element by
            // element.
            this.InvokeAsync("GetOptions", new object[] {
                        Options,
                        returnId,
                        returnMessage}, this.GetOptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetOptions.
        /// </summary>
        private void OnGetOptionsOperationCompleted(object arg) {
            // No subscriber means the returned string is discarded.
            if ((this.GetOptionsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into the event arguments, with the returned string in
                // slot 0.
                this.GetOptionsCompletedEvent(this, new GetOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/SaveOptions", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveOptions(string key, string data, ref int returnId, ref string returnMessage) {
            // Four request elements: key and data first, then the two ref values, in signature
            // order.
            object[] results = this.Invoke("SaveOptions", new object[] {
                        key,
                        data,
                        returnId,
                        returnMessage});
            // With no return value, the ref values move down one slot: returnId is slot 0 and
            // returnMessage slot 1. Reading slot 1 as an int here, as the returning methods do,
            // would fail because that slot holds the string.
            returnId = ((int)(results[0]));
            // Only these two values confirm the outcome of the save; the method returns nothing
            // else.
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void SaveOptionsAsync(string key, string data, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.SaveOptionsAsync(key, data, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SaveOptionsAsync(string key, string data, int returnId, string returnMessage, object userState) {
            // The SaveOptions callback delegate is created on first use and cached.
            if ((this.SaveOptionsOperationCompleted == null)) {
                this.SaveOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveOptionsOperationCompleted);
            }
            // Same four elements in the same order as the blocking request.
            this.InvokeAsync("SaveOptions", new object[] {
                        key,
                        data,
                        returnId,
                        returnMessage}, this.SaveOptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for SaveOptions.
        /// </summary>
        private void OnSaveOptionsOperationCompleted(object arg) {
            // With no subscriber, a failed save raises nothing and goes unnoticed.
            if ((this.SaveOptionsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // For this void operation the Results array holds only returnId and returnMessage,
                // at slots 0 and 1.
                this.SaveOptionsCompletedEvent(this, new SaveOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/GetGoodsPictureUrl", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetGoodsPictureUrl(string GoodsNo, ref int returnId, ref string returnMessage) {
            // GoodsNo precedes the ref values in the request array.
            object[] results = this.Invoke("GetGoodsPictureUrl", new object[] {
                        GoodsNo,
                        returnId,
                        returnMessage});
            // Returning method, so returnId is slot 1 and returnMessage slot 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The string is passed on as returned; a null slot stays null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetGoodsPictureUrlAsync(string GoodsNo, int returnId, string returnMessage) {
            // Shortcut without userState.
            this.GetGoodsPictureUrlAsync(GoodsNo, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoodsPictureUrlAsync(string GoodsNo, int returnId, string returnMessage, object userState) {
            // The delegate is cached after the first GetGoodsPictureUrl async call.
            if ((this.GetGoodsPictureUrlOperationCompleted == null)) {
                this.GetGoodsPictureUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsPictureUrlOperationCompleted);
            }
            // Non-blocking form of the same three-element request.
            this.InvokeAsync("GetGoodsPictureUrl", new object[] {
                        GoodsNo,
                        returnId,
                        returnMessage}, this.GetGoodsPictureUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetGoodsPictureUrl.
        /// </summary>
        private void OnGetGoodsPictureUrlOperationCompleted(object arg) {
            // Ignored unless a handler is attached.
            if ((this.GetGoodsPictureUrlCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the unpacked reply array, string in slot 0, to the event arguments.
                this.GetGoodsPictureUrlCompletedEvent(this, new GetGoodsPictureUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/SaveMode", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveMode(string mode, ref int returnId, ref string returnMessage) {
            // mode is the only input besides the ref values.
            object[] results = this.Invoke("SaveMode", new object[] {
                        mode,
                        returnId,
                        returnMessage});
            // Void operation: returnId comes from slot 0 and returnMessage from slot 1, one lower
            // than in IsExistsMode below.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void SaveModeAsync(string mode, int returnId, string returnMessage) {
            // Shortcut without userState.
            this.SaveModeAsync(mode, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SaveModeAsync(string mode, int returnId, string returnMessage, object userState) {
            // The SaveMode delegate is built on first use and then reused.
            if ((this.SaveModeOperationCompleted == null)) {
                this.SaveModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveModeOperationCompleted);
            }
            // Starts the non-blocking save with the same argument order.
            this.InvokeAsync("SaveMode", new object[] {
                        mode,
                        returnId,
                        returnMessage}, this.SaveModeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for SaveMode.
        /// </summary>
        private void OnSaveModeOperationCompleted(object arg) {
            // No subscriber means the outcome is dropped.
            if ((this.SaveModeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply array holds only the two ref values for this void operation.
                this.SaveModeCompletedEvent(this, new SaveModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/IsExistsMode", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsMode(string mode, ref int returnId, ref string returnMessage) {
            // Sends mode and the ref values; the service answers with a flag.
            object[] results = this.Invoke("IsExistsMode", new object[] {
                        mode,
                        returnId,
                        returnMessage});
            // Returning method again, so the ref values are at slots 1 and 2, unlike SaveMode.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxes the flag from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsExistsModeAsync(string mode, int returnId, string returnMessage) {
            // Shortcut without userState.
            this.IsExistsModeAsync(mode, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void IsExistsModeAsync(string mode, int returnId, string returnMessage, object userState) {
            // The IsExistsMode delegate is cached after the first async call.
            if ((this.IsExistsModeOperationCompleted == null)) {
                this.IsExistsModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsModeOperationCompleted);
            }
            // Same three-element request as the blocking form.
            this.InvokeAsync("IsExistsMode", new object[] {
                        mode,
                        returnId,
                        returnMessage}, this.IsExistsModeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for IsExistsMode.
        /// </summary>
        private void OnIsExistsModeOperationCompleted(object arg) {
            // The flag is lost when nothing subscribes.
            if ((this.IsExistsModeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Slot 0 of the raw array holds the flag for the subscribers.
                this.IsExistsModeCompletedEvent(this, new IsExistsModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/GetModeList", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetModeList(ref int returnId, ref string returnMessage) {
            // No input besides the ref values; the reply is a string array.
            object[] results = this.Invoke("GetModeList", new object[] {
                        returnId,
                        returnMessage});
            // The ref values are read from slots 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A null slot gives the caller a null array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetModeListAsync(int returnId, string returnMessage) {
            // Shortcut without userState.
            this.GetModeListAsync(returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetModeListAsync(int returnId, string returnMessage, object userState) {
            // The GetModeList delegate is created once.
            if ((this.GetModeListOperationCompleted == null)) {
                this.GetModeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModeListOperationCompleted);
            }
            // The request carries only the two by-value ref values.
            this.InvokeAsync("GetModeList", new object[] {
                        returnId,
                        returnMessage}, this.GetModeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetModeList.
        /// </summary>
        private void OnGetModeListOperationCompleted(object arg) {
            if ((this.GetModeListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw array goes to GetModeListCompletedEventArgs.
                this.GetModeListCompletedEvent(this, new GetModeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/GetFreightCorp", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetFreightCorp(ref int returnId, ref string returnMessage) {
            // Same request shape as GetModeList, routed by name to the GetFreightCorp operation.
            object[] results = this.Invoke("GetFreightCorp", new object[] {
                        returnId,
                        returnMessage});
            // Slots 1 and 2 hold the ref values.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The string array, or null, is passed through.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFreightCorpAsync(int returnId, string returnMessage) {
            // Shortcut without userState.
            this.GetFreightCorpAsync(returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetFreightCorpAsync(int returnId, string returnMessage, object userState) {
            // The GetFreightCorp delegate is cached after first use.
            if ((this.GetFreightCorpOperationCompleted == null)) {
                this.GetFreightCorpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFreightCorpOperationCompleted);
            }
            // Non-blocking call with the two values only.
            this.InvokeAsync("GetFreightCorp", new object[] {
                        returnId,
                        returnMessage}, this.GetFreightCorpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetFreightCorp.
        /// </summary>
        private void OnGetFreightCorpOperationCompleted(object arg) {
            if ((this.GetFreightCorpCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw reply to the event arguments.
                this.GetFreightCorpCompletedEvent(this, new GetFreightCorpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/GetFreightMode", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetFreightMode(ref int returnId, ref string returnMessage) {
            // Same shape again, routed by name to GetFreightMode.
            object[] results = this.Invoke("GetFreightMode", new object[] {
                        returnId,
                        returnMessage});
            // Slots 1 and 2 hold the ref values.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The string array, or null, is passed through.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFreightModeAsync(int returnId, string returnMessage) {
            // Shortcut without userState.
            this.GetFreightModeAsync(returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetFreightModeAsync(int returnId, string returnMessage, object userState) {
            // The GetFreightMode delegate is cached after first use.
            if ((this.GetFreightModeOperationCompleted == null)) {
                this.GetFreightModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFreightModeOperationCompleted);
            }
            // Non-blocking call with the two values only.
            this.InvokeAsync("GetFreightMode", new object[] {
                        returnId,
                        returnMessage}, this.GetFreightModeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetFreightMode.
        /// </summary>
        private void OnGetFreightModeOperationCompleted(object arg) {
            if ((this.GetFreightModeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw reply to the event arguments.
                this.GetFreightModeCompletedEvent(this, new GetFreightModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/GetGoodsPrice", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsPrice GetGoodsPrice(string goodsId, ref int returnId, ref string returnMessage) {
            // goodsId precedes the ref values in the request.
            object[] results = this.Invoke("GetGoodsPrice", new object[] {
                        goodsId,
                        returnId,
                        returnMessage});
            // Reply layout: GoodsPrice object in slot 0, returnId in 1, returnMessage in 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The cast only retypes the object the serializer built from the reply; a null slot
            // gives a null GoodsPrice.
            return ((GoodsPrice)(results[0]));
        }
        
        /// <remarks/>
        public void GetGoodsPriceAsync(string goodsId, int returnId, string returnMessage) {
            // Shortcut without userState.
            this.GetGoodsPriceAsync(goodsId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoodsPriceAsync(string goodsId, int returnId, string returnMessage, object userState) {
            // The GetGoodsPrice delegate is built once and reused.
            if ((this.GetGoodsPriceOperationCompleted == null)) {
                this.GetGoodsPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsPriceOperationCompleted);
            }
            // Three-element request, same order as the blocking call.
            this.InvokeAsync("GetGoodsPrice", new object[] {
                        goodsId,
                        returnId,
                        returnMessage}, this.GetGoodsPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetGoodsPrice.
        /// </summary>
        private void OnGetGoodsPriceOperationCompleted(object arg) {
            if ((this.GetGoodsPriceCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The GoodsPrice object in slot 0 reaches the subscribers inside the raw array.
                this.GetGoodsPriceCompletedEvent(this, new GetGoodsPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/GetPurchasePrice", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetPurchasePrice(string purchase_id, string goods_no, bool isReturn, ref int returnId, ref string returnMessage) {
            // Five request elements in signature order: purchase_id, goods_no and isReturn, then
            // the two ref values.
            object[] results = this.Invoke("GetPurchasePrice", new object[] {
                        purchase_id,
                        goods_no,
                        isReturn,
                        returnId,
                        returnMessage});
            // Although there are five arguments, only the return value and the ref values come
            // back, so returnId is still slot 1 and returnMessage slot 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxing to decimal needs a boxed decimal in slot 0; a boxed double, for example,
            // would throw instead of being converted.
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchasePriceAsync(string purchase_id, string goods_no, bool isReturn, int returnId, string returnMessage) {
            // Forwards all five arguments with a null userState.
            this.GetPurchasePriceAsync(purchase_id, goods_no, isReturn, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetPurchasePriceAsync(string purchase_id, string goods_no, bool isReturn, int returnId, string returnMessage, object userState) {
            // The GetPurchasePrice delegate is cached after the first call.
            if ((this.GetPurchasePriceOperationCompleted == null)) {
                this.GetPurchasePriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchasePriceOperationCompleted);
            }
            // The argument order must stay identical to the blocking request, since both use the
            // same metadata.
            this.InvokeAsync("GetPurchasePrice", new object[] {
                        purchase_id,
                        goods_no,
                        isReturn,
                        returnId,
                        returnMessage}, this.GetPurchasePriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetPurchasePrice.
        /// </summary>
        private void OnGetPurchasePriceOperationCompleted(object arg) {
            // No subscriber means the price and any error are dropped.
            if ((this.GetPurchasePriceCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The decimal stays boxed in slot 0 of the array handed to the event.
                this.GetPurchasePriceCompletedEvent(this, new GetPurchasePriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/WriteLog", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WriteLog(string ClientHost, string UserNo, string ModuleName, string Action, string Remark, string F1, string F2, string F3, string F4, string F5, ref int returnId, ref string returnMessage) {
            // Twelve request elements: the ten strings in signature order, then returnId and
            // returnMessage. Swapping two strings here would send each value under the other's
            // element name.
            object[] results = this.Invoke("WriteLog", new object[] {
                        ClientHost,
                        UserNo,
                        ModuleName,
                        Action,
                        Remark,
                        F1,
                        F2,
                        F3,
                        F4,
                        F5,
                        returnId,
                        returnMessage});
            // Void operation, so only two reply slots exist: 0 is returnId and 1 is returnMessage.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void WriteLogAsync(string ClientHost, string UserNo, string ModuleName, string Action, string Remark, string F1, string F2, string F3, string F4, string F5, int returnId, string returnMessage) {
            // Forwards all twelve values with a null userState.
            this.WriteLogAsync(ClientHost, UserNo, ModuleName, Action, Remark, F1, F2, F3, F4, F5, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void WriteLogAsync(string ClientHost, string UserNo, string ModuleName, string Action, string Remark, string F1, string F2, string F3, string F4, string F5, int returnId, string returnMessage, object userState) {
            // The WriteLog delegate is built on first use and cached.
            if ((this.WriteLogOperationCompleted == null)) {
                this.WriteLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteLogOperationCompleted);
            }
            // The same twelve-element array as the blocking call, in the same order.
            this.InvokeAsync("WriteLog", new object[] {
                        ClientHost,
                        UserNo,
                        ModuleName,
                        Action,
                        Remark,
                        F1,
                        F2,
                        F3,
                        F4,
                        F5,
                        returnId,
                        returnMessage}, this.WriteLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for WriteLog.
        /// </summary>
        private void OnWriteLogOperationCompleted(object arg) {
            // With no handler, a failed write raises nothing.
            if ((this.WriteLogCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event receives an array holding only the two ref values.
                this.WriteLogCompletedEvent(this, new WriteLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retail-service.example/Demo", RequestNamespace="http://www.retail-service.example/", ResponseNamespace="http://www.retail-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Demo() {
            // The only operation here without the credential header and without any arguments; the
            // empty array matches the empty signature, and the reply array is discarded.
            this.Invoke("Demo", new object[0]);
        }
        
        /// <remarks/>
        public void DemoAsync() {
            // Starts Demo without a userState.
            this.DemoAsync(null);
        }
        
        /// <remarks/>
        public void DemoAsync(object userState) {
            // The Demo delegate is created once per proxy.
            if ((this.DemoOperationCompleted == null)) {
                this.DemoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDemoOperationCompleted);
            }
            // The request is empty; only userState travels with the call.
            this.InvokeAsync("Demo", new object[0], this.DemoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for Demo.
        /// </summary>
        private void OnDemoOperationCompleted(object arg) {
            // Nothing is reported unless a handler is attached.
            if ((this.DemoCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Demo has no results to carry, so plain AsyncCompletedEventArgs is built from
                // Error, Cancelled and UserState, and invokeArgs.Results is left unused.
                this.DemoCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
