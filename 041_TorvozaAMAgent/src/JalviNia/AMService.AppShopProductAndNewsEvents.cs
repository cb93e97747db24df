/*
 * Client-side SOAP proxy members for a web service, built on SoapHttpClientProtocol: the event
 * accessors let callers subscribe to completion notifications, and the methods below send
 * operations over HTTP. A synchronous call packs its arguments into an object array, hands it to
 * Invoke with the operation name, and returns the first result cast to string. An asynchronous
 * call passes the same array to InvokeAsync with a lazily created callback. When the response
 * arrives, that callback wraps the outcome in typed event arguments and raises the matching
 * Completed event, so handlers must be attached before the call starts to receive the result.
 */
#pragma warning disable 1591

namespace Torvoza.AM.Agent.JalviNia {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    public partial class AMService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SendNewsMessageLogCompletedEventHandler SendNewsMessageLogCompleted {
            // Each accessor pair forwards subscription to a private delegate field. Adding the
            // same handler twice makes it run twice on completion, removing it drops one
            // occurrence, and a null handler leaves the field unchanged.
            add { this.SendNewsMessageLogCompletedEvent += value; }
            remove { this.SendNewsMessageLogCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetNewsMessageLogCompletedEventHandler GetNewsMessageLogCompleted {
            // The event itself stores nothing. The backing delegate field is what the completion
            // callbacks test and invoke, so subscribing here is the only way to observe a finished
            // asynchronous call.
            add { this.GetNewsMessageLogCompletedEvent += value; }
            remove { this.GetNewsMessageLogCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SendNewsMessage2CompletedEventHandler SendNewsMessage2Completed {
            add { this.SendNewsMessage2CompletedEvent += value; }
            remove { this.SendNewsMessage2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event AddWaterTextCompletedEventHandler AddWaterTextCompleted {
            add { this.AddWaterTextCompletedEvent += value; }
            remove { this.AddWaterTextCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SendNewsMessage3CompletedEventHandler SendNewsMessage3Completed {
            add { this.SendNewsMessage3CompletedEvent += value; }
            remove { this.SendNewsMessage3CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SendTemplateMsgCompletedEventHandler SendTemplateMsgCompleted {
            add { this.SendTemplateMsgCompletedEvent += value; }
            remove { this.SendTemplateMsgCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetTemplateMsgSetCompletedEventHandler GetTemplateMsgSetCompleted {
            add { this.GetTemplateMsgSetCompletedEvent += value; }
            remove { this.GetTemplateMsgSetCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SendTemplateMsg2CompletedEventHandler SendTemplateMsg2Completed {
            add { this.SendTemplateMsg2CompletedEvent += value; }
            remove { this.SendTemplateMsg2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetQrCode2CompletedEventHandler GetQrCode2Completed {
            add { this.GetQrCode2CompletedEvent += value; }
            remove { this.GetQrCode2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event InfoCompletedEventHandler InfoCompleted {
            add { this.InfoCompletedEvent += value; }
            remove { this.InfoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event Info2CompletedEventHandler Info2Completed {
            add { this.Info2CompletedEvent += value; }
            remove { this.Info2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event DeliverNotifyCompletedEventHandler DeliverNotifyCompleted {
            add { this.DeliverNotifyCompletedEvent += value; }
            remove { this.DeliverNotifyCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event changeReturnApplyStatusCompletedEventHandler changeReturnApplyStatusCompleted {
            add { this.changeReturnApplyStatusCompletedEvent += value; }
            remove { this.changeReturnApplyStatusCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetAppShopListCompletedEventHandler GetAppShopListCompleted {
            // As with the events above, subscribers accumulate until removed, so a handler
            // attached on every call without removal is invoked once per attachment.
            add { this.GetAppShopListCompletedEvent += value; }
            remove { this.GetAppShopListCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event AddAppShopCompletedEventHandler AddAppShopCompleted {
            add { this.AddAppShopCompletedEvent += value; }
            remove { this.AddAppShopCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event SetAppDefaultShopCompletedEventHandler SetAppDefaultShopCompleted {
            add { this.SetAppDefaultShopCompletedEvent += value; }
            remove { this.SetAppDefaultShopCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ModifyAppShopCompletedEventHandler ModifyAppShopCompleted {
            add { this.ModifyAppShopCompletedEvent += value; }
            remove { this.ModifyAppShopCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event DelAppShopCompletedEventHandler DelAppShopCompleted {
            add { this.DelAppShopCompletedEvent += value; }
            remove { this.DelAppShopCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetAppProductListCompletedEventHandler GetAppProductListCompleted {
            add { this.GetAppProductListCompletedEvent += value; }
            remove { this.GetAppProductListCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event AddProductCompletedEventHandler AddProductCompleted {
            add { this.AddProductCompletedEvent += value; }
            remove { this.AddProductCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ModifyProductCompletedEventHandler ModifyProductCompleted {
            add { this.ModifyProductCompletedEvent += value; }
            remove { this.ModifyProductCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event DelAppProductCompletedEventHandler DelAppProductCompleted {
            add { this.DelAppProductCompletedEvent += value; }
            remove { this.DelAppProductCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event IsExistProductCompletedEventHandler IsExistProductCompleted {
            add { this.IsExistProductCompletedEvent += value; }
            remove { this.IsExistProductCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event GetAppProductCategoryListCompletedEventHandler GetAppProductCategoryListCompleted {
            add { this.GetAppProductCategoryListCompletedEvent += value; }
            remove { this.GetAppProductCategoryListCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event AddAppProductCategoryCompletedEventHandler AddAppProductCategoryCompleted {
            add { this.AddAppProductCategoryCompletedEvent += value; }
            remove { this.AddAppProductCategoryCompletedEvent -= value; }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModiAppProductCategory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ModiAppProductCategory(string AppID, string PSign, string NonceStr, string LoginName, string ShopID, string CateID, string CategoryNane, int SortID) {
            // Invoke finds the SOAP metadata by looking up this exact method name in the proxy
            // class, so the string must match the C# method name. The array is serialized by
            // position, so its order must follow the parameter list, and SortID is boxed as an
            // int. A server fault surfaces as an exception rather than as a return value.
            object[] results = this.Invoke("ModiAppProductCategory", new object[] {
                        AppID,
                        PSign,
                        NonceStr,
                        LoginName,
                        ShopID,
                        CateID,
                        CategoryNane,
                        SortID});
            // results[0] holds the operation's single return value. A missing or nil return
            // element comes back as null, which the cast passes through unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ModiAppProductCategoryAsync(string AppID, string PSign, string NonceStr, string LoginName, string ShopID, string CateID, string CategoryNane, int SortID) {
            // This convenience overload forwards with a null user state, so handlers cannot tell
            // overlapping calls apart by UserState.
            this.ModiAppProductCategoryAsync(AppID, PSign, NonceStr, LoginName, ShopID, CateID, CategoryNane, SortID, null);
        }
        
        /// <remarks/>
        public void ModiAppProductCategoryAsync(string AppID, string PSign, string NonceStr, string LoginName, string ShopID, string CateID, string CategoryNane, int SortID, object userState) {
            // The callback delegate is created on first use and then reused by every later
            // asynchronous call of this operation, instead of allocating one per call.
            if ((this.ModiAppProductCategoryOperationCompleted == null)) {
                this.ModiAppProductCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModiAppProductCategoryOperationCompleted);
            }
            // InvokeAsync returns at once. The completion callback is posted through the
            // synchronization context captured when the call starts, for example the UI thread in
            // a desktop app. userState is handed back unchanged in the completed event arguments.
            this.InvokeAsync("ModiAppProductCategory", new object[] {
                        AppID,
                        PSign,
                        NonceStr,
                        LoginName,
                        ShopID,
                        CateID,
                        CategoryNane,
                        SortID}, this.ModiAppProductCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once the request finishes, fails or is cancelled. arg is the
        /// InvokeCompletedEventArgs that InvokeAsync builds for the callback.
        /// </summary>
        private void OnModiAppProductCategoryOperationCompleted(object arg) {
            // With no subscribers the response is dropped without notice, including any error, so
            // a caller that starts the call without a handler never learns the outcome.
            if ((this.ModiAppProductCategoryCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // event arguments, so a handler sees a failed or cancelled call through the same
                // event as a successful one.
                this.ModiAppProductCategoryCompletedEvent(this, new ModiAppProductCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DelAppProductCategory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DelAppProductCategory(string AppID, string PSign, string NonceStr, string LoginName, string ShopID, string CategoryIDs) {
            // Arguments are packed by position in the same way as the category update call: six
            // strings in signature order. CategoryIDs travels as a single string value, not an
            // array.
            object[] results = this.Invoke("DelAppProductCategory", new object[] {
                        AppID,
                        PSign,
                        NonceStr,
                        LoginName,
                        ShopID,
                        CategoryIDs});
            // As in the update call, the string return value is the first element of the results
            // array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DelAppProductCategoryAsync(string AppID, string PSign, string NonceStr, string LoginName, string ShopID, string CategoryIDs) {
            // This forwards to the overload that takes a user state, passing null, in the same
            // pattern as ModiAppProductCategoryAsync.
            this.DelAppProductCategoryAsync(AppID, PSign, NonceStr, LoginName, ShopID, CategoryIDs, null);
        }
    }
}
