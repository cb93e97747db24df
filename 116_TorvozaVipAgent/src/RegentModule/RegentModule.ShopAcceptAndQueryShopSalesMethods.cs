/*
 * Wraps a set of remote SOAP operations on shop sales bills, completion rates and shop accept
 * records so each can be run either blocking or in the background. Each operation has the same
 * four parts: a blocking method that packs its arguments into an object array, hands it to Invoke
 * under the operation name and copies the reply back into the caller's ref arguments; two Async
 * overloads that start the same call through InvokeAsync; and a private completion method that
 * wraps the framework's InvokeCompletedEventArgs in an operation-specific object. Every blocking
 * method sends the CredentialSoapHeaderValue member as a SOAP header. The lazily built callback
 * fields are shared by all background calls of one operation on a client instance.
 */
namespace Torvoza.Vip.Agent.RegentModule {
    using System.Data;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/IsExistsShopSales", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public bool IsExistsShopSales(string billId, ref int returnId, ref string returnMessage) {
            // Invoke finds the operation by matching this string to this method's name and takes
            // the parameter layout from this method's signature. So the name, and the array order
            // billId, returnId, returnMessage, must stay in step with the declaration. The current
            // returnId and returnMessage values are sent to the service too, not just received
            // from it.
            object[] results = this.Invoke("IsExistsShopSales", new object[] {
                        billId,
                        returnId,
                        returnMessage});
            // The reply array holds the return value first and then the ref parameters in
            // declaration order. Here results[0] is the bool answer, results[1] the returnId the
            // service sent back and results[2] its returnMessage.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The return value is unboxed last, after both ref arguments have been overwritten, so
            // the caller's returnId and returnMessage already hold the service's values when the
            // bool comes back.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsExistsShopSalesAsync(string billId, int returnId, string returnMessage) {
            // Forwards with a null userState. Any completion from this call then carries null as
            // UserState, so it can't be told apart from another call started the same way.
            this.IsExistsShopSalesAsync(billId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void IsExistsShopSalesAsync(string billId, int returnId, string returnMessage, object userState) {
            // The callback is built only on the first background call and kept in the field. Later
            // IsExistsShopSales calls on this client reuse that same delegate.
            if ((this.IsExistsShopSalesOperationCompleted == null)) {
                this.IsExistsShopSalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsShopSalesOperationCompleted);
            }
            // InvokeAsync returns at once. returnId and returnMessage are passed by value in the
            // Async overloads, so the service's updated values never reach the caller's variables.
            // They arrive only in the Results handed to the completion method.
            this.InvokeAsync("IsExistsShopSales", new object[] {
                        billId,
                        returnId,
                        returnMessage}, this.IsExistsShopSalesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The framework calls this when the background IsExistsShopSales call ends and passes an
        /// InvokeCompletedEventArgs, which is why the cast below holds.
        /// </summary>
        private void OnIsExistsShopSalesOperationCompleted(object arg) {
            // If wt is null, the outcome of the call is dropped, including any error or
            // cancellation, and nothing else is done.
            if ((this.wt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged inside the
                // operation-specific args, with this client as the sender.
                this.wt(this, new IsExistsShopSalesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/IsExistsShopSalesEx", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsShopSalesEx(string billId, string Customer_ID, bool IsCheck, ref int returnId, ref string returnMessage) {
            // Sends the bill id together with Customer_ID and the IsCheck flag. The array order
            // must match the five-parameter signature, because Invoke serializes the values
            // against that parameter list.
            object[] results = this.Invoke("IsExistsShopSalesEx", new object[] {
                        billId,
                        Customer_ID,
                        IsCheck,
                        returnId,
                        returnMessage});
            // Only the return value and the two ref parameters come back. So although five values
            // were sent, the reply has three entries: bool at 0, returnId at 1, returnMessage at
            // 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsExistsShopSalesExAsync(string billId, string Customer_ID, bool IsCheck, int returnId, string returnMessage) {
            // Forwards with a null userState. Any completion then carries no caller-supplied
            // token.
            this.IsExistsShopSalesExAsync(billId, Customer_ID, IsCheck, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void IsExistsShopSalesExAsync(string billId, string Customer_ID, bool IsCheck, int returnId, string returnMessage, object userState) {
            // Creates the callback once per client and reuses it for every later
            // IsExistsShopSalesEx background call.
            if ((this.IsExistsShopSalesExOperationCompleted == null)) {
                this.IsExistsShopSalesExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsShopSalesExOperationCompleted);
            }
            // Same argument order as the blocking IsExistsShopSalesEx. Because returnId and
            // returnMessage are passed by value, what the service sends back for them shows up
            // only in the completion Results.
            this.InvokeAsync("IsExistsShopSalesEx", new object[] {
                        billId,
                        Customer_ID,
                        IsCheck,
                        returnId,
                        returnMessage}, this.IsExistsShopSalesExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished IsExistsShopSalesEx call from the framework as an
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnIsExistsShopSalesExOperationCompleted(object arg) {
            // With wu unset, the outcome of the call is discarded.
            if ((this.wu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the framework values in IsExistsShopSalesExCompletedEventArgs and calls wu
                // with this client as the sender.
                this.wu(this, new IsExistsShopSalesExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetPosCompleteRate", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PosCompleteRate GetPosCompleteRate(string customerId, System.DateTime date, ref int returnId, ref string returnMessage) {
            // The customer id and date go out in that order, followed by the current returnId and
            // returnMessage. The date is sent as a System.DateTime value and serialized into the
            // request by the framework.
            object[] results = this.Invoke("GetPosCompleteRate", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage});
            // With a non-void return, the ref values sit at indices 1 and 2. Index 0 holds the
            // PosCompleteRate object built from the reply.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Cast back to PosCompleteRate. The serializer produces that type because it is this
            // method's declared return type.
            return ((PosCompleteRate)(results[0]));
        }
        
        /// <remarks/>
        public void GetPosCompleteRateAsync(string customerId, System.DateTime date, int returnId, string returnMessage) {
            // Forwards with a null userState, so the completion carries no token to match it to
            // the call that started it.
            this.GetPosCompleteRateAsync(customerId, date, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetPosCompleteRateAsync(string customerId, System.DateTime date, int returnId, string returnMessage, object userState) {
            // The callback field is set only on the first background GetPosCompleteRate call and
            // reused after that.
            if ((this.GetPosCompleteRateOperationCompleted == null)) {
                this.GetPosCompleteRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPosCompleteRateOperationCompleted);
            }
            // Starts the call and returns immediately. The caller's returnId and returnMessage are
            // only sent, never updated.
            this.InvokeAsync("GetPosCompleteRate", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage}, this.GetPosCompleteRateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Framework completion for GetPosCompleteRate. arg carries the reply, the error and the
        /// cancel flag.
        /// </summary>
        private void OnGetPosCompleteRateOperationCompleted(object arg) {
            // No action when wv is null, so the reply is lost.
            if ((this.wv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the unchanged framework values to wv inside
                // GetPosCompleteRateCompletedEventArgs.
                this.wv(this, new GetPosCompleteRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetQueryShopSalesList", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QueryShopSales[] GetQueryShopSalesList(string customerId, System.DateTime date, ref int returnId, ref string returnMessage) {
            // Takes the same customer id and date inputs as GetPosCompleteRate but asks for the
            // QueryShopSales list operation instead. The array order must still follow this
            // method's parameters.
            object[] results = this.Invoke("GetQueryShopSalesList", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage});
            // Reply layout: results[0] is the QueryShopSales array, results[1] the returned
            // returnId, results[2] the returned returnMessage.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Cast to the array type this method declares as its return type.
            return ((QueryShopSales[])(results[0]));
        }
        
        /// <remarks/>
        public void GetQueryShopSalesListAsync(string customerId, System.DateTime date, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.GetQueryShopSalesListAsync(customerId, date, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetQueryShopSalesListAsync(string customerId, System.DateTime date, int returnId, string returnMessage, object userState) {
            // Built once, then shared by every GetQueryShopSalesList background call on this
            // client.
            if ((this.GetQueryShopSalesListOperationCompleted == null)) {
                this.GetQueryShopSalesListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQueryShopSalesListOperationCompleted);
            }
            // Returns without waiting. The list and the service's returnId and returnMessage
            // arrive only through the completion Results.
            this.InvokeAsync("GetQueryShopSalesList", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage}, this.GetQueryShopSalesListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Framework completion for GetQueryShopSalesList.
        /// </summary>
        private void OnGetQueryShopSalesListOperationCompleted(object arg) {
            // Nothing happens when ww is null.
            if ((this.ww != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results, error, cancel flag and user state to ww unchanged.
                this.ww(this, new GetQueryShopSalesListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetQueryShopSalesList2", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QueryShopSales[] GetQueryShopSalesList2(string customerId, System.DateTime date, string className, ref int returnId, ref string returnMessage) {
            // Adds className after the customer id and date. For Invoke to serialize the call, the
            // array must list the values in the same order as this method's five parameters.
            object[] results = this.Invoke("GetQueryShopSalesList2", new object[] {
                        customerId,
                        date,
                        className,
                        returnId,
                        returnMessage});
            // Same layout as the other list queries: the array at 0, returnId at 1, returnMessage
            // at 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the deserialized QueryShopSales array.
            return ((QueryShopSales[])(results[0]));
        }
        
        /// <remarks/>
        public void GetQueryShopSalesList2Async(string customerId, System.DateTime date, string className, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.GetQueryShopSalesList2Async(customerId, date, className, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetQueryShopSalesList2Async(string customerId, System.DateTime date, string className, int returnId, string returnMessage, object userState) {
            // Created on the first background GetQueryShopSalesList2 call and reused afterwards.
            if ((this.GetQueryShopSalesList2OperationCompleted == null)) {
                this.GetQueryShopSalesList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQueryShopSalesList2OperationCompleted);
            }
            // Starts the call and returns at once. The caller's returnId and returnMessage values
            // are only sent.
            this.InvokeAsync("GetQueryShopSalesList2", new object[] {
                        customerId,
                        date,
                        className,
                        returnId,
                        returnMessage}, this.GetQueryShopSalesList2OperationCompleted, userState);
        }

        /// <summary>
        /// Framework completion for GetQueryShopSalesList2.
        /// </summary>
        private void OnGetQueryShopSalesList2OperationCompleted(object arg) {
            // Nothing is done when wx is null.
            if ((this.wx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)arg);
                // Wraps the framework values in GetQueryShopSalesList2CompletedEventArgs for wx.
                this.wx(this, new GetQueryShopSalesList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetQueryShopSalesList2Ex", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QueryShopSales[] GetQueryShopSalesList2Ex(string customerId, System.DateTime date, string className, ref int returnId, ref string returnMessage) {
            // Same inputs and order as GetQueryShopSalesList2, but the string names the
            // GetQueryShopSalesList2Ex operation. Invoke picks its request and reply layout from
            // this method.
            object[] results = this.Invoke("GetQueryShopSalesList2Ex", new object[] {
                        customerId,
                        date,
                        className,
                        returnId,
                        returnMessage});
            // The QueryShopSales array is at index 0, so the ref values are read from 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the deserialized QueryShopSales array.
            return ((QueryShopSales[])(results[0]));
        }
        
        /// <remarks/>
        public void GetQueryShopSalesList2ExAsync(string customerId, System.DateTime date, string className, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.GetQueryShopSalesList2ExAsync(customerId, date, className, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetQueryShopSalesList2ExAsync(string customerId, System.DateTime date, string className, int returnId, string returnMessage, object userState) {
            // The callback is built only once per client for this operation.
            if ((this.GetQueryShopSalesList2ExOperationCompleted == null)) {
                this.GetQueryShopSalesList2ExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQueryShopSalesList2ExOperationCompleted);
            }
            // Starts GetQueryShopSalesList2Ex in the background. The service's returnId and
            // returnMessage come back only in the completion Results.
            this.InvokeAsync("GetQueryShopSalesList2Ex", new object[] {
                        customerId,
                        date,
                        className,
                        returnId,
                        returnMessage}, this.GetQueryShopSalesList2ExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Framework completion for GetQueryShopSalesList2Ex.
        /// </summary>
        private void OnGetQueryShopSalesList2ExOperationCompleted(object arg) {
            // Skipped entirely when wy is null.
            if ((this.wy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the unchanged framework values to wy.
                this.wy(this, new GetQueryShopSalesList2ExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/PostedShopSales", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PostedShopSales(string billId, string postedUser, bool posted, ref int returnId, ref string returnMessage) {
            // Sends the bill id, the posting user and the posted flag, then the current returnId
            // and returnMessage, in this method's parameter order.
            object[] results = this.Invoke("PostedShopSales", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage});
            // This operation returns nothing, so no return value leads the reply. The indices
            // shift down by one: results[0] is returnId and results[1] is returnMessage, where the
            // other methods use 1 and 2.
            returnId = ((int)(results[0]));
            // These two ref assignments are the only output of PostedShopSales. The caller learns
            // how the posting went only from returnId and returnMessage.
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void PostedShopSalesAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.PostedShopSalesAsync(billId, postedUser, posted, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void PostedShopSalesAsync(string billId, string postedUser, bool posted, int returnId, string returnMessage, object userState) {
            // Created on the first background PostedShopSales call and reused by later ones.
            if ((this.PostedShopSalesOperationCompleted == null)) {
                this.PostedShopSalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostedShopSalesOperationCompleted);
            }
            // Starts the posting and returns immediately. Because returnId and returnMessage are
            // by value here, the service's answer reaches the caller only through the completion
            // Results.
            this.InvokeAsync("PostedShopSales", new object[] {
                        billId,
                        postedUser,
                        posted,
                        returnId,
                        returnMessage}, this.PostedShopSalesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Framework completion for PostedShopSales.
        /// </summary>
        private void OnPostedShopSalesOperationCompleted(object arg) {
            // When wz is null, the outcome, including any error, is dropped.
            if ((this.wz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Even with no return value, the results array and error are passed on so the
                // receiver gets the service's returnId and returnMessage.
                this.wz(this, new PostedShopSalesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetShopSalesListForRePrint", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopSalesListForRePrint(string customer_Id, int pages, ref int returnId, ref string returnMessage) {
            // Sends the customer id and the int pages value, then the ref values, in parameter
            // order.
            object[] results = this.Invoke("GetShopSalesListForRePrint", new object[] {
                        customer_Id,
                        pages,
                        returnId,
                        returnMessage});
            // Reply layout: the DataSet at 0, returnId at 1, returnMessage at 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // The DataSet is rebuilt from the reply XML by the framework's serializer and cast
            // back here.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetShopSalesListForRePrintAsync(string customer_Id, int pages, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.GetShopSalesListForRePrintAsync(customer_Id, pages, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopSalesListForRePrintAsync(string customer_Id, int pages, int returnId, string returnMessage, object userState) {
            // Built once per client for GetShopSalesListForRePrint.
            if ((this.GetShopSalesListForRePrintOperationCompleted == null)) {
                this.GetShopSalesListForRePrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopSalesListForRePrintOperationCompleted);
            }
            // Starts the call in the background. The caller's returnId and returnMessage are only
            // sent.
            this.InvokeAsync("GetShopSalesListForRePrint", new object[] {
                        customer_Id,
                        pages,
                        returnId,
                        returnMessage}, this.GetShopSalesListForRePrintOperationCompleted, userState);
        }
        
        /// <summary>
        /// Framework completion for GetShopSalesListForRePrint.
        /// </summary>
        private void OnGetShopSalesListForRePrintOperationCompleted(object arg) {
            // Nothing happens when xa is null.
            if ((this.xa != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the framework values unchanged to xa.
                this.xa(this, new GetShopSalesListForRePrintCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetShopAcceptContainsDetail", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopAccept GetShopAcceptContainsDetail(string acceptId, ref int returnId, ref string returnMessage) {
            // Looks up a shop accept record by acceptId. The operation name must match this
            // method's name so Invoke can find the right layout.
            object[] results = this.Invoke("GetShopAcceptContainsDetail", new object[] {
                        acceptId,
                        returnId,
                        returnMessage});
            // The ShopAccept is at index 0, and the ref values are read from 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the deserialized ShopAccept object.
            return ((ShopAccept)(results[0]));
        }
        
        /// <remarks/>
        public void GetShopAcceptContainsDetailAsync(string acceptId, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.GetShopAcceptContainsDetailAsync(acceptId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopAcceptContainsDetailAsync(string acceptId, int returnId, string returnMessage, object userState) {
            // Built on the first background call and shared by later GetShopAcceptContainsDetail
            // calls.
            if ((this.GetShopAcceptContainsDetailOperationCompleted == null)) {
                this.GetShopAcceptContainsDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopAcceptContainsDetailOperationCompleted);
            }
            // Returns without waiting. The reply arrives only through the completion method.
            this.InvokeAsync("GetShopAcceptContainsDetail", new object[] {
                        acceptId,
                        returnId,
                        returnMessage}, this.GetShopAcceptContainsDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Framework completion for GetShopAcceptContainsDetail.
        /// </summary>
        private void OnGetShopAcceptContainsDetailOperationCompleted(object arg) {
            // Skipped entirely when xb is null.
            if ((this.xb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the framework values to xb inside
                // GetShopAcceptContainsDetailCompletedEventArgs.
                this.xb(this, new GetShopAcceptContainsDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetShopAccept", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopAccept GetShopAccept(string acceptId, ref int returnId, ref string returnMessage) {
            // Same inputs and return type as GetShopAcceptContainsDetail, but it calls the
            // GetShopAccept operation. Which operation runs depends only on this string.
            object[] results = this.Invoke("GetShopAccept", new object[] {
                        acceptId,
                        returnId,
                        returnMessage});
            // Reply layout: the ShopAccept at 0, returnId at 1, returnMessage at 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the deserialized ShopAccept object.
            return ((ShopAccept)(results[0]));
        }
        
        /// <remarks/>
        public void GetShopAcceptAsync(string acceptId, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.GetShopAcceptAsync(acceptId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopAcceptAsync(string acceptId, int returnId, string returnMessage, object userState) {
            // Created once per client for GetShopAccept.
            if ((this.GetShopAcceptOperationCompleted == null)) {
                this.GetShopAcceptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopAcceptOperationCompleted);
            }
            // Starts GetShopAccept in the background. The caller's returnId and returnMessage are
            // only sent.
            this.InvokeAsync("GetShopAccept", new object[] {
                        acceptId,
                        returnId,
                        returnMessage}, this.GetShopAcceptOperationCompleted, userState);
        }
        
        /// <summary>
        /// Framework completion for GetShopAccept.
        /// </summary>
        private void OnGetShopAcceptOperationCompleted(object arg) {
            // No action when xc is null.
            if ((this.xc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the framework values unchanged to xc.
                this.xc(this, new GetShopAcceptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetShopAcceptDetail2", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BillDetail2[] GetShopAcceptDetail2(string detailId, ref int returnId, ref string returnMessage) {
            // Unlike its neighbours, this method takes a detailId rather than an acceptId. It is
            // sent first, followed by the ref values.
            object[] results = this.Invoke("GetShopAcceptDetail2", new object[] {
                        detailId,
                        returnId,
                        returnMessage});
            // The BillDetail2 array is at index 0, and the ref values are read from 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the deserialized BillDetail2 array.
            return ((BillDetail2[])(results[0]));
        }
        
        /// <remarks/>
        public void GetShopAcceptDetail2Async(string detailId, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.GetShopAcceptDetail2Async(detailId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopAcceptDetail2Async(string detailId, int returnId, string returnMessage, object userState) {
            // Built once, then reused by every GetShopAcceptDetail2 background call.
            if ((this.GetShopAcceptDetail2OperationCompleted == null)) {
                this.GetShopAcceptDetail2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopAcceptDetail2OperationCompleted);
            }
            // Starts GetShopAcceptDetail2 and returns at once. The reply arrives only through the
            // completion Results.
            this.InvokeAsync("GetShopAcceptDetail2", new object[] {
                        detailId,
                        returnId,
                        returnMessage}, this.GetShopAcceptDetail2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Framework completion for GetShopAcceptDetail2.
        /// </summary>
        private void OnGetShopAcceptDetail2OperationCompleted(object arg) {
            // Nothing happens when xd is null.
            if ((this.xd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the framework values to xd unchanged.
                this.xd(this, new GetShopAcceptDetail2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetShopAcceptDetail2All", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BillDetail2[] GetShopAcceptDetail2All(string acceptId, ref int returnId, ref string returnMessage) {
            // Returns the same BillDetail2 element type as GetShopAcceptDetail2, but is keyed by
            // acceptId and calls a separate operation.
            object[] results = this.Invoke("GetShopAcceptDetail2All", new object[] {
                        acceptId,
                        returnId,
                        returnMessage});
            // The array is at index 0, and returnId and returnMessage are at 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the deserialized BillDetail2 array.
            return ((BillDetail2[])(results[0]));
        }
        
        /// <remarks/>
        public void GetShopAcceptDetail2AllAsync(string acceptId, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.GetShopAcceptDetail2AllAsync(acceptId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopAcceptDetail2AllAsync(string acceptId, int returnId, string returnMessage, object userState) {
            // Created on the first background GetShopAcceptDetail2All call.
            if ((this.GetShopAcceptDetail2AllOperationCompleted == null)) {
                this.GetShopAcceptDetail2AllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopAcceptDetail2AllOperationCompleted);
            }
            // Starts the call in the background. The caller's ref values are only sent.
            this.InvokeAsync("GetShopAcceptDetail2All", new object[] {
                        acceptId,
                        returnId,
                        returnMessage}, this.GetShopAcceptDetail2AllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Framework completion for GetShopAcceptDetail2All.
        /// </summary>
        private void OnGetShopAcceptDetail2AllOperationCompleted(object arg) {
            // Skipped entirely when xe is null.
            if ((this.xe != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the framework values unchanged to xe.
                this.xe(this, new GetShopAcceptDetail2AllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetShopAcceptDetail3", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BillDetail3[] GetShopAcceptDetail3(string acceptId, ref int returnId, ref string returnMessage) {
            // Keyed by acceptId like GetShopAcceptDetail2All, but the reply is deserialized as
            // BillDetail3 elements.
            object[] results = this.Invoke("GetShopAcceptDetail3", new object[] {
                        acceptId,
                        returnId,
                        returnMessage});
            // The BillDetail3 array is at index 0, and the ref values are read from 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the deserialized BillDetail3 array.
            return ((BillDetail3[])(results[0]));
        }
        
        /// <remarks/>
        public void GetShopAcceptDetail3Async(string acceptId, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.GetShopAcceptDetail3Async(acceptId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopAcceptDetail3Async(string acceptId, int returnId, string returnMessage, object userState) {
            // Built once per client for GetShopAcceptDetail3.
            if ((this.GetShopAcceptDetail3OperationCompleted == null)) {
                this.GetShopAcceptDetail3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopAcceptDetail3OperationCompleted);
            }
            // Starts GetShopAcceptDetail3 in the background. The service's returnId and
            // returnMessage come back only in the completion Results.
            this.InvokeAsync("GetShopAcceptDetail3", new object[] {
                        acceptId,
                        returnId,
                        returnMessage}, this.GetShopAcceptDetail3OperationCompleted, userState);
        }

        /// <summary>
        /// Framework completion for GetShopAcceptDetail3.
        /// </summary>
        private void OnGetShopAcceptDetail3OperationCompleted(object arg) {
            // No action when xf is null.
            if ((this.xf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)arg);
                // Passes the framework values to xf inside GetShopAcceptDetail3CompletedEventArgs.
                this.xf(this, new GetShopAcceptDetail3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetShopAcceptList", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShopAccept[] GetShopAcceptList(ShopAcceptFilter filter, ref int returnId, ref string returnMessage) {
            // The whole ShopAcceptFilter object is sent as one argument, serialized by the
            // framework into the request.
            object[] results = this.Invoke("GetShopAcceptList", new object[] {
                        filter,
                        returnId,
                        returnMessage});
            // The ShopAccept array is at index 0, and returnId and returnMessage are at 1 and 2.
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            // Returns the deserialized ShopAccept array.
            return ((ShopAccept[])(results[0]));
        }
        
        /// <remarks/>
        public void GetShopAcceptListAsync(ShopAcceptFilter filter, int returnId, string returnMessage) {
            // Forwards with a null userState.
            this.GetShopAcceptListAsync(filter, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopAcceptListAsync(ShopAcceptFilter filter, int returnId, string returnMessage, object userState) {
            // Created once per client and reused by every GetShopAcceptList background call.
            if ((this.GetShopAcceptListOperationCompleted == null)) {
                this.GetShopAcceptListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopAcceptListOperationCompleted);
            }
            // Starts the filtered query and returns immediately. The list arrives only through the
            // completion method.
            this.InvokeAsync("GetShopAcceptList", new object[] {
                        filter,
                        returnId,
                        returnMessage}, this.GetShopAcceptListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Framework completion for GetShopAcceptList.
        /// </summary>
        private void OnGetShopAcceptListOperationCompleted(object arg) {
            // Nothing happens when xg is null, so the list is dropped.
            if ((this.xg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the results, error, cancel flag and user state unchanged to xg, with this
                // client as the sender.
                this.xg(this, new GetShopAcceptListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
