namespace Torvoza.Vip.Agent.RegentModule {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <remarks/>
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/MarketPlaceOrderSelectByID", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet MarketPlaceOrderSelectByID(string id, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("MarketPlaceOrderSelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void MarketPlaceOrderSelectByIDAsync(string id, int returnId, string returnMessage) {
            this.MarketPlaceOrderSelectByIDAsync(id, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void MarketPlaceOrderSelectByIDAsync(string id, int returnId, string returnMessage, object userState) {
            if ((this.MarketPlaceOrderSelectByIDOperationCompleted == null)) {
                this.MarketPlaceOrderSelectByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarketPlaceOrderSelectByIDOperationCompleted);
            }
            this.InvokeAsync("MarketPlaceOrderSelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.MarketPlaceOrderSelectByIDOperationCompleted, userState);
        }
        
        private void OnMarketPlaceOrderSelectByIDOperationCompleted(object arg) {
            if ((this.MarketPlaceOrderSelectByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MarketPlaceOrderSelectByIDCompleted(this, new MarketPlaceOrderSelectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetCustomerDataSetByTimestamp", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCustomerDataSetByTimestamp(long timestamp, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetCustomerDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage) {
            this.GetCustomerDataSetByTimestampAsync(timestamp, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCustomerDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.GetCustomerDataSetByTimestampOperationCompleted == null)) {
                this.GetCustomerDataSetByTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerDataSetByTimestampOperationCompleted);
            }
            this.InvokeAsync("GetCustomerDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage}, this.GetCustomerDataSetByTimestampOperationCompleted, userState);
        }
        
        private void OnGetCustomerDataSetByTimestampOperationCompleted(object arg) {
            if ((this.GetCustomerDataSetByTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerDataSetByTimestampCompleted(this, new GetCustomerDataSetByTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetBuisnessManDataSetByTimestamp", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetBuisnessManDataSetByTimestamp(long timestamp, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetBuisnessManDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetBuisnessManDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage) {
            this.GetBuisnessManDataSetByTimestampAsync(timestamp, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetBuisnessManDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.GetBuisnessManDataSetByTimestampOperationCompleted == null)) {
                this.GetBuisnessManDataSetByTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBuisnessManDataSetByTimestampOperationCompleted);
            }
            this.InvokeAsync("GetBuisnessManDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage}, this.GetBuisnessManDataSetByTimestampOperationCompleted, userState);
        }
        
        private void OnGetBuisnessManDataSetByTimestampOperationCompleted(object arg) {
            if ((this.GetBuisnessManDataSetByTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBuisnessManDataSetByTimestampCompleted(this, new GetBuisnessManDataSetByTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetDictSizeDataSetByTimestamp", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetDictSizeDataSetByTimestamp(long timestamp, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetDictSizeDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDictSizeDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage) {
            this.GetDictSizeDataSetByTimestampAsync(timestamp, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetDictSizeDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.GetDictSizeDataSetByTimestampOperationCompleted == null)) {
                this.GetDictSizeDataSetByTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDictSizeDataSetByTimestampOperationCompleted);
            }
            this.InvokeAsync("GetDictSizeDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage}, this.GetDictSizeDataSetByTimestampOperationCompleted, userState);
        }
        
        private void OnGetDictSizeDataSetByTimestampOperationCompleted(object arg) {
            if ((this.GetDictSizeDataSetByTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDictSizeDataSetByTimestampCompleted(this, new GetDictSizeDataSetByTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetDictWeatherDataSetByTimestamp", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetDictWeatherDataSetByTimestamp(long timestamp, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetDictWeatherDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDictWeatherDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage) {
            this.GetDictWeatherDataSetByTimestampAsync(timestamp, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetDictWeatherDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.GetDictWeatherDataSetByTimestampOperationCompleted == null)) {
                this.GetDictWeatherDataSetByTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDictWeatherDataSetByTimestampOperationCompleted);
            }
            this.InvokeAsync("GetDictWeatherDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage}, this.GetDictWeatherDataSetByTimestampOperationCompleted, userState);
        }
        
        private void OnGetDictWeatherDataSetByTimestampOperationCompleted(object arg) {
            if ((this.GetDictWeatherDataSetByTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDictWeatherDataSetByTimestampCompleted(this, new GetDictWeatherDataSetByTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetOptionsDataSetByTimestamp", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetOptionsDataSetByTimestamp(long timestamp, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetOptionsDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetOptionsDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage) {
            this.GetOptionsDataSetByTimestampAsync(timestamp, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetOptionsDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.GetOptionsDataSetByTimestampOperationCompleted == null)) {
                this.GetOptionsDataSetByTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOptionsDataSetByTimestampOperationCompleted);
            }
            this.InvokeAsync("GetOptionsDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage}, this.GetOptionsDataSetByTimestampOperationCompleted, userState);
        }
        
        private void OnGetOptionsDataSetByTimestampOperationCompleted(object arg) {
            if ((this.GetOptionsDataSetByTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOptionsDataSetByTimestampCompleted(this, new GetOptionsDataSetByTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetRetailPaymentDataSetByTimestamp", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRetailPaymentDataSetByTimestamp(long timestamp, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetRetailPaymentDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetRetailPaymentDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage) {
            this.GetRetailPaymentDataSetByTimestampAsync(timestamp, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetRetailPaymentDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.GetRetailPaymentDataSetByTimestampOperationCompleted == null)) {
                this.GetRetailPaymentDataSetByTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRetailPaymentDataSetByTimestampOperationCompleted);
            }
            this.InvokeAsync("GetRetailPaymentDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage}, this.GetRetailPaymentDataSetByTimestampOperationCompleted, userState);
        }
        
        private void OnGetRetailPaymentDataSetByTimestampOperationCompleted(object arg) {
            if ((this.GetRetailPaymentDataSetByTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRetailPaymentDataSetByTimestampCompleted(this, new GetRetailPaymentDataSetByTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetCheckLogDataSetByTimestamp", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCheckLogDataSetByTimestamp(long timestamp, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetCheckLogDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCheckLogDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage) {
            this.GetCheckLogDataSetByTimestampAsync(timestamp, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCheckLogDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.GetCheckLogDataSetByTimestampOperationCompleted == null)) {
                this.GetCheckLogDataSetByTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckLogDataSetByTimestampOperationCompleted);
            }
            this.InvokeAsync("GetCheckLogDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage}, this.GetCheckLogDataSetByTimestampOperationCompleted, userState);
        }
        
        private void OnGetCheckLogDataSetByTimestampOperationCompleted(object arg) {
            if ((this.GetCheckLogDataSetByTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCheckLogDataSetByTimestampCompleted(this, new GetCheckLogDataSetByTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetDictColorDataSetByTimestamp", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDictColorDataSetByTimestamp(long timestamp, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetDictColorDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDictColorDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage) {
            this.GetDictColorDataSetByTimestampAsync(timestamp, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetDictColorDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.GetDictColorDataSetByTimestampOperationCompleted == null)) {
                this.GetDictColorDataSetByTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDictColorDataSetByTimestampOperationCompleted);
            }
            this.InvokeAsync("GetDictColorDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage}, this.GetDictColorDataSetByTimestampOperationCompleted, userState);
        }
        
        private void OnGetDictColorDataSetByTimestampOperationCompleted(object arg) {
            if ((this.GetDictColorDataSetByTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDictColorDataSetByTimestampCompleted(this, new GetDictColorDataSetByTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetRightDataSetByCustomerID", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRightDataSetByCustomerID(string CustomerId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetRightDataSetByCustomerID", new object[] {
                        CustomerId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetRightDataSetByCustomerIDAsync(string CustomerId, int returnId, string returnMessage) {
            this.GetRightDataSetByCustomerIDAsync(CustomerId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetRightDataSetByCustomerIDAsync(string CustomerId, int returnId, string returnMessage, object userState) {
            if ((this.GetRightDataSetByCustomerIDOperationCompleted == null)) {
                this.GetRightDataSetByCustomerIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRightDataSetByCustomerIDOperationCompleted);
            }
            this.InvokeAsync("GetRightDataSetByCustomerID", new object[] {
                        CustomerId,
                        returnId,
                        returnMessage}, this.GetRightDataSetByCustomerIDOperationCompleted, userState);
        }
        
        private void OnGetRightDataSetByCustomerIDOperationCompleted(object arg) {
            if ((this.GetRightDataSetByCustomerIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRightDataSetByCustomerIDCompleted(this, new GetRightDataSetByCustomerIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/GetRightDataSetByUserNo", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetRightDataSetByUserNo(string UserNo, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetRightDataSetByUserNo", new object[] {
                        UserNo,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetRightDataSetByUserNoAsync(string UserNo, int returnId, string returnMessage) {
            this.GetRightDataSetByUserNoAsync(UserNo, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetRightDataSetByUserNoAsync(string UserNo, int returnId, string returnMessage, object userState) {
            if ((this.GetRightDataSetByUserNoOperationCompleted == null)) {
                this.GetRightDataSetByUserNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRightDataSetByUserNoOperationCompleted);
            }
            this.InvokeAsync("GetRightDataSetByUserNo", new object[] {
                        UserNo,
                        returnId,
                        returnMessage}, this.GetRightDataSetByUserNoOperationCompleted, userState);
        }
        
        private void OnGetRightDataSetByUserNoOperationCompleted(object arg) {
            if ((this.GetRightDataSetByUserNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRightDataSetByUserNoCompleted(this, new GetRightDataSetByUserNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/IsExistsShopSalesByManualId", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public bool IsExistsShopSalesByManualId(string manualId, string Customer_ID, bool IsCheck, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsExistsShopSalesByManualId", new object[] {
                        manualId,
                        Customer_ID,
                        IsCheck,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsExistsShopSalesByManualIdAsync(string manualId, string Customer_ID, bool IsCheck, int returnId, string returnMessage) {
            this.IsExistsShopSalesByManualIdAsync(manualId, Customer_ID, IsCheck, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void IsExistsShopSalesByManualIdAsync(string manualId, string Customer_ID, bool IsCheck, int returnId, string returnMessage, object userState) {
            if ((this.IsExistsShopSalesByManualIdOperationCompleted == null)) {
                this.IsExistsShopSalesByManualIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsShopSalesByManualIdOperationCompleted);
            }
            this.InvokeAsync("IsExistsShopSalesByManualId", new object[] {
                        manualId,
                        Customer_ID,
                        IsCheck,
                        returnId,
                        returnMessage}, this.IsExistsShopSalesByManualIdOperationCompleted, userState);
        }
        
        private void OnIsExistsShopSalesByManualIdOperationCompleted(object arg) {
            if ((this.IsExistsShopSalesByManualIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsShopSalesByManualIdCompleted(this, new IsExistsShopSalesByManualIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/IsExistsShopSalesByManualId2", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public bool IsExistsShopSalesByManualId2(string manualId, string Customer_ID, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsExistsShopSalesByManualId2", new object[] {
                        manualId,
                        Customer_ID,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsExistsShopSalesByManualId2Async(string manualId, string Customer_ID, int returnId, string returnMessage) {
            this.IsExistsShopSalesByManualId2Async(manualId, Customer_ID, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void IsExistsShopSalesByManualId2Async(string manualId, string Customer_ID, int returnId, string returnMessage, object userState) {
            if ((this.IsExistsShopSalesByManualId2OperationCompleted == null)) {
                this.IsExistsShopSalesByManualId2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsShopSalesByManualId2OperationCompleted);
            }
            this.InvokeAsync("IsExistsShopSalesByManualId2", new object[] {
                        manualId,
                        Customer_ID,
                        returnId,
                        returnMessage}, this.IsExistsShopSalesByManualId2OperationCompleted, userState);
        }
        
        private void OnIsExistsShopSalesByManualId2OperationCompleted(object arg) {
            if ((this.IsExistsShopSalesByManualId2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsShopSalesByManualId2Completed(this, new IsExistsShopSalesByManualId2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.retailhub.example/IsExistsShopSalesByManualIdEx", RequestNamespace="http://www.retailhub.example/", ResponseNamespace="http://www.retailhub.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public bool IsExistsShopSalesByManualIdEx(string manualId, string Customer_ID, bool IsCheck, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsExistsShopSalesByManualIdEx", new object[] {
                        manualId,
                        Customer_ID,
                        IsCheck,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsExistsShopSalesByManualIdExAsync(string manualId, string Customer_ID, bool IsCheck, int returnId, string returnMessage) {
            this.IsExistsShopSalesByManualIdExAsync(manualId, Customer_ID, IsCheck, returnId, returnMessage, null);
        }
    }
}
