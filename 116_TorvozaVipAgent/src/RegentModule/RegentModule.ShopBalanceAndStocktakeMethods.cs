/*
 * Client-side SOAP calls for shop balances, stocktakes and return notices, all sent through the
 * SoapHttpClientProtocol base class. Each operation comes in three forms. A blocking method calls
 * Invoke and copies the reply's out values back into its ref arguments. Two InvokeAsync overloads
 * start the call and return at once. A private handler turns the raw completion into a typed
 * Completed event. The blocking path reads the reply array by position: the return value, when
 * there is one, sits at index 0, with returnId and returnMessage after it. Each operation reuses
 * one lazily created SendOrPostCallback field on the instance, and every operation sends the
 * CredentialSoapHeaderValue member as a SOAP header.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The action URI and the request and response namespaces must match the service contract
        /// exactly. With Literal use and Wrapped style, the arguments travel as child elements of
        /// an element named after the operation. Each element is named after its C# parameter, so
        /// renaming a parameter changes the XML on the wire. The SoapHeader attribute makes the
        /// framework read the CredentialSoapHeaderValue member at call time, so that member must be
        /// set before calling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/SaveShopBalance", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string SaveShopBalance(ShopBalance shopBalance, ref int returnId, ref string returnMessage) {
            // Invoke finds the operation by this string among the class's methods marked with
            // SoapDocumentMethodAttribute, so the string must stay equal to the method name. The
            // array order must follow the parameter order, because values are matched by position.
            // returnId and returnMessage are sent with their current values because ref makes them
            // in/out.
            object[] results = this.Invoke("SaveShopBalance", new object[] {
                        shopBalance,
                        returnId,
                        returnMessage});
            // The reply array lists the return value first, then each ref parameter in declaration
            // order, so here index 1 is returnId and index 2 is returnMessage.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // A SOAP fault never reaches this cast, because Invoke throws a SoapException instead
            // of returning a results array.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Here returnId and returnMessage are
        /// plain values, so their updated versions arrive only inside the Results given to
        /// SaveShopBalanceCompletedEventArgs.
        /// </summary>
        public void SaveShopBalanceAsync(ShopBalance shopBalance, int returnId, string returnMessage) {
            this.SaveShopBalanceAsync(shopBalance, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// userState is carried through to the event arguments' UserState, which lets one handler
        /// tell overlapping SaveShopBalance calls apart.
        /// </summary>
        public void SaveShopBalanceAsync(ShopBalance shopBalance, int returnId, string returnMessage, object userState) {
            // The delegate is built on first use and then reused by every later SaveShopBalance
            // call on this proxy instance.
            if ((this.SaveShopBalanceOperationCompleted == null)) {
                this.SaveShopBalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveShopBalanceOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or a failure arrives, the base class
            // posts the stored callback through the synchronization context captured here, so in a
            // UI application the handler runs on the thread that started the call.
            this.InvokeAsync("SaveShopBalance", new object[] {
                        shopBalance,
                        returnId,
                        returnMessage}, this.SaveShopBalanceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the untyped SendOrPostCallback completion to the typed SaveShopBalanceCompleted
        /// event.
        /// </summary>
        private void OnSaveShopBalanceOperationCompleted(object arg) {
            // With no subscriber, the completion is dropped, including any Error it carries, and
            // nothing else reports it.
            if ((this.SaveShopBalanceCompleted != null)) {
                // arg is the InvokeCompletedEventArgs that the base class builds for an
                // InvokeAsync completion, which is why the direct cast is used.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged into the typed
                // arguments, with this proxy as the sender.
                this.SaveShopBalanceCompleted(this, new SaveShopBalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a ShopBalanceFilter and expects the reply's first element to deserialize as an
        /// array of ShopBalance, not a single object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/GetShopBalanceList", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public ShopBalance[] GetShopBalanceList(ShopBalanceFilter filter, ref int returnId, ref string returnMessage) {
            // The operation string and argument order must match GetShopBalanceList's signature,
            // with filter first and the two in/out values after it.
            object[] results = this.Invoke("GetShopBalanceList", new object[] {
                        filter,
                        returnId,
                        returnMessage});
            // The list occupies index 0, so the ref values are read from indexes 1 and 2, as in
            // the other value-returning operations.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The array is handed back as deserialized from the reply, without checks on its
            // length or contents.
            return ((ShopBalance[])(results[0]));
        }
        
        /// <summary>
        /// Starts the list request with a null userState, so subscribers see null in UserState.
        /// </summary>
        public void GetShopBalanceListAsync(ShopBalanceFilter filter, int returnId, string returnMessage) {
            this.GetShopBalanceListAsync(filter, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// This overload does the actual queuing; the shorter overload only adds the null userState
        /// and delegates here.
        /// </summary>
        public void GetShopBalanceListAsync(ShopBalanceFilter filter, int returnId, string returnMessage, object userState) {
            if ((this.GetShopBalanceListOperationCompleted == null)) {
                this.GetShopBalanceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopBalanceListOperationCompleted);
            }
            // The returnId and returnMessage values given here are sent in the request just as the
            // blocking form sends its ref values.
            this.InvokeAsync("GetShopBalanceList", new object[] {
                        filter,
                        returnId,
                        returnMessage}, this.GetShopBalanceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetShopBalanceListCompleted, and only when a handler is attached.
        /// </summary>
        private void OnGetShopBalanceListOperationCompleted(object arg) {
            if ((this.GetShopBalanceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopBalanceListCompleted(this, new GetShopBalanceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a single ShopBalance by its balanceId string. Unlike GetShopBalanceList, the
        /// first reply element is one object rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/GetShopBalanceContainsDetail", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public ShopBalance GetShopBalanceContainsDetail(string balanceId, ref int returnId, ref string returnMessage) {
            // balanceId travels as the first wrapped element, ahead of the two in/out values.
            object[] results = this.Invoke("GetShopBalanceContainsDetail", new object[] {
                        balanceId,
                        returnId,
                        returnMessage});
            // returnId and returnMessage are overwritten from the reply whatever the caller passed
            // in, so callers cannot rely on their own input values surviving.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((ShopBalance)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for the detail request.
        /// </summary>
        public void GetShopBalanceContainsDetailAsync(string balanceId, int returnId, string returnMessage) {
            this.GetShopBalanceContainsDetailAsync(balanceId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The GetShopBalanceContainsDetailOperationCompleted field is shared by all detail
        /// requests on this instance, so the delegate is created once.
        /// </summary>
        public void GetShopBalanceContainsDetailAsync(string balanceId, int returnId, string returnMessage, object userState) {
            if ((this.GetShopBalanceContainsDetailOperationCompleted == null)) {
                this.GetShopBalanceContainsDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopBalanceContainsDetailOperationCompleted);
            }
            this.InvokeAsync("GetShopBalanceContainsDetail", new object[] {
                        balanceId,
                        returnId,
                        returnMessage}, this.GetShopBalanceContainsDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion into GetShopBalanceContainsDetailCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnGetShopBalanceContainsDetailOperationCompleted(object arg) {
            if ((this.GetShopBalanceContainsDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopBalanceContainsDetailCompleted(this, new GetShopBalanceContainsDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation, so the reply carries only the two in/out values and no return value.
        /// This changes the indexes read below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/PostedShopBalance", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void PostedShopBalance(string billId, string postedUser, bool posted, ref int returnId, ref string returnMessage) {
            // billId, postedUser and posted come before the ref values, matching the signature
            // order the serializer expects.
            object[] results = this.Invoke("PostedShopBalance", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage});
            // With no return value, returnId is at index 0 and returnMessage at index 1; the array
            // has just these two elements. For example, a reply of [5, "ok"] sets returnId to 5
            // and returnMessage to "ok".
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Async form with a null userState; it sends the same billId, postedUser and posted values
        /// as the blocking form.
        /// </summary>
        public void PostedShopBalanceAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage) {
            this.PostedShopBalanceAsync(billId, postedUser, posted, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The five values are packed in the same order as the blocking call, so both paths produce
        /// the same request body.
        /// </summary>
        public void PostedShopBalanceAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage, object userState) {
            if ((this.PostedShopBalanceOperationCompleted == null)) {
                this.PostedShopBalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostedShopBalanceOperationCompleted);
            }
            this.InvokeAsync("PostedShopBalance", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage}, this.PostedShopBalanceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PostedShopBalanceCompleted. Its arguments receive a Results array holding only
        /// returnId and returnMessage.
        /// </summary>
        private void OnPostedShopBalanceOperationCompleted(object arg) {
            if ((this.PostedShopBalanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PostedShopBalanceCompleted(this, new PostedShopBalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate service operation from SaveShopStocktake, with its own action URI. It sends
        /// an extra overwrite flag between the stocktake and the in/out values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/SaveShopStocktake2", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string SaveShopStocktake2(ShopStocktake shopStocktake, bool overwrite, ref int returnId, ref string returnMessage) {
            // overwrite goes second, so this array differs in order and length from
            // SaveShopStocktake's.
            object[] results = this.Invoke("SaveShopStocktake2", new object[] {
                        shopStocktake,
                        overwrite,
                        returnId,
                        returnMessage});
            // The extra input does not shift the output indexes, because inputs and outputs are
            // numbered separately. The string return stays at 0, and the ref values stay at 1 and
            // 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Queues SaveShopStocktake2 with a null userState; overwrite is passed through unchanged.
        /// </summary>
        public void SaveShopStocktake2Async(ShopStocktake shopStocktake, bool overwrite, int returnId, string returnMessage) {
            this.SaveShopStocktake2Async(shopStocktake, overwrite, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Builds the SaveShopStocktake2 callback on first use; later calls reuse the same
        /// delegate.
        /// </summary>
        public void SaveShopStocktake2Async(ShopStocktake shopStocktake, bool overwrite, int returnId, string returnMessage, object userState) {
            if ((this.SaveShopStocktake2OperationCompleted == null)) {
                this.SaveShopStocktake2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveShopStocktake2OperationCompleted);
            }
            // The overwrite flag must stay in second place here as well, or the request would not
            // match the operation's parameter order.
            this.InvokeAsync("SaveShopStocktake2", new object[] {
                        shopStocktake,
                        overwrite,
                        returnId,
                        returnMessage}, this.SaveShopStocktake2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveShopStocktake2Completed when subscribed; otherwise the outcome of the call is
        /// discarded.
        /// </summary>
        private void OnSaveShopStocktake2OperationCompleted(object arg) {
            if ((this.SaveShopStocktake2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveShopStocktake2Completed(this, new SaveShopStocktake2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves a ShopStocktake without the overwrite flag that SaveShopStocktake2 sends, and
        /// returns the string the service sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/SaveShopStocktake", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string SaveShopStocktake(ShopStocktake shopStocktake, ref int returnId, ref string returnMessage) {
            // The three-element array pairs with the three-parameter signature, with shopStocktake
            // first.
            object[] results = this.Invoke("SaveShopStocktake", new object[] {
                        shopStocktake,
                        returnId,
                        returnMessage});
            // The reply layout is string, returnId, returnMessage, in that order.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for SaveShopStocktake.
        /// </summary>
        public void SaveShopStocktakeAsync(ShopStocktake shopStocktake, int returnId, string returnMessage) {
            this.SaveShopStocktakeAsync(shopStocktake, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Queues the call. Completion goes through SaveShopStocktakeOperationCompleted, which is
        /// created once per instance.
        /// </summary>
        public void SaveShopStocktakeAsync(ShopStocktake shopStocktake, int returnId, string returnMessage, object userState) {
            if ((this.SaveShopStocktakeOperationCompleted == null)) {
                this.SaveShopStocktakeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveShopStocktakeOperationCompleted);
            }
            this.InvokeAsync("SaveShopStocktake", new object[] {
                        shopStocktake,
                        returnId,
                        returnMessage}, this.SaveShopStocktakeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the completion into SaveShopStocktakeCompletedEventArgs; there is no result
        /// when nobody listens.
        /// </summary>
        private void OnSaveShopStocktakeOperationCompleted(object arg) {
            if ((this.SaveShopStocktakeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveShopStocktakeCompleted(this, new SaveShopStocktakeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a ShopStocktakeFilter and reads the first reply element as an array of
        /// ShopStocktake.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/GetShopStocktakeList", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public ShopStocktake[] GetShopStocktakeList(ShopStocktakeFilter filter, ref int returnId, ref string returnMessage) {
            // The filter is serialized by the XML serializer under the element name filter, taken
            // from the parameter name.
            object[] results = this.Invoke("GetShopStocktakeList", new object[] {
                        filter,
                        returnId,
                        returnMessage});
            // The list sits at index 0, so returnId and returnMessage are read from 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((ShopStocktake[])(results[0]));
        }
        
        /// <summary>
        /// Starts the stocktake list request with a null userState.
        /// </summary>
        public void GetShopStocktakeListAsync(ShopStocktakeFilter filter, int returnId, string returnMessage) {
            this.GetShopStocktakeListAsync(filter, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The callback for list requests is kept separately from the balance list callback, so the
        /// two operations raise different events.
        /// </summary>
        public void GetShopStocktakeListAsync(ShopStocktakeFilter filter, int returnId, string returnMessage, object userState) {
            if ((this.GetShopStocktakeListOperationCompleted == null)) {
                this.GetShopStocktakeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopStocktakeListOperationCompleted);
            }
            this.InvokeAsync("GetShopStocktakeList", new object[] {
                        filter,
                        returnId,
                        returnMessage}, this.GetShopStocktakeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetShopStocktakeListCompleted with the raw results wrapped in typed arguments.
        /// </summary>
        private void OnGetShopStocktakeListOperationCompleted(object arg) {
            if ((this.GetShopStocktakeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopStocktakeListCompleted(this, new GetShopStocktakeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Loads a single ShopStocktake by its stocktakeId string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/GetShopStocktakeContainsDetail", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public ShopStocktake GetShopStocktakeContainsDetail(string stocktakeId, ref int returnId, ref string returnMessage) {
            // stocktakeId is the only input; the two in/out values follow it in the request.
            object[] results = this.Invoke("GetShopStocktakeContainsDetail", new object[] {
                        stocktakeId,
                        returnId,
                        returnMessage});
            // The ref values are copied back before the return, so they are set even if the caller
            // ignores the returned object.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((ShopStocktake)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for the stocktake detail request.
        /// </summary>
        public void GetShopStocktakeContainsDetailAsync(string stocktakeId, int returnId, string returnMessage) {
            this.GetShopStocktakeContainsDetailAsync(stocktakeId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Creates the detail callback once and passes it with the caller's userState to
        /// InvokeAsync.
        /// </summary>
        public void GetShopStocktakeContainsDetailAsync(string stocktakeId, int returnId, string returnMessage, object userState) {
            if ((this.GetShopStocktakeContainsDetailOperationCompleted == null)) {
                this.GetShopStocktakeContainsDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopStocktakeContainsDetailOperationCompleted);
            }
            this.InvokeAsync("GetShopStocktakeContainsDetail", new object[] {
                        stocktakeId,
                        returnId,
                        returnMessage}, this.GetShopStocktakeContainsDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands subscribers GetShopStocktakeContainsDetailCompletedEventArgs built from the
        /// completion.
        /// </summary>
        private void OnGetShopStocktakeContainsDetailOperationCompleted(object arg) {
            if ((this.GetShopStocktakeContainsDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopStocktakeContainsDetailCompleted(this, new GetShopStocktakeContainsDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation that sends billId, postedUser and the posted flag for a stocktake bill,
        /// mirroring PostedShopBalance but with its own action URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/PostedShopStocktake", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void PostedShopStocktake(string billId, string postedUser, bool posted, ref int returnId, ref string returnMessage) {
            // Five values are sent, and the signature order has to be kept exactly.
            object[] results = this.Invoke("PostedShopStocktake", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage});
            // No return value, so the reply holds only two elements, with returnId first.
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Async form with a null userState.
        /// </summary>
        public void PostedShopStocktakeAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage) {
            this.PostedShopStocktakeAsync(billId, postedUser, posted, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// The callback field is created on first use; each call passes its own userState.
        /// </summary>
        public void PostedShopStocktakeAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage, object userState) {
            if ((this.PostedShopStocktakeOperationCompleted == null)) {
                this.PostedShopStocktakeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostedShopStocktakeOperationCompleted);
            }
            // The posted flag is sent as a SOAP boolean element; it is not checked or converted on
            // the client.
            this.InvokeAsync("PostedShopStocktake", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage}, this.PostedShopStocktakeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PostedShopStocktakeCompleted; without subscribers the reply is ignored.
        /// </summary>
        private void OnPostedShopStocktakeOperationCompleted(object arg) {
            if ((this.PostedShopStocktakeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PostedShopStocktakeCompleted(this, new PostedShopStocktakeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter names Customer_ID, PdStock_Date and PdTimes become the request element
        /// names, so their spelling and case must match the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/IsShopPdTimesExists", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public bool IsShopPdTimesExists(string Customer_ID, string PdStock_Date, string PdTimes, ref int returnId, ref string returnMessage) {
            // All three inputs are sent as strings, with no date parsing or formatting on the
            // client side.
            object[] results = this.Invoke("IsShopPdTimesExists", new object[] {
                        Customer_ID,
                        PdStock_Date,
                        PdTimes,
                        returnId,
                        returnMessage});
            // The bool answer is at index 0, which leaves 1 and 2 for returnId and returnMessage.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Unboxing to bool requires the reply's first element to have been deserialized as a
            // boolean.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts IsShopPdTimesExists with a null userState.
        /// </summary>
        public void IsShopPdTimesExistsAsync(string Customer_ID, string PdStock_Date, string PdTimes, int returnId, string returnMessage) {
            this.IsShopPdTimesExistsAsync(Customer_ID, PdStock_Date, PdTimes, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Lazily creates the IsShopPdTimesExists callback, then queues the request.
        /// </summary>
        public void IsShopPdTimesExistsAsync(string Customer_ID, string PdStock_Date, string PdTimes, int returnId, string returnMessage, object userState) {
            if ((this.IsShopPdTimesExistsOperationCompleted == null)) {
                this.IsShopPdTimesExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsShopPdTimesExistsOperationCompleted);
            }
            this.InvokeAsync("IsShopPdTimesExists", new object[] {
                        Customer_ID,
                        PdStock_Date,
                        PdTimes,
                        returnId,
                        returnMessage}, this.IsShopPdTimesExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IsShopPdTimesExistsCompleted with the boolean answer inside Results.
        /// </summary>
        private void OnIsShopPdTimesExistsOperationCompleted(object arg) {
            if ((this.IsShopPdTimesExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsShopPdTimesExistsCompleted(this, new IsShopPdTimesExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the dates for one customerId as a string array; the client does no conversion to
        /// DateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/GetShopStocktakeDateList", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string[] GetShopStocktakeDateList(string customerId, ref int returnId, ref string returnMessage) {
            // customerId is the only input besides the in/out pair.
            object[] results = this.Invoke("GetShopStocktakeDateList", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The string array is returned as deserialized, with no sorting or filtering here.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for the date list request.
        /// </summary>
        public void GetShopStocktakeDateListAsync(string customerId, int returnId, string returnMessage) {
            this.GetShopStocktakeDateListAsync(customerId, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Uses its own callback field, so its completions never mix with other operations' events.
        /// </summary>
        public void GetShopStocktakeDateListAsync(string customerId, int returnId, string returnMessage, object userState) {
            if ((this.GetShopStocktakeDateListOperationCompleted == null)) {
                this.GetShopStocktakeDateListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopStocktakeDateListOperationCompleted);
            }
            this.InvokeAsync("GetShopStocktakeDateList", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetShopStocktakeDateListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetShopStocktakeDateListCompleted when a handler is attached.
        /// </summary>
        private void OnGetShopStocktakeDateListOperationCompleted(object arg) {
            if ((this.GetShopStocktakeDateListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopStocktakeDateListCompleted(this, new GetShopStocktakeDateListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A DataSet travels both ways: dsGoods is serialized into the request, and the reply's
        /// first element is deserialized into a separate DataSet. dsGoods is not ref, so nothing
        /// from the reply is written back into it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/GetShopStocktakeSummary", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetShopStocktakeSummary(string customerId, string date, System.Data.DataSet dsGoods, ref int returnId, ref string returnMessage) {
            // customerId, date and dsGoods are sent in that order before the in/out pair.
            object[] results = this.Invoke("GetShopStocktakeSummary", new object[] {
                        customerId,
                        date,
                        dsGoods,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The returned DataSet is a new object built from the reply, separate from the dsGoods
            // instance the caller passed.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the summary request with a null userState. dsGoods is serialized when the call is
        /// sent, so later changes to it may not be reflected.
        /// </summary>
        public void GetShopStocktakeSummaryAsync(string customerId, string date, System.Data.DataSet dsGoods, int returnId, string returnMessage) {
            this.GetShopStocktakeSummaryAsync(customerId, date, dsGoods, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Creates the summary callback on first use, then queues the five values.
        /// </summary>
        public void GetShopStocktakeSummaryAsync(string customerId, string date, System.Data.DataSet dsGoods, int returnId, string returnMessage, object userState) {
            if ((this.GetShopStocktakeSummaryOperationCompleted == null)) {
                this.GetShopStocktakeSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopStocktakeSummaryOperationCompleted);
            }
            this.InvokeAsync("GetShopStocktakeSummary", new object[] {
                        customerId,
                        date,
                        dsGoods,
                        returnId,
                        returnMessage}, this.GetShopStocktakeSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetShopStocktakeSummaryCompleted; the summary DataSet is reached through the
        /// typed arguments.
        /// </summary>
        private void OnGetShopStocktakeSummaryOperationCompleted(object arg) {
            if ((this.GetShopStocktakeSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopStocktakeSummaryCompleted(this, new GetShopStocktakeSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation with six inputs: customerId, date, isSample, dsGoods, user and
        /// createBalance. Only returnId and returnMessage come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/UpdateShopStocktakeToStock", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void UpdateShopStocktakeToStock(string customerId, string date, bool isSample, System.Data.DataSet dsGoods, string user, bool createBalance, ref int returnId, ref string returnMessage) {
            // Eight values are sent; the six inputs must stay in signature order ahead of returnId
            // and returnMessage.
            object[] results = this.Invoke("UpdateShopStocktakeToStock", new object[] {
                        customerId,
                        date,
                        isSample,
                        dsGoods,
                        user,
                        createBalance,
                        returnId,
                        returnMessage});
            // With no return value, the ref values again start at index 0, so returnId is
            // results[0] and returnMessage is results[1].
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <summary>
        /// Null-userState shortcut that passes all eight values through unchanged.
        /// </summary>
        public void UpdateShopStocktakeToStockAsync(string customerId, string date, bool isSample, System.Data.DataSet dsGoods, string user, bool createBalance, int returnId, string returnMessage) {
            this.UpdateShopStocktakeToStockAsync(customerId, date, isSample, dsGoods, user, createBalance, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Creates the callback once; the same eight-value layout as the blocking call is sent.
        /// </summary>
        public void UpdateShopStocktakeToStockAsync(string customerId, string date, bool isSample, System.Data.DataSet dsGoods, string user, bool createBalance, int returnId, string returnMessage, object userState) {
            if ((this.UpdateShopStocktakeToStockOperationCompleted == null)) {
                this.UpdateShopStocktakeToStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateShopStocktakeToStockOperationCompleted);
            }
            this.InvokeAsync("UpdateShopStocktakeToStock", new object[] {
                        customerId,
                        date,
                        isSample,
                        dsGoods,
                        user,
                        createBalance,
                        returnId,
                        returnMessage}, this.UpdateShopStocktakeToStockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateShopStocktakeToStockCompleted; its Results hold only the two in/out values.
        /// </summary>
        private void OnUpdateShopStocktakeToStockOperationCompleted(object arg) {
            if ((this.UpdateShopStocktakeToStockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateShopStocktakeToStockCompleted(this, new UpdateShopStocktakeToStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves a ShopReturnNotice and returns the string reply, following the same three-slot
        /// reply layout as the other save operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.shopservice.example/SaveShopReturnNotice", RequestNamespace="http://www.shopservice.example/", ResponseNamespace="http://www.shopservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string SaveShopReturnNotice(ShopReturnNotice shopReturnNotice, ref int returnId, ref string returnMessage) {
            // shopReturnNotice is serialized first, followed by the in/out pair.
            object[] results = this.Invoke("SaveShopReturnNotice", new object[] {
                        shopReturnNotice,
                        returnId,
                        returnMessage});
            // returnId comes from index 1 and returnMessage from index 2, after the string at
            // index 0.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for SaveShopReturnNotice.
        /// </summary>
        public void SaveShopReturnNoticeAsync(ShopReturnNotice shopReturnNotice, int returnId, string returnMessage) {
            this.SaveShopReturnNoticeAsync(shopReturnNotice, returnId, returnMessage, null);
        }
        
        /// <summary>
        /// Queues SaveShopReturnNotice with the caller's userState, which comes back in the event
        /// arguments.
        /// </summary>
        public void SaveShopReturnNoticeAsync(ShopReturnNotice shopReturnNotice, int returnId, string returnMessage, object userState) {
            if ((this.SaveShopReturnNoticeOperationCompleted == null)) {
                this.SaveShopReturnNoticeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveShopReturnNoticeOperationCompleted);
            }
            // The callback passed here is the one stored above, so every call on this instance
            // ends up in the same completion handler.
            this.InvokeAsync("SaveShopReturnNotice", new object[] {
                        shopReturnNotice,
                        returnId,
                        returnMessage}, this.SaveShopReturnNoticeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveShopReturnNoticeCompleted, forwarding any Error or cancellation along with
        /// the results.
        /// </summary>
        private void OnSaveShopReturnNoticeOperationCompleted(object arg) {
            if ((this.SaveShopReturnNoticeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveShopReturnNoticeCompleted(this, new SaveShopReturnNoticeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
