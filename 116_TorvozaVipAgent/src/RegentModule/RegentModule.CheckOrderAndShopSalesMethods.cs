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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/ShopSalesSave", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ShopSalesSave(System.Data.DataSet ds, bool isModify, string ShopSalesID, string user, bool isVipSystem, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("ShopSalesSave", new object[] {
                        ds,
                        isModify,
                        ShopSalesID,
                        user,
                        isVipSystem,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ShopSalesSaveAsync(System.Data.DataSet ds, bool isModify, string ShopSalesID, string user, bool isVipSystem, int returnId, string returnMessage) {
            this.ShopSalesSaveAsync(ds, isModify, ShopSalesID, user, isVipSystem, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void ShopSalesSaveAsync(System.Data.DataSet ds, bool isModify, string ShopSalesID, string user, bool isVipSystem, int returnId, string returnMessage, object userState) {
            if ((this.ShopSalesSaveOperationCompleted == null)) {
                this.ShopSalesSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopSalesSaveOperationCompleted);
            }
            this.InvokeAsync("ShopSalesSave", new object[] {
                        ds,
                        isModify,
                        ShopSalesID,
                        user,
                        isVipSystem,
                        returnId,
                        returnMessage}, this.ShopSalesSaveOperationCompleted, userState);
        }
        
        private void OnShopSalesSaveOperationCompleted(object arg) {
            if ((this.ShopSalesSaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShopSalesSaveCompleted(this, new ShopSalesSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/ShopSalesFind", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ShopSalesFind(System.Data.DataSet dsFindCondition, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("ShopSalesFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ShopSalesFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage) {
            this.ShopSalesFindAsync(dsFindCondition, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void ShopSalesFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage, object userState) {
            if ((this.ShopSalesFindOperationCompleted == null)) {
                this.ShopSalesFindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopSalesFindOperationCompleted);
            }
            this.InvokeAsync("ShopSalesFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage}, this.ShopSalesFindOperationCompleted, userState);
        }
        
        private void OnShopSalesFindOperationCompleted(object arg) {
            if ((this.ShopSalesFindCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShopSalesFindCompleted(this, new ShopSalesFindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/ShopSalesSelectByID", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet ShopSalesSelectByID(string id, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("ShopSalesSelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ShopSalesSelectByIDAsync(string id, int returnId, string returnMessage) {
            this.ShopSalesSelectByIDAsync(id, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void ShopSalesSelectByIDAsync(string id, int returnId, string returnMessage, object userState) {
            if ((this.ShopSalesSelectByIDOperationCompleted == null)) {
                this.ShopSalesSelectByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopSalesSelectByIDOperationCompleted);
            }
            this.InvokeAsync("ShopSalesSelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.ShopSalesSelectByIDOperationCompleted, userState);
        }
        
        private void OnShopSalesSelectByIDOperationCompleted(object arg) {
            if ((this.ShopSalesSelectByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShopSalesSelectByIDCompleted(this, new ShopSalesSelectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/ShopSalesDeleteByID", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ShopSalesDeleteByID(string id, string user, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("ShopSalesDeleteByID", new object[] {
                        id,
                        user,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ShopSalesDeleteByIDAsync(string id, string user, int returnId, string returnMessage) {
            this.ShopSalesDeleteByIDAsync(id, user, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void ShopSalesDeleteByIDAsync(string id, string user, int returnId, string returnMessage, object userState) {
            if ((this.ShopSalesDeleteByIDOperationCompleted == null)) {
                this.ShopSalesDeleteByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopSalesDeleteByIDOperationCompleted);
            }
            this.InvokeAsync("ShopSalesDeleteByID", new object[] {
                        id,
                        user,
                        returnId,
                        returnMessage}, this.ShopSalesDeleteByIDOperationCompleted, userState);
        }
        
        private void OnShopSalesDeleteByIDOperationCompleted(object arg) {
            if ((this.ShopSalesDeleteByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShopSalesDeleteByIDCompleted(this, new ShopSalesDeleteByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/CheckOrderSelectForCheck", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CheckOrderSelectForCheck(string customer_id) {
            object[] results = this.Invoke("CheckOrderSelectForCheck", new object[] {
                        customer_id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CheckOrderSelectForCheckAsync(string customer_id) {
            this.CheckOrderSelectForCheckAsync(customer_id, null);
        }
        
        /// <remarks/>
        public void CheckOrderSelectForCheckAsync(string customer_id, object userState) {
            if ((this.CheckOrderSelectForCheckOperationCompleted == null)) {
                this.CheckOrderSelectForCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckOrderSelectForCheckOperationCompleted);
            }
            this.InvokeAsync("CheckOrderSelectForCheck", new object[] {
                        customer_id}, this.CheckOrderSelectForCheckOperationCompleted, userState);
        }
        
        private void OnCheckOrderSelectForCheckOperationCompleted(object arg) {
            if ((this.CheckOrderSelectForCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckOrderSelectForCheckCompleted(this, new CheckOrderSelectForCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/CheckOrderSelectByID", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CheckOrderSelectByID(string checkOrderID) {
            object[] results = this.Invoke("CheckOrderSelectByID", new object[] {
                        checkOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CheckOrderSelectByIDAsync(string checkOrderID) {
            this.CheckOrderSelectByIDAsync(checkOrderID, null);
        }
        
        /// <remarks/>
        public void CheckOrderSelectByIDAsync(string checkOrderID, object userState) {
            if ((this.CheckOrderSelectByIDOperationCompleted == null)) {
                this.CheckOrderSelectByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckOrderSelectByIDOperationCompleted);
            }
            this.InvokeAsync("CheckOrderSelectByID", new object[] {
                        checkOrderID}, this.CheckOrderSelectByIDOperationCompleted, userState);
        }
        
        private void OnCheckOrderSelectByIDOperationCompleted(object arg) {
            if ((this.CheckOrderSelectByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckOrderSelectByIDCompleted(this, new CheckOrderSelectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/CheckOrderDelete", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public int CheckOrderDelete(string checkOrderID) {
            object[] results = this.Invoke("CheckOrderDelete", new object[] {
                        checkOrderID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CheckOrderDeleteAsync(string checkOrderID) {
            this.CheckOrderDeleteAsync(checkOrderID, null);
        }
        
        /// <remarks/>
        public void CheckOrderDeleteAsync(string checkOrderID, object userState) {
            if ((this.CheckOrderDeleteOperationCompleted == null)) {
                this.CheckOrderDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckOrderDeleteOperationCompleted);
            }
            this.InvokeAsync("CheckOrderDelete", new object[] {
                        checkOrderID}, this.CheckOrderDeleteOperationCompleted, userState);
        }
        
        private void OnCheckOrderDeleteOperationCompleted(object arg) {
            if ((this.CheckOrderDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckOrderDeleteCompleted(this, new CheckOrderDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/CheckOrderSave", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckOrderSave([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btDs, bool isModify, string CheckOrderID, string userNo) {
            object[] results = this.Invoke("CheckOrderSave", new object[] {
                        btDs,
                        isModify,
                        CheckOrderID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckOrderSaveAsync(byte[] btDs, bool isModify, string CheckOrderID, string userNo) {
            this.CheckOrderSaveAsync(btDs, isModify, CheckOrderID, userNo, null);
        }
        
        /// <remarks/>
        public void CheckOrderSaveAsync(byte[] btDs, bool isModify, string CheckOrderID, string userNo, object userState) {
            if ((this.CheckOrderSaveOperationCompleted == null)) {
                this.CheckOrderSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckOrderSaveOperationCompleted);
            }
            this.InvokeAsync("CheckOrderSave", new object[] {
                        btDs,
                        isModify,
                        CheckOrderID,
                        userNo}, this.CheckOrderSaveOperationCompleted, userState);
        }
        
        private void OnCheckOrderSaveOperationCompleted(object arg) {
            if ((this.CheckOrderSaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckOrderSaveCompleted(this, new CheckOrderSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/CheckOrderSaveForZensaTo", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string CheckOrderSaveForZensaTo([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btDs, bool isModify, string CheckOrderID, string userNo) {
            object[] results = this.Invoke("CheckOrderSaveForZensaTo", new object[] {
                        btDs,
                        isModify,
                        CheckOrderID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckOrderSaveForZensaToAsync(byte[] btDs, bool isModify, string CheckOrderID, string userNo) {
            this.CheckOrderSaveForZensaToAsync(btDs, isModify, CheckOrderID, userNo, null);
        }
        
        /// <remarks/>
        public void CheckOrderSaveForZensaToAsync(byte[] btDs, bool isModify, string CheckOrderID, string userNo, object userState) {
            if ((this.CheckOrderSaveForZensaToOperationCompleted == null)) {
                this.CheckOrderSaveForZensaToOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckOrderSaveForZensaToOperationCompleted);
            }
            this.InvokeAsync("CheckOrderSaveForZensaTo", new object[] {
                        btDs,
                        isModify,
                        CheckOrderID,
                        userNo}, this.CheckOrderSaveForZensaToOperationCompleted, userState);
        }
        
        private void OnCheckOrderSaveForZensaToOperationCompleted(object arg) {
            if ((this.CheckOrderSaveForZensaToCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckOrderSaveForZensaToCompleted(this, new CheckOrderSaveForZensaToCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetCheckOrderForSizeVertical", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCheckOrderForSizeVertical(string billId, OrderType orderType) {
            object[] results = this.Invoke("GetCheckOrderForSizeVertical", new object[] {
                        billId,
                        orderType});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCheckOrderForSizeVerticalAsync(string billId, OrderType orderType) {
            this.GetCheckOrderForSizeVerticalAsync(billId, orderType, null);
        }
        
        /// <remarks/>
        public void GetCheckOrderForSizeVerticalAsync(string billId, OrderType orderType, object userState) {
            if ((this.GetCheckOrderForSizeVerticalOperationCompleted == null)) {
                this.GetCheckOrderForSizeVerticalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckOrderForSizeVerticalOperationCompleted);
            }
            this.InvokeAsync("GetCheckOrderForSizeVertical", new object[] {
                        billId,
                        orderType}, this.GetCheckOrderForSizeVerticalOperationCompleted, userState);
        }
        
        private void OnGetCheckOrderForSizeVerticalOperationCompleted(object arg) {
            if ((this.GetCheckOrderForSizeVerticalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCheckOrderForSizeVerticalCompleted(this, new GetCheckOrderForSizeVerticalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetShopSalesIdList", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string[] GetShopSalesIdList(ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopSalesIdList", new object[] {
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetShopSalesIdListAsync(int returnId, string returnMessage) {
            this.GetShopSalesIdListAsync(returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetShopSalesIdListAsync(int returnId, string returnMessage, object userState) {
            if ((this.GetShopSalesIdListOperationCompleted == null)) {
                this.GetShopSalesIdListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopSalesIdListOperationCompleted);
            }
            this.InvokeAsync("GetShopSalesIdList", new object[] {
                        returnId,
                        returnMessage}, this.GetShopSalesIdListOperationCompleted, userState);
        }
        
        private void OnGetShopSalesIdListOperationCompleted(object arg) {
            if ((this.GetShopSalesIdListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopSalesIdListCompleted(this, new GetShopSalesIdListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/SaveShopSales", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveShopSales(ShopSales shopSales, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("SaveShopSales", new object[] {
                        shopSales,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SaveShopSalesAsync(ShopSales shopSales, int returnId, string returnMessage) {
            this.SaveShopSalesAsync(shopSales, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SaveShopSalesAsync(ShopSales shopSales, int returnId, string returnMessage, object userState) {
            if ((this.SaveShopSalesOperationCompleted == null)) {
                this.SaveShopSalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveShopSalesOperationCompleted);
            }
            this.InvokeAsync("SaveShopSales", new object[] {
                        shopSales,
                        returnId,
                        returnMessage}, this.SaveShopSalesOperationCompleted, userState);
        }
        
        private void OnSaveShopSalesOperationCompleted(object arg) {
            if ((this.SaveShopSalesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveShopSalesCompleted(this, new SaveShopSalesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/SaveShopSalesEx", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveShopSalesEx(ShopSales shopSales, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("SaveShopSalesEx", new object[] {
                        shopSales,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SaveShopSalesExAsync(ShopSales shopSales, int returnId, string returnMessage) {
            this.SaveShopSalesExAsync(shopSales, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SaveShopSalesExAsync(ShopSales shopSales, int returnId, string returnMessage, object userState) {
            if ((this.SaveShopSalesExOperationCompleted == null)) {
                this.SaveShopSalesExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveShopSalesExOperationCompleted);
            }
            this.InvokeAsync("SaveShopSalesEx", new object[] {
                        shopSales,
                        returnId,
                        returnMessage}, this.SaveShopSalesExOperationCompleted, userState);
        }
        
        private void OnSaveShopSalesExOperationCompleted(object arg) {
            if ((this.SaveShopSalesExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveShopSalesExCompleted(this, new SaveShopSalesExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/SaveShopSalesBatch", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void SaveShopSalesBatch(System.Data.DataSet dsSales, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("SaveShopSalesBatch", new object[] {
                        dsSales,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void SaveShopSalesBatchAsync(System.Data.DataSet dsSales, int returnId, string returnMessage) {
            this.SaveShopSalesBatchAsync(dsSales, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SaveShopSalesBatchAsync(System.Data.DataSet dsSales, int returnId, string returnMessage, object userState) {
            if ((this.SaveShopSalesBatchOperationCompleted == null)) {
                this.SaveShopSalesBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveShopSalesBatchOperationCompleted);
            }
            this.InvokeAsync("SaveShopSalesBatch", new object[] {
                        dsSales,
                        returnId,
                        returnMessage}, this.SaveShopSalesBatchOperationCompleted, userState);
        }
        
        private void OnSaveShopSalesBatchOperationCompleted(object arg) {
            if ((this.SaveShopSalesBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveShopSalesBatchCompleted(this, new SaveShopSalesBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/IsPostedShopSales", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public bool IsPostedShopSales(string salesId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsPostedShopSales", new object[] {
                        salesId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsPostedShopSalesAsync(string salesId, int returnId, string returnMessage) {
            this.IsPostedShopSalesAsync(salesId, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void IsPostedShopSalesAsync(string salesId, int returnId, string returnMessage, object userState) {
            if ((this.IsPostedShopSalesOperationCompleted == null)) {
                this.IsPostedShopSalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsPostedShopSalesOperationCompleted);
            }
            this.InvokeAsync("IsPostedShopSales", new object[] {
                        salesId,
                        returnId,
                        returnMessage}, this.IsPostedShopSalesOperationCompleted, userState);
        }
        
        private void OnIsPostedShopSalesOperationCompleted(object arg) {
            if ((this.IsPostedShopSalesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsPostedShopSalesCompleted(this, new IsPostedShopSalesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
