namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void GetShopAcceptForMergSizeQuantityAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopAcceptForMergSizeQuantityOperationCompleted == null)) {
                this.GetShopAcceptForMergSizeQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopAcceptForMergSizeQuantityOperationCompleted);
            }
            this.InvokeAsync("GetShopAcceptForMergSizeQuantity", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopAcceptForMergSizeQuantityOperationCompleted, userState);
        }

        private void OnGetShopAcceptForMergSizeQuantityOperationCompleted(object arg) {
            if ((this.GetShopAcceptForMergSizeQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopAcceptForMergSizeQuantityCompleted(this, new GetShopAcceptForMergSizeQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetShopAcceptForSizeHorizontal", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetShopAcceptForSizeHorizontal(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopAcceptForSizeHorizontal", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetShopAcceptForSizeHorizontalAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopAcceptForSizeHorizontalAsync(billId, orderType, returnId, returnMessage, null);
        }

        /// <remarks/>
        public void GetShopAcceptForSizeHorizontalAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopAcceptForSizeHorizontalOperationCompleted == null)) {
                this.GetShopAcceptForSizeHorizontalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopAcceptForSizeHorizontalOperationCompleted);
            }
            this.InvokeAsync("GetShopAcceptForSizeHorizontal", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopAcceptForSizeHorizontalOperationCompleted, userState);
        }

        private void OnGetShopAcceptForSizeHorizontalOperationCompleted(object arg) {
            if ((this.GetShopAcceptForSizeHorizontalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopAcceptForSizeHorizontalCompleted(this, new GetShopAcceptForSizeHorizontalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetShopAcceptForSizeVertical", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetShopAcceptForSizeVertical(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopAcceptForSizeVertical", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetShopAcceptForSizeVerticalAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopAcceptForSizeVerticalAsync(billId, orderType, returnId, returnMessage, null);
        }

        /// <remarks/>
        public void GetShopAcceptForSizeVerticalAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopAcceptForSizeVerticalOperationCompleted == null)) {
                this.GetShopAcceptForSizeVerticalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopAcceptForSizeVerticalOperationCompleted);
            }
            this.InvokeAsync("GetShopAcceptForSizeVertical", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopAcceptForSizeVerticalOperationCompleted, userState);
        }

        private void OnGetShopAcceptForSizeVerticalOperationCompleted(object arg) {
            if ((this.GetShopAcceptForSizeVerticalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopAcceptForSizeVerticalCompleted(this, new GetShopAcceptForSizeVerticalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetShopReturnForMergSizeQuantity", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetShopReturnForMergSizeQuantity(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopReturnForMergSizeQuantity", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetShopReturnForMergSizeQuantityAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopReturnForMergSizeQuantityAsync(billId, orderType, returnId, returnMessage, null);
        }

        /// <remarks/>
        public void GetShopReturnForMergSizeQuantityAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopReturnForMergSizeQuantityOperationCompleted == null)) {
                this.GetShopReturnForMergSizeQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopReturnForMergSizeQuantityOperationCompleted);
            }
            this.InvokeAsync("GetShopReturnForMergSizeQuantity", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopReturnForMergSizeQuantityOperationCompleted, userState);
        }

        private void OnGetShopReturnForMergSizeQuantityOperationCompleted(object arg) {
            if ((this.GetShopReturnForMergSizeQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopReturnForMergSizeQuantityCompleted(this, new GetShopReturnForMergSizeQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetShopReturnForSizeHorizontal", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetShopReturnForSizeHorizontal(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopReturnForSizeHorizontal", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetShopReturnForSizeHorizontalAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopReturnForSizeHorizontalAsync(billId, orderType, returnId, returnMessage, null);
        }

        /// <remarks/>
        public void GetShopReturnForSizeHorizontalAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopReturnForSizeHorizontalOperationCompleted == null)) {
                this.GetShopReturnForSizeHorizontalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopReturnForSizeHorizontalOperationCompleted);
            }
            this.InvokeAsync("GetShopReturnForSizeHorizontal", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopReturnForSizeHorizontalOperationCompleted, userState);
        }

        private void OnGetShopReturnForSizeHorizontalOperationCompleted(object arg) {
            if ((this.GetShopReturnForSizeHorizontalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopReturnForSizeHorizontalCompleted(this, new GetShopReturnForSizeHorizontalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetShopReturnForSizeVertical", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetShopReturnForSizeVertical(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopReturnForSizeVertical", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetShopReturnForSizeVerticalAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopReturnForSizeVerticalAsync(billId, orderType, returnId, returnMessage, null);
        }

        /// <remarks/>
        public void GetShopReturnForSizeVerticalAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopReturnForSizeVerticalOperationCompleted == null)) {
                this.GetShopReturnForSizeVerticalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopReturnForSizeVerticalOperationCompleted);
            }
            this.InvokeAsync("GetShopReturnForSizeVertical", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopReturnForSizeVerticalOperationCompleted, userState);
        }

        private void OnGetShopReturnForSizeVerticalOperationCompleted(object arg) {
            if ((this.GetShopReturnForSizeVerticalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopReturnForSizeVerticalCompleted(this, new GetShopReturnForSizeVerticalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetShopDeliveryForMergSizeQuantity", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetShopDeliveryForMergSizeQuantity(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopDeliveryForMergSizeQuantity", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetShopDeliveryForMergSizeQuantityAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopDeliveryForMergSizeQuantityAsync(billId, orderType, returnId, returnMessage, null);
        }

        /// <remarks/>
        public void GetShopDeliveryForMergSizeQuantityAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopDeliveryForMergSizeQuantityOperationCompleted == null)) {
                this.GetShopDeliveryForMergSizeQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopDeliveryForMergSizeQuantityOperationCompleted);
            }
            this.InvokeAsync("GetShopDeliveryForMergSizeQuantity", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopDeliveryForMergSizeQuantityOperationCompleted, userState);
        }

        private void OnGetShopDeliveryForMergSizeQuantityOperationCompleted(object arg) {
            if ((this.GetShopDeliveryForMergSizeQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopDeliveryForMergSizeQuantityCompleted(this, new GetShopDeliveryForMergSizeQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetShopDeliveryForSizeHorizontal", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetShopDeliveryForSizeHorizontal(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopDeliveryForSizeHorizontal", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetShopDeliveryForSizeHorizontalAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopDeliveryForSizeHorizontalAsync(billId, orderType, returnId, returnMessage, null);
        }

        /// <remarks/>
        public void GetShopDeliveryForSizeHorizontalAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopDeliveryForSizeHorizontalOperationCompleted == null)) {
                this.GetShopDeliveryForSizeHorizontalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopDeliveryForSizeHorizontalOperationCompleted);
            }
            this.InvokeAsync("GetShopDeliveryForSizeHorizontal", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopDeliveryForSizeHorizontalOperationCompleted, userState);
        }

        private void OnGetShopDeliveryForSizeHorizontalOperationCompleted(object arg) {
            if ((this.GetShopDeliveryForSizeHorizontalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopDeliveryForSizeHorizontalCompleted(this, new GetShopDeliveryForSizeHorizontalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetShopDeliveryForSizeVertical", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetShopDeliveryForSizeVertical(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopDeliveryForSizeVertical", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetShopDeliveryForSizeVerticalAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopDeliveryForSizeVerticalAsync(billId, orderType, returnId, returnMessage, null);
        }

        /// <remarks/>
        public void GetShopDeliveryForSizeVerticalAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopDeliveryForSizeVerticalOperationCompleted == null)) {
                this.GetShopDeliveryForSizeVerticalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopDeliveryForSizeVerticalOperationCompleted);
            }
            this.InvokeAsync("GetShopDeliveryForSizeVertical", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopDeliveryForSizeVerticalOperationCompleted, userState);
        }

        private void OnGetShopDeliveryForSizeVerticalOperationCompleted(object arg) {
            if ((this.GetShopDeliveryForSizeVerticalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopDeliveryForSizeVerticalCompleted(this, new GetShopDeliveryForSizeVerticalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetShopStocktakeForMergSizeQuantity", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetShopStocktakeForMergSizeQuantity(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopStocktakeForMergSizeQuantity", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetShopStocktakeForMergSizeQuantityAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopStocktakeForMergSizeQuantityAsync(billId, orderType, returnId, returnMessage, null);
        }

        /// <remarks/>
        public void GetShopStocktakeForMergSizeQuantityAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopStocktakeForMergSizeQuantityOperationCompleted == null)) {
                this.GetShopStocktakeForMergSizeQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopStocktakeForMergSizeQuantityOperationCompleted);
            }
            this.InvokeAsync("GetShopStocktakeForMergSizeQuantity", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopStocktakeForMergSizeQuantityOperationCompleted, userState);
        }

        private void OnGetShopStocktakeForMergSizeQuantityOperationCompleted(object arg) {
            if ((this.GetShopStocktakeForMergSizeQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopStocktakeForMergSizeQuantityCompleted(this, new GetShopStocktakeForMergSizeQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetShopStocktakeForSizeHorizontal", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetShopStocktakeForSizeHorizontal(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopStocktakeForSizeHorizontal", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetShopStocktakeForSizeHorizontalAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopStocktakeForSizeHorizontalAsync(billId, orderType, returnId, returnMessage, null);
        }

        /// <remarks/>
        public void GetShopStocktakeForSizeHorizontalAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopStocktakeForSizeHorizontalOperationCompleted == null)) {
                this.GetShopStocktakeForSizeHorizontalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopStocktakeForSizeHorizontalOperationCompleted);
            }
            this.InvokeAsync("GetShopStocktakeForSizeHorizontal", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopStocktakeForSizeHorizontalOperationCompleted, userState);
        }

        private void OnGetShopStocktakeForSizeHorizontalOperationCompleted(object arg) {
            if ((this.GetShopStocktakeForSizeHorizontalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopStocktakeForSizeHorizontalCompleted(this, new GetShopStocktakeForSizeHorizontalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetShopStocktakeForSizeVertical", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetShopStocktakeForSizeVertical(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopStocktakeForSizeVertical", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetShopStocktakeForSizeVerticalAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopStocktakeForSizeVerticalAsync(billId, orderType, returnId, returnMessage, null);
        }

        /// <remarks/>
        public void GetShopStocktakeForSizeVerticalAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopStocktakeForSizeVerticalOperationCompleted == null)) {
                this.GetShopStocktakeForSizeVerticalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopStocktakeForSizeVerticalOperationCompleted);
            }
            this.InvokeAsync("GetShopStocktakeForSizeVertical", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopStocktakeForSizeVerticalOperationCompleted, userState);
        }

        private void OnGetShopStocktakeForSizeVerticalOperationCompleted(object arg) {
            if ((this.GetShopStocktakeForSizeVerticalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopStocktakeForSizeVerticalCompleted(this, new GetShopStocktakeForSizeVerticalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetShopOrdersForMergSizeQuantity", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetShopOrdersForMergSizeQuantity(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopOrdersForMergSizeQuantity", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetShopOrdersForMergSizeQuantityAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopOrdersForMergSizeQuantityAsync(billId, orderType, returnId, returnMessage, null);
        }

        /// <remarks/>
        public void GetShopOrdersForMergSizeQuantityAsync(string billId, OrderType orderType, int returnId, string returnMessage, object userState) {
            if ((this.GetShopOrdersForMergSizeQuantityOperationCompleted == null)) {
                this.GetShopOrdersForMergSizeQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopOrdersForMergSizeQuantityOperationCompleted);
            }
            this.InvokeAsync("GetShopOrdersForMergSizeQuantity", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage}, this.GetShopOrdersForMergSizeQuantityOperationCompleted, userState);
        }

        private void OnGetShopOrdersForMergSizeQuantityOperationCompleted(object arg) {
            if ((this.GetShopOrdersForMergSizeQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopOrdersForMergSizeQuantityCompleted(this, new GetShopOrdersForMergSizeQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetShopOrdersForSizeHorizontal", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetShopOrdersForSizeHorizontal(string billId, OrderType orderType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopOrdersForSizeHorizontal", new object[] {
                        billId,
                        orderType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetShopOrdersForSizeHorizontalAsync(string billId, OrderType orderType, int returnId, string returnMessage) {
            this.GetShopOrdersForSizeHorizontalAsync(billId, orderType, returnId, returnMessage, null);
        }
    }
}
