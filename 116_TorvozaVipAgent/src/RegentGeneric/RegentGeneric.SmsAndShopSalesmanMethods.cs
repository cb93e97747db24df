namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Data;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Property[]))]
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetUnPostedBillByCustomer", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetUnPostedBillByCustomer(string customerId, System.DateTime date, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetUnPostedBillByCustomer", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetUnPostedBillByCustomerAsync(string customerId, System.DateTime date, int returnId, string returnMessage) {
            this.GetUnPostedBillByCustomerAsync(customerId, date, returnId, returnMessage, null);
        }
        
        public void GetUnPostedBillByCustomerAsync(string customerId, System.DateTime date, int returnId, string returnMessage, object userState) {
            if ((this.GetUnPostedBillByCustomerOperationCompleted == null)) {
                this.GetUnPostedBillByCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnPostedBillByCustomerOperationCompleted);
            }
            this.InvokeAsync("GetUnPostedBillByCustomer", new object[] {
                        customerId,
                        date,
                        returnId,
                        returnMessage}, this.GetUnPostedBillByCustomerOperationCompleted, userState);
        }
        
        private void OnGetUnPostedBillByCustomerOperationCompleted(object arg) {
            if ((this.GetUnPostedBillByCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUnPostedBillByCustomerCompleted(this, new GetUnPostedBillByCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetUnPostedBillByWarehouse", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetUnPostedBillByWarehouse(string warehouse_No, System.DateTime date, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetUnPostedBillByWarehouse", new object[] {
                        warehouse_No,
                        date,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetUnPostedBillByWarehouseAsync(string warehouse_No, System.DateTime date, int returnId, string returnMessage) {
            this.GetUnPostedBillByWarehouseAsync(warehouse_No, date, returnId, returnMessage, null);
        }
        
        public void GetUnPostedBillByWarehouseAsync(string warehouse_No, System.DateTime date, int returnId, string returnMessage, object userState) {
            if ((this.GetUnPostedBillByWarehouseOperationCompleted == null)) {
                this.GetUnPostedBillByWarehouseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnPostedBillByWarehouseOperationCompleted);
            }
            this.InvokeAsync("GetUnPostedBillByWarehouse", new object[] {
                        warehouse_No,
                        date,
                        returnId,
                        returnMessage}, this.GetUnPostedBillByWarehouseOperationCompleted, userState);
        }
        
        private void OnGetUnPostedBillByWarehouseOperationCompleted(object arg) {
            if ((this.GetUnPostedBillByWarehouseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUnPostedBillByWarehouseCompleted(this, new GetUnPostedBillByWarehouseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/SendMessage", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendMessage(string tel, string message, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("SendMessage", new object[] {
                        tel,
                        message,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        public void SendMessageAsync(string tel, string message, int returnId, string returnMessage) {
            this.SendMessageAsync(tel, message, returnId, returnMessage, null);
        }
        
        public void SendMessageAsync(string tel, string message, int returnId, string returnMessage, object userState) {
            if ((this.SendMessageOperationCompleted == null)) {
                this.SendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageOperationCompleted);
            }
            this.InvokeAsync("SendMessage", new object[] {
                        tel,
                        message,
                        returnId,
                        returnMessage}, this.SendMessageOperationCompleted, userState);
        }
        
        private void OnSendMessageOperationCompleted(object arg) {
            if ((this.SendMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageCompleted(this, new SendMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/SendSmsMessage", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string SendSmsMessage(string tel, string message, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btDs) {
            object[] results = this.Invoke("SendSmsMessage", new object[] {
                        tel,
                        message,
                        btDs});
            return ((string)(results[0]));
        }
        
        public void SendSmsMessageAsync(string tel, string message, byte[] btDs) {
            this.SendSmsMessageAsync(tel, message, btDs, null);
        }
        
        public void SendSmsMessageAsync(string tel, string message, byte[] btDs, object userState) {
            if ((this.SendSmsMessageOperationCompleted == null)) {
                this.SendSmsMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendSmsMessageOperationCompleted);
            }
            this.InvokeAsync("SendSmsMessage", new object[] {
                        tel,
                        message,
                        btDs}, this.SendSmsMessageOperationCompleted, userState);
        }
        
        private void OnSendSmsMessageOperationCompleted(object arg) {
            if ((this.SendSmsMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendSmsMessageCompleted(this, new SendSmsMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/ExecuteToDataSet", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet ExecuteToDataSet(string sql, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("ExecuteToDataSet", new object[] {
                        sql,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ExecuteToDataSetAsync(string sql, int returnId, string returnMessage) {
            this.ExecuteToDataSetAsync(sql, returnId, returnMessage, null);
        }
        
        public void ExecuteToDataSetAsync(string sql, int returnId, string returnMessage, object userState) {
            if ((this.ExecuteToDataSetOperationCompleted == null)) {
                this.ExecuteToDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteToDataSetOperationCompleted);
            }
            this.InvokeAsync("ExecuteToDataSet", new object[] {
                        sql,
                        returnId,
                        returnMessage}, this.ExecuteToDataSetOperationCompleted, userState);
        }
        
        private void OnExecuteToDataSetOperationCompleted(object arg) {
            if ((this.ExecuteToDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteToDataSetCompleted(this, new ExecuteToDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetAlertOutInDiffQuantity", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAlertOutInDiffQuantity(string customerID, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetAlertOutInDiffQuantity", new object[] {
                        customerID,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetAlertOutInDiffQuantityAsync(string customerID, int returnId, string returnMessage) {
            this.GetAlertOutInDiffQuantityAsync(customerID, returnId, returnMessage, null);
        }
        
        public void GetAlertOutInDiffQuantityAsync(string customerID, int returnId, string returnMessage, object userState) {
            if ((this.GetAlertOutInDiffQuantityOperationCompleted == null)) {
                this.GetAlertOutInDiffQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlertOutInDiffQuantityOperationCompleted);
            }
            this.InvokeAsync("GetAlertOutInDiffQuantity", new object[] {
                        customerID,
                        returnId,
                        returnMessage}, this.GetAlertOutInDiffQuantityOperationCompleted, userState);
        }
        
        private void OnGetAlertOutInDiffQuantityOperationCompleted(object arg) {
            if ((this.GetAlertOutInDiffQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAlertOutInDiffQuantityCompleted(this, new GetAlertOutInDiffQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetAlertOutInDiffDetail", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAlertOutInDiffDetail(string billID, string billType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetAlertOutInDiffDetail", new object[] {
                        billID,
                        billType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetAlertOutInDiffDetailAsync(string billID, string billType, int returnId, string returnMessage) {
            this.GetAlertOutInDiffDetailAsync(billID, billType, returnId, returnMessage, null);
        }
        
        public void GetAlertOutInDiffDetailAsync(string billID, string billType, int returnId, string returnMessage, object userState) {
            if ((this.GetAlertOutInDiffDetailOperationCompleted == null)) {
                this.GetAlertOutInDiffDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlertOutInDiffDetailOperationCompleted);
            }
            this.InvokeAsync("GetAlertOutInDiffDetail", new object[] {
                        billID,
                        billType,
                        returnId,
                        returnMessage}, this.GetAlertOutInDiffDetailOperationCompleted, userState);
        }
        
        private void OnGetAlertOutInDiffDetailOperationCompleted(object arg) {
            if ((this.GetAlertOutInDiffDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAlertOutInDiffDetailCompleted(this, new GetAlertOutInDiffDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetGoodsTiDai", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetGoodsTiDai(string goods_no, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetGoodsTiDai", new object[] {
                        goods_no,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetGoodsTiDaiAsync(string goods_no, int returnId, string returnMessage) {
            this.GetGoodsTiDaiAsync(goods_no, returnId, returnMessage, null);
        }
        
        public void GetGoodsTiDaiAsync(string goods_no, int returnId, string returnMessage, object userState) {
            if ((this.GetGoodsTiDaiOperationCompleted == null)) {
                this.GetGoodsTiDaiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsTiDaiOperationCompleted);
            }
            this.InvokeAsync("GetGoodsTiDai", new object[] {
                        goods_no,
                        returnId,
                        returnMessage}, this.GetGoodsTiDaiOperationCompleted, userState);
        }
        
        private void OnGetGoodsTiDaiOperationCompleted(object arg) {
            if ((this.GetGoodsTiDaiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGoodsTiDaiCompleted(this, new GetGoodsTiDaiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetSmsMessage", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string GetSmsMessage(string name, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetSmsMessage", new object[] {
                        name,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void GetSmsMessageAsync(string name, int returnId, string returnMessage) {
            this.GetSmsMessageAsync(name, returnId, returnMessage, null);
        }
        
        public void GetSmsMessageAsync(string name, int returnId, string returnMessage, object userState) {
            if ((this.GetSmsMessageOperationCompleted == null)) {
                this.GetSmsMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSmsMessageOperationCompleted);
            }
            this.InvokeAsync("GetSmsMessage", new object[] {
                        name,
                        returnId,
                        returnMessage}, this.GetSmsMessageOperationCompleted, userState);
        }
        
        private void OnGetSmsMessageOperationCompleted(object arg) {
            if ((this.GetSmsMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSmsMessageCompleted(this, new GetSmsMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/InsertShopSalesmanQuantity", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void InsertShopSalesmanQuantity(string customer_ID, System.DateTime date, int managerQuantity, int assistantQuantity, int guideQuantity, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("InsertShopSalesmanQuantity", new object[] {
                        customer_ID,
                        date,
                        managerQuantity,
                        assistantQuantity,
                        guideQuantity,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        public void InsertShopSalesmanQuantityAsync(string customer_ID, System.DateTime date, int managerQuantity, int assistantQuantity, int guideQuantity, int returnId, string returnMessage) {
            this.InsertShopSalesmanQuantityAsync(customer_ID, date, managerQuantity, assistantQuantity, guideQuantity, returnId, returnMessage, null);
        }
        
        public void InsertShopSalesmanQuantityAsync(string customer_ID, System.DateTime date, int managerQuantity, int assistantQuantity, int guideQuantity, int returnId, string returnMessage, object userState) {
            if ((this.InsertShopSalesmanQuantityOperationCompleted == null)) {
                this.InsertShopSalesmanQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertShopSalesmanQuantityOperationCompleted);
            }
            this.InvokeAsync("InsertShopSalesmanQuantity", new object[] {
                        customer_ID,
                        date,
                        managerQuantity,
                        assistantQuantity,
                        guideQuantity,
                        returnId,
                        returnMessage}, this.InsertShopSalesmanQuantityOperationCompleted, userState);
        }
        
        private void OnInsertShopSalesmanQuantityOperationCompleted(object arg) {
            if ((this.InsertShopSalesmanQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertShopSalesmanQuantityCompleted(this, new InsertShopSalesmanQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/IsExistsShopSalesmanQuantity", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsShopSalesmanQuantity(string customer_ID, System.DateTime date, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsExistsShopSalesmanQuantity", new object[] {
                        customer_ID,
                        date,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void IsExistsShopSalesmanQuantityAsync(string customer_ID, System.DateTime date, int returnId, string returnMessage) {
            this.IsExistsShopSalesmanQuantityAsync(customer_ID, date, returnId, returnMessage, null);
        }
        
        public void IsExistsShopSalesmanQuantityAsync(string customer_ID, System.DateTime date, int returnId, string returnMessage, object userState) {
            if ((this.IsExistsShopSalesmanQuantityOperationCompleted == null)) {
                this.IsExistsShopSalesmanQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsShopSalesmanQuantityOperationCompleted);
            }
            this.InvokeAsync("IsExistsShopSalesmanQuantity", new object[] {
                        customer_ID,
                        date,
                        returnId,
                        returnMessage}, this.IsExistsShopSalesmanQuantityOperationCompleted, userState);
        }
        
        private void OnIsExistsShopSalesmanQuantityOperationCompleted(object arg) {
            if ((this.IsExistsShopSalesmanQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsShopSalesmanQuantityCompleted(this, new IsExistsShopSalesmanQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetShopSalesmanQuantity", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetShopSalesmanQuantity(string customer_ID, System.DateTime beginDate, System.DateTime endDate, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetShopSalesmanQuantity", new object[] {
                        customer_ID,
                        beginDate,
                        endDate,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetShopSalesmanQuantityAsync(string customer_ID, System.DateTime beginDate, System.DateTime endDate, int returnId, string returnMessage) {
            this.GetShopSalesmanQuantityAsync(customer_ID, beginDate, endDate, returnId, returnMessage, null);
        }
        
        public void GetShopSalesmanQuantityAsync(string customer_ID, System.DateTime beginDate, System.DateTime endDate, int returnId, string returnMessage, object userState) {
            if ((this.GetShopSalesmanQuantityOperationCompleted == null)) {
                this.GetShopSalesmanQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShopSalesmanQuantityOperationCompleted);
            }
            this.InvokeAsync("GetShopSalesmanQuantity", new object[] {
                        customer_ID,
                        beginDate,
                        endDate,
                        returnId,
                        returnMessage}, this.GetShopSalesmanQuantityOperationCompleted, userState);
        }
        
        private void OnGetShopSalesmanQuantityOperationCompleted(object arg) {
            if ((this.GetShopSalesmanQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShopSalesmanQuantityCompleted(this, new GetShopSalesmanQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetAddVipSmsMessage", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAddVipSmsMessage(string vip, ref int returnId, ref string returnMessage, out string mobileNo) {
            object[] results = this.Invoke("GetAddVipSmsMessage", new object[] {
                        vip,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            mobileNo = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        public void GetAddVipSmsMessageAsync(string vip, int returnId, string returnMessage) {
            this.GetAddVipSmsMessageAsync(vip, returnId, returnMessage, null);
        }
        
        public void GetAddVipSmsMessageAsync(string vip, int returnId, string returnMessage, object userState) {
            if ((this.GetAddVipSmsMessageOperationCompleted == null)) {
                this.GetAddVipSmsMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAddVipSmsMessageOperationCompleted);
            }
            this.InvokeAsync("GetAddVipSmsMessage", new object[] {
                        vip,
                        returnId,
                        returnMessage}, this.GetAddVipSmsMessageOperationCompleted, userState);
        }
        
        private void OnGetAddVipSmsMessageOperationCompleted(object arg) {
            if ((this.GetAddVipSmsMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAddVipSmsMessageCompleted(this, new GetAddVipSmsMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetSaleSmsMessage", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string GetSaleSmsMessage(string checkID, string manualID, ref int returnId, ref string returnMessage, out string mobileNo) {
            object[] results = this.Invoke("GetSaleSmsMessage", new object[] {
                        checkID,
                        manualID,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            mobileNo = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        public void GetSaleSmsMessageAsync(string checkID, string manualID, int returnId, string returnMessage) {
            this.GetSaleSmsMessageAsync(checkID, manualID, returnId, returnMessage, null);
        }
        
        public void GetSaleSmsMessageAsync(string checkID, string manualID, int returnId, string returnMessage, object userState) {
            if ((this.GetSaleSmsMessageOperationCompleted == null)) {
                this.GetSaleSmsMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSaleSmsMessageOperationCompleted);
            }
            this.InvokeAsync("GetSaleSmsMessage", new object[] {
                        checkID,
                        manualID,
                        returnId,
                        returnMessage}, this.GetSaleSmsMessageOperationCompleted, userState);
        }
        
        private void OnGetSaleSmsMessageOperationCompleted(object arg) {
            if ((this.GetSaleSmsMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSaleSmsMessageCompleted(this, new GetSaleSmsMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

    }
}
