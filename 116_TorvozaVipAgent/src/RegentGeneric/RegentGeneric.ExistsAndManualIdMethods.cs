namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Property[]))]
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/IsExistObject", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistObject(string item, string type, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsExistObject", new object[] {
                        item,
                        type,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void IsExistObjectAsync(string item, string type, int returnId, string returnMessage) {
            this.IsExistObjectAsync(item, type, returnId, returnMessage, null);
        }
        
        public void IsExistObjectAsync(string item, string type, int returnId, string returnMessage, object userState) {
            if ((this.IsExistObjectOperationCompleted == null)) {
                this.IsExistObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistObjectOperationCompleted);
            }
            this.InvokeAsync("IsExistObject", new object[] {
                        item,
                        type,
                        returnId,
                        returnMessage}, this.IsExistObjectOperationCompleted, userState);
        }
        
        private void OnIsExistObjectOperationCompleted(object arg) {
            if ((this.IsExistObjectCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistObjectCompletedEvent(this, new IsExistObjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/IsExistGoods", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistGoods(string userNo, string goods_No, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsExistGoods", new object[] {
                        userNo,
                        goods_No,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void IsExistGoodsAsync(string userNo, string goods_No, int returnId, string returnMessage) {
            this.IsExistGoodsAsync(userNo, goods_No, returnId, returnMessage, null);
        }
        
        public void IsExistGoodsAsync(string userNo, string goods_No, int returnId, string returnMessage, object userState) {
            if ((this.IsExistGoodsOperationCompleted == null)) {
                this.IsExistGoodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistGoodsOperationCompleted);
            }
            this.InvokeAsync("IsExistGoods", new object[] {
                        userNo,
                        goods_No,
                        returnId,
                        returnMessage}, this.IsExistGoodsOperationCompleted, userState);
        }
        
        private void OnIsExistGoodsOperationCompleted(object arg) {
            if ((this.IsExistGoodsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistGoodsCompletedEvent(this, new IsExistGoodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/IsExistBarcode", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistBarcode(string userNo, string barcode, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsExistBarcode", new object[] {
                        userNo,
                        barcode,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void IsExistBarcodeAsync(string userNo, string barcode, int returnId, string returnMessage) {
            this.IsExistBarcodeAsync(userNo, barcode, returnId, returnMessage, null);
        }
        
        public void IsExistBarcodeAsync(string userNo, string barcode, int returnId, string returnMessage, object userState) {
            if ((this.IsExistBarcodeOperationCompleted == null)) {
                this.IsExistBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistBarcodeOperationCompleted);
            }
            this.InvokeAsync("IsExistBarcode", new object[] {
                        userNo,
                        barcode,
                        returnId,
                        returnMessage}, this.IsExistBarcodeOperationCompleted, userState);
        }
        
        private void OnIsExistBarcodeOperationCompleted(object arg) {
            if ((this.IsExistBarcodeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistBarcodeCompletedEvent(this, new IsExistBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetRightAddListEx3", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RightAdd[] GetRightAddListEx3(string userId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetRightAddListEx3", new object[] {
                        userId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((RightAdd[])(results[0]));
        }
        
        public void GetRightAddListEx3Async(string userId, int returnId, string returnMessage) {
            this.GetRightAddListEx3Async(userId, returnId, returnMessage, null);
        }
        
        public void GetRightAddListEx3Async(string userId, int returnId, string returnMessage, object userState) {
            if ((this.GetRightAddListEx3OperationCompleted == null)) {
                this.GetRightAddListEx3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRightAddListEx3OperationCompleted);
            }
            this.InvokeAsync("GetRightAddListEx3", new object[] {
                        userId,
                        returnId,
                        returnMessage}, this.GetRightAddListEx3OperationCompleted, userState);
        }
        
        private void OnGetRightAddListEx3OperationCompleted(object arg) {
            if ((this.GetRightAddListEx3CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRightAddListEx3CompletedEvent(this, new GetRightAddListEx3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/IsExistColumn", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistColumn(string table, string column, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsExistColumn", new object[] {
                        table,
                        column,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void IsExistColumnAsync(string table, string column, int returnId, string returnMessage) {
            this.IsExistColumnAsync(table, column, returnId, returnMessage, null);
        }
        
        public void IsExistColumnAsync(string table, string column, int returnId, string returnMessage, object userState) {
            if ((this.IsExistColumnOperationCompleted == null)) {
                this.IsExistColumnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistColumnOperationCompleted);
            }
            this.InvokeAsync("IsExistColumn", new object[] {
                        table,
                        column,
                        returnId,
                        returnMessage}, this.IsExistColumnOperationCompleted, userState);
        }
        
        private void OnIsExistColumnOperationCompleted(object arg) {
            if ((this.IsExistColumnCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistColumnCompletedEvent(this, new IsExistColumnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetPasswordHistoryMaxBuildDate", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetPasswordHistoryMaxBuildDate(string userId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetPasswordHistoryMaxBuildDate", new object[] {
                        userId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.DateTime)(results[0]));
        }
        
        public void GetPasswordHistoryMaxBuildDateAsync(string userId, int returnId, string returnMessage) {
            this.GetPasswordHistoryMaxBuildDateAsync(userId, returnId, returnMessage, null);
        }
        
        public void GetPasswordHistoryMaxBuildDateAsync(string userId, int returnId, string returnMessage, object userState) {
            if ((this.GetPasswordHistoryMaxBuildDateOperationCompleted == null)) {
                this.GetPasswordHistoryMaxBuildDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPasswordHistoryMaxBuildDateOperationCompleted);
            }
            this.InvokeAsync("GetPasswordHistoryMaxBuildDate", new object[] {
                        userId,
                        returnId,
                        returnMessage}, this.GetPasswordHistoryMaxBuildDateOperationCompleted, userState);
        }
        
        private void OnGetPasswordHistoryMaxBuildDateOperationCompleted(object arg) {
            if ((this.GetPasswordHistoryMaxBuildDateCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPasswordHistoryMaxBuildDateCompletedEvent(this, new GetPasswordHistoryMaxBuildDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/VerifyPasswordHistory", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerifyPasswordHistory(string userId, string password, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("VerifyPasswordHistory", new object[] {
                        userId,
                        password,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void VerifyPasswordHistoryAsync(string userId, string password, int returnId, string returnMessage) {
            this.VerifyPasswordHistoryAsync(userId, password, returnId, returnMessage, null);
        }
        
        public void VerifyPasswordHistoryAsync(string userId, string password, int returnId, string returnMessage, object userState) {
            if ((this.VerifyPasswordHistoryOperationCompleted == null)) {
                this.VerifyPasswordHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyPasswordHistoryOperationCompleted);
            }
            this.InvokeAsync("VerifyPasswordHistory", new object[] {
                        userId,
                        password,
                        returnId,
                        returnMessage}, this.VerifyPasswordHistoryOperationCompleted, userState);
        }
        
        private void OnVerifyPasswordHistoryOperationCompleted(object arg) {
            if ((this.VerifyPasswordHistoryCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VerifyPasswordHistoryCompletedEvent(this, new VerifyPasswordHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetUnitPriceByRetail", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetUnitPriceByRetail(string customerId, string goodsId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetUnitPriceByRetail", new object[] {
                        customerId,
                        goodsId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((decimal)(results[0]));
        }
        
        public void GetUnitPriceByRetailAsync(string customerId, string goodsId, int returnId, string returnMessage) {
            this.GetUnitPriceByRetailAsync(customerId, goodsId, returnId, returnMessage, null);
        }
        
        public void GetUnitPriceByRetailAsync(string customerId, string goodsId, int returnId, string returnMessage, object userState) {
            if ((this.GetUnitPriceByRetailOperationCompleted == null)) {
                this.GetUnitPriceByRetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnitPriceByRetailOperationCompleted);
            }
            this.InvokeAsync("GetUnitPriceByRetail", new object[] {
                        customerId,
                        goodsId,
                        returnId,
                        returnMessage}, this.GetUnitPriceByRetailOperationCompleted, userState);
        }
        
        private void OnGetUnitPriceByRetailOperationCompleted(object arg) {
            if ((this.GetUnitPriceByRetailCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUnitPriceByRetailCompletedEvent(this, new GetUnitPriceByRetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetMaxCheckBillId", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMaxCheckBillId(string customerId, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetMaxCheckBillId", new object[] {
                        customerId,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void GetMaxCheckBillIdAsync(string customerId, int returnId, string returnMessage) {
            this.GetMaxCheckBillIdAsync(customerId, returnId, returnMessage, null);
        }
        
        public void GetMaxCheckBillIdAsync(string customerId, int returnId, string returnMessage, object userState) {
            if ((this.GetMaxCheckBillIdOperationCompleted == null)) {
                this.GetMaxCheckBillIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMaxCheckBillIdOperationCompleted);
            }
            this.InvokeAsync("GetMaxCheckBillId", new object[] {
                        customerId,
                        returnId,
                        returnMessage}, this.GetMaxCheckBillIdOperationCompleted, userState);
        }
        
        private void OnGetMaxCheckBillIdOperationCompleted(object arg) {
            if ((this.GetMaxCheckBillIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMaxCheckBillIdCompletedEvent(this, new GetMaxCheckBillIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/IsLocked", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsLocked(string tableName, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsLocked", new object[] {
                        tableName,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void IsLockedAsync(string tableName, int returnId, string returnMessage) {
            this.IsLockedAsync(tableName, returnId, returnMessage, null);
        }
        
        public void IsLockedAsync(string tableName, int returnId, string returnMessage, object userState) {
            if ((this.IsLockedOperationCompleted == null)) {
                this.IsLockedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsLockedOperationCompleted);
            }
            this.InvokeAsync("IsLocked", new object[] {
                        tableName,
                        returnId,
                        returnMessage}, this.IsLockedOperationCompleted, userState);
        }
        
        private void OnIsLockedOperationCompleted(object arg) {
            if ((this.IsLockedCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsLockedCompletedEvent(this, new IsLockedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetPriceByRetail", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPriceByRetail(string customerId, string goods_no, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetPriceByRetail", new object[] {
                        customerId,
                        goods_no,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetPriceByRetailAsync(string customerId, string goods_no, int returnId, string returnMessage) {
            this.GetPriceByRetailAsync(customerId, goods_no, returnId, returnMessage, null);
        }
        
        public void GetPriceByRetailAsync(string customerId, string goods_no, int returnId, string returnMessage, object userState) {
            if ((this.GetPriceByRetailOperationCompleted == null)) {
                this.GetPriceByRetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPriceByRetailOperationCompleted);
            }
            this.InvokeAsync("GetPriceByRetail", new object[] {
                        customerId,
                        goods_no,
                        returnId,
                        returnMessage}, this.GetPriceByRetailOperationCompleted, userState);
        }
        
        private void OnGetPriceByRetailOperationCompleted(object arg) {
            if ((this.GetPriceByRetailCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPriceByRetailCompletedEvent(this, new GetPriceByRetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetPriceByRetail2", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPriceByRetail2(string customerId, string goods_no, string colorId, string goodsLong, string goodsSize, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetPriceByRetail2", new object[] {
                        customerId,
                        goods_no,
                        colorId,
                        goodsLong,
                        goodsSize,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetPriceByRetail2Async(string customerId, string goods_no, string colorId, string goodsLong, string goodsSize, int returnId, string returnMessage) {
            this.GetPriceByRetail2Async(customerId, goods_no, colorId, goodsLong, goodsSize, returnId, returnMessage, null);
        }
        
        public void GetPriceByRetail2Async(string customerId, string goods_no, string colorId, string goodsLong, string goodsSize, int returnId, string returnMessage, object userState) {
            if ((this.GetPriceByRetail2OperationCompleted == null)) {
                this.GetPriceByRetail2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPriceByRetail2OperationCompleted);
            }
            this.InvokeAsync("GetPriceByRetail2", new object[] {
                        customerId,
                        goods_no,
                        colorId,
                        goodsLong,
                        goodsSize,
                        returnId,
                        returnMessage}, this.GetPriceByRetail2OperationCompleted, userState);
        }
        
        private void OnGetPriceByRetail2OperationCompleted(object arg) {
            if ((this.GetPriceByRetail2CompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPriceByRetail2CompletedEvent(this, new GetPriceByRetail2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetGoodsTableByUser", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetGoodsTableByUser(string user, string goods_no, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetGoodsTableByUser", new object[] {
                        user,
                        goods_no,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetGoodsTableByUserAsync(string user, string goods_no, int returnId, string returnMessage) {
            this.GetGoodsTableByUserAsync(user, goods_no, returnId, returnMessage, null);
        }
        
        public void GetGoodsTableByUserAsync(string user, string goods_no, int returnId, string returnMessage, object userState) {
            if ((this.GetGoodsTableByUserOperationCompleted == null)) {
                this.GetGoodsTableByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsTableByUserOperationCompleted);
            }
            this.InvokeAsync("GetGoodsTableByUser", new object[] {
                        user,
                        goods_no,
                        returnId,
                        returnMessage}, this.GetGoodsTableByUserOperationCompleted, userState);
        }
        
        private void OnGetGoodsTableByUserOperationCompleted(object arg) {
            if ((this.GetGoodsTableByUserCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGoodsTableByUserCompletedEvent(this, new GetGoodsTableByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetMaxCheckManualId", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMaxCheckManualId(string customerId, string machineId, System.DateTime date, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetMaxCheckManualId", new object[] {
                        customerId,
                        machineId,
                        date,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void GetMaxCheckManualIdAsync(string customerId, string machineId, System.DateTime date, int returnId, string returnMessage) {
            this.GetMaxCheckManualIdAsync(customerId, machineId, date, returnId, returnMessage, null);
        }
        
        public void GetMaxCheckManualIdAsync(string customerId, string machineId, System.DateTime date, int returnId, string returnMessage, object userState) {
            if ((this.GetMaxCheckManualIdOperationCompleted == null)) {
                this.GetMaxCheckManualIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMaxCheckManualIdOperationCompleted);
            }
            this.InvokeAsync("GetMaxCheckManualId", new object[] {
                        customerId,
                        machineId,
                        date,
                        returnId,
                        returnMessage}, this.GetMaxCheckManualIdOperationCompleted, userState);
        }
        
        private void OnGetMaxCheckManualIdOperationCompleted(object arg) {
            if ((this.GetMaxCheckManualIdCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMaxCheckManualIdCompletedEvent(this, new GetMaxCheckManualIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/GetMaxCheckManualIdEx", RequestNamespace="http://services.example/", ResponseNamespace="http://services.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMaxCheckManualIdEx(string customerId, string machineId, System.DateTime date, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetMaxCheckManualIdEx", new object[] {
                        customerId,
                        machineId,
                        date,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void GetMaxCheckManualIdExAsync(string customerId, string machineId, System.DateTime date, int returnId, string returnMessage) {
            this.GetMaxCheckManualIdExAsync(customerId, machineId, date, returnId, returnMessage, null);
        }
    }
}
