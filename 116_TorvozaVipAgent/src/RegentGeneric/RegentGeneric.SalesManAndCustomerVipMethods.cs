namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Property[]))]
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetDepartmentList", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDepartmentList(ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetDepartmentList", new object[] {
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDepartmentListAsync(int returnId, string returnMessage) {
            this.GetDepartmentListAsync(returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetDepartmentListAsync(int returnId, string returnMessage, object userState) {
            if ((this.GetDepartmentListOperationCompleted == null)) {
                this.GetDepartmentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDepartmentListOperationCompleted);
            }
            this.InvokeAsync("GetDepartmentList", new object[] {
                        returnId,
                        returnMessage}, this.GetDepartmentListOperationCompleted, userState);
        }
        
        private void OnGetDepartmentListOperationCompleted(object arg) {
            if ((this.GetDepartmentListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDepartmentListCompletedEvent(this, new GetDepartmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetRetailPaymentList", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RetailPayment[] GetRetailPaymentList(ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetRetailPaymentList", new object[] {
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((RetailPayment[])(results[0]));
        }
        
        /// <remarks/>
        public void GetRetailPaymentListAsync(int returnId, string returnMessage) {
            this.GetRetailPaymentListAsync(returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetRetailPaymentListAsync(int returnId, string returnMessage, object userState) {
            if ((this.GetRetailPaymentListOperationCompleted == null)) {
                this.GetRetailPaymentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRetailPaymentListOperationCompleted);
            }
            this.InvokeAsync("GetRetailPaymentList", new object[] {
                        returnId,
                        returnMessage}, this.GetRetailPaymentListOperationCompleted, userState);
        }
        
        private void OnGetRetailPaymentListOperationCompleted(object arg) {
            if ((this.GetRetailPaymentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRetailPaymentListCompleted(this, new GetRetailPaymentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetRetailPayment", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public RetailPayment GetRetailPayment(string paymentId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetRetailPayment", new object[] {
                        paymentId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((RetailPayment)(results[0]));
        }
        
        /// <remarks/>
        public void GetRetailPaymentAsync(string paymentId, int returnId, string returnMessage) {
            this.GetRetailPaymentAsync(paymentId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetRetailPaymentAsync(string paymentId, int returnId, string returnMessage, object userState) {
            if ((this.GetRetailPaymentOperationCompleted == null)) {
                this.GetRetailPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRetailPaymentOperationCompleted);
            }
            this.InvokeAsync("GetRetailPayment", new object[] {
                        paymentId,
                        returnId,
                        returnMessage}, this.GetRetailPaymentOperationCompleted, userState);
        }
        
        private void OnGetRetailPaymentOperationCompleted(object arg) {
            if ((this.GetRetailPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRetailPaymentCompleted(this, new GetRetailPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetBillMaxId", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string GetBillMaxId(BusinessModule businessModule, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetBillMaxId", new object[] {
                        businessModule,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBillMaxIdAsync(BusinessModule businessModule, int returnId, string returnMessage) {
            this.GetBillMaxIdAsync(businessModule, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetBillMaxIdAsync(BusinessModule businessModule, int returnId, string returnMessage, object userState) {
            if ((this.GetBillMaxIdOperationCompleted == null)) {
                this.GetBillMaxIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillMaxIdOperationCompleted);
            }
            this.InvokeAsync("GetBillMaxId", new object[] {
                        businessModule,
                        returnId,
                        returnMessage}, this.GetBillMaxIdOperationCompleted, userState);
        }
        
        private void OnGetBillMaxIdOperationCompleted(object arg) {
            if ((this.GetBillMaxIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBillMaxIdCompleted(this, new GetBillMaxIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetShopBillSummary", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public BillSummary[] GetShopBillSummary(BusinessModule businessModule, PostState postState, string customerId, object date, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopBillSummary", new object[] {
                        businessModule,
                        postState,
                        customerId,
                        date,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((BillSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetShopBillSummaryAsync(BusinessModule businessModule, PostState postState, string customerId, object date, int returnId, string returnMessage) {
            this.GetShopBillSummaryAsync(businessModule, postState, customerId, date, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopBillSummaryAsync(BusinessModule businessModule, PostState postState, string customerId, object date, int returnId, string returnMessage, object userState) {
            if ((this.GetShopBillSummaryOperationCompleted == null)) {
                this.GetShopBillSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopBillSummaryOperationCompleted);
            }
            this.InvokeAsync("GetShopBillSummary", new object[] {
                        businessModule,
                        postState,
                        customerId,
                        date,
                        returnId,
                        returnMessage}, this.GetShopBillSummaryOperationCompleted, userState);
        }
        
        private void OnGetShopBillSummaryOperationCompleted(object arg) {
            if ((this.GetShopBillSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopBillSummaryCompleted(this, new GetShopBillSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetGoodsSizeClassList", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GoodsSizeClass[] GetGoodsSizeClassList(ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetGoodsSizeClassList", new object[] {
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsSizeClass[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGoodsSizeClassListAsync(int returnId, string returnMessage) {
            this.GetGoodsSizeClassListAsync(returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoodsSizeClassListAsync(int returnId, string returnMessage, object userState) {
            if ((this.GetGoodsSizeClassListOperationCompleted == null)) {
                this.GetGoodsSizeClassListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsSizeClassListOperationCompleted);
            }
            this.InvokeAsync("GetGoodsSizeClassList", new object[] {
                        returnId,
                        returnMessage}, this.GetGoodsSizeClassListOperationCompleted, userState);
        }
        
        private void OnGetGoodsSizeClassListOperationCompleted(object arg) {
            if ((this.GetGoodsSizeClassListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGoodsSizeClassListCompleted(this, new GetGoodsSizeClassListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetSizeListBySizeClass", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string[] GetSizeListBySizeClass(string sizeClass, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetSizeListBySizeClass", new object[] {
                        sizeClass,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSizeListBySizeClassAsync(string sizeClass, int returnId, string returnMessage) {
            this.GetSizeListBySizeClassAsync(sizeClass, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetSizeListBySizeClassAsync(string sizeClass, int returnId, string returnMessage, object userState) {
            if ((this.GetSizeListBySizeClassOperationCompleted == null)) {
                this.GetSizeListBySizeClassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSizeListBySizeClassOperationCompleted);
            }
            this.InvokeAsync("GetSizeListBySizeClass", new object[] {
                        sizeClass,
                        returnId,
                        returnMessage}, this.GetSizeListBySizeClassOperationCompleted, userState);
        }
        
        private void OnGetSizeListBySizeClassOperationCompleted(object arg) {
            if ((this.GetSizeListBySizeClassCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSizeListBySizeClassCompleted(this, new GetSizeListBySizeClassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetGoodsSizeClassHorzList", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public GoodsSizeClass[] GetGoodsSizeClassHorzList(ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetGoodsSizeClassHorzList", new object[] {
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((GoodsSizeClass[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGoodsSizeClassHorzListAsync(int returnId, string returnMessage) {
            this.GetGoodsSizeClassHorzListAsync(returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetGoodsSizeClassHorzListAsync(int returnId, string returnMessage, object userState) {
            if ((this.GetGoodsSizeClassHorzListOperationCompleted == null)) {
                this.GetGoodsSizeClassHorzListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsSizeClassHorzListOperationCompleted);
            }
            this.InvokeAsync("GetGoodsSizeClassHorzList", new object[] {
                        returnId,
                        returnMessage}, this.GetGoodsSizeClassHorzListOperationCompleted, userState);
        }
        
        private void OnGetGoodsSizeClassHorzListOperationCompleted(object arg) {
            if ((this.GetGoodsSizeClassHorzListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGoodsSizeClassHorzListCompleted(this, new GetGoodsSizeClassHorzListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetSalesManList", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesMan[] GetSalesManList(ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetSalesManList", new object[] {
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((SalesMan[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesManListAsync(int returnId, string returnMessage) {
            this.GetSalesManListAsync(returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetSalesManListAsync(int returnId, string returnMessage, object userState) {
            if ((this.GetSalesManListOperationCompleted == null)) {
                this.GetSalesManListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesManListOperationCompleted);
            }
            this.InvokeAsync("GetSalesManList", new object[] {
                        returnId,
                        returnMessage}, this.GetSalesManListOperationCompleted, userState);
        }
        
        private void OnGetSalesManListOperationCompleted(object arg) {
            if ((this.GetSalesManListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalesManListCompleted(this, new GetSalesManListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetSalesMan", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesMan GetSalesMan(string salesManId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetSalesMan", new object[] {
                        salesManId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((SalesMan)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesManAsync(string salesManId, int returnId, string returnMessage) {
            this.GetSalesManAsync(salesManId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetSalesManAsync(string salesManId, int returnId, string returnMessage, object userState) {
            if ((this.GetSalesManOperationCompleted == null)) {
                this.GetSalesManOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesManOperationCompleted);
            }
            this.InvokeAsync("GetSalesMan", new object[] {
                        salesManId,
                        returnId,
                        returnMessage}, this.GetSalesManOperationCompleted, userState);
        }
        
        private void OnGetSalesManOperationCompleted(object arg) {
            if ((this.GetSalesManCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalesManCompleted(this, new GetSalesManCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetSalesManByCustomerGroup", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public SalesMan GetSalesManByCustomerGroup(string salesManId, string customerId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetSalesManByCustomerGroup", new object[] {
                        salesManId,
                        customerId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((SalesMan)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesManByCustomerGroupAsync(string salesManId, string customerId, int returnId, string returnMessage) {
            this.GetSalesManByCustomerGroupAsync(salesManId, customerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetSalesManByCustomerGroupAsync(string salesManId, string customerId, int returnId, string returnMessage, object userState) {
            if ((this.GetSalesManByCustomerGroupOperationCompleted == null)) {
                this.GetSalesManByCustomerGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesManByCustomerGroupOperationCompleted);
            }
            this.InvokeAsync("GetSalesManByCustomerGroup", new object[] {
                        salesManId,
                        customerId,
                        returnId,
                        returnMessage}, this.GetSalesManByCustomerGroupOperationCompleted, userState);
        }
        
        private void OnGetSalesManByCustomerGroupOperationCompleted(object arg) {
            if ((this.GetSalesManByCustomerGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalesManByCustomerGroupCompleted(this, new GetSalesManByCustomerGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetCustomerVip", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public CustomerVip GetCustomerVip(string vipId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetCustomerVip", new object[] {
                        vipId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((CustomerVip)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerVipAsync(string vipId, int returnId, string returnMessage) {
            this.GetCustomerVipAsync(vipId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCustomerVipAsync(string vipId, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerVipOperationCompleted == null)) {
                this.GetCustomerVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerVipOperationCompleted);
            }
            this.InvokeAsync("GetCustomerVip", new object[] {
                        vipId,
                        returnId,
                        returnMessage}, this.GetCustomerVipOperationCompleted, userState);
        }
        
        private void OnGetCustomerVipOperationCompleted(object arg) {
            if ((this.GetCustomerVipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerVipCompleted(this, new GetCustomerVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetCustomerVip2", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public CustomerVip GetCustomerVip2(string vipId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetCustomerVip2", new object[] {
                        vipId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((CustomerVip)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerVip2Async(string vipId, int returnId, string returnMessage) {
            this.GetCustomerVip2Async(vipId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCustomerVip2Async(string vipId, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerVip2OperationCompleted == null)) {
                this.GetCustomerVip2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerVip2OperationCompleted);
            }
            this.InvokeAsync("GetCustomerVip2", new object[] {
                        vipId,
                        returnId,
                        returnMessage}, this.GetCustomerVip2OperationCompleted, userState);
        }
        
        private void OnGetCustomerVip2OperationCompleted(object arg) {
            if ((this.GetCustomerVip2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerVip2Completed(this, new GetCustomerVip2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetCustomerVipByEncryptVIP", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public CustomerVip GetCustomerVipByEncryptVIP(string encryptVIP, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetCustomerVipByEncryptVIP", new object[] {
                        encryptVIP,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((CustomerVip)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerVipByEncryptVIPAsync(string encryptVIP, int returnId, string returnMessage) {
            this.GetCustomerVipByEncryptVIPAsync(encryptVIP, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCustomerVipByEncryptVIPAsync(string encryptVIP, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerVipByEncryptVIPOperationCompleted == null)) {
                this.GetCustomerVipByEncryptVIPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerVipByEncryptVIPOperationCompleted);
            }
            this.InvokeAsync("GetCustomerVipByEncryptVIP", new object[] {
                        encryptVIP,
                        returnId,
                        returnMessage}, this.GetCustomerVipByEncryptVIPOperationCompleted, userState);
        }
        
        private void OnGetCustomerVipByEncryptVIPOperationCompleted(object arg) {
            if ((this.GetCustomerVipByEncryptVIPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerVipByEncryptVIPCompleted(this, new GetCustomerVipByEncryptVIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.storeservice.example/GetCustomerVipByEncryptVIP2", RequestNamespace="http://www.storeservice.example/", ResponseNamespace="http://www.storeservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public CustomerVip GetCustomerVipByEncryptVIP2(string encryptVIP, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetCustomerVipByEncryptVIP2", new object[] {
                        encryptVIP,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((CustomerVip)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerVipByEncryptVIP2Async(string encryptVIP, int returnId, string returnMessage) {
            this.GetCustomerVipByEncryptVIP2Async(encryptVIP, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCustomerVipByEncryptVIP2Async(string encryptVIP, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerVipByEncryptVIP2OperationCompleted == null)) {
                this.GetCustomerVipByEncryptVIP2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerVipByEncryptVIP2OperationCompleted);
            }
            this.InvokeAsync("GetCustomerVipByEncryptVIP2", new object[] {
                        encryptVIP,
                        returnId,
                        returnMessage}, this.GetCustomerVipByEncryptVIP2OperationCompleted, userState);
        }
        
        private void OnGetCustomerVipByEncryptVIP2OperationCompleted(object arg) {
            if ((this.GetCustomerVipByEncryptVIP2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerVipByEncryptVIP2Completed(this, new GetCustomerVipByEncryptVIP2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
