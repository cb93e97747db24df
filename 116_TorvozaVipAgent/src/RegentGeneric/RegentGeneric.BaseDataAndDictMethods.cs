namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Property[]))]
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private void OnGetCustomerListByCustomerGroupForMoveIOOperationCompleted(object arg) {
            if ((this.GetCustomerListByCustomerGroupForMoveIOCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerListByCustomerGroupForMoveIOCompletedEvent(this, new GetCustomerListByCustomerGroupForMoveIOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetGoodsInfoByBarcodeEx", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetGoodsInfoByBarcodeEx(string userNo, string customerId, string warehouseNo, System.Data.DataSet dsBarcode, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetGoodsInfoByBarcodeEx", new object[] {
                        userNo,
                        customerId,
                        warehouseNo,
                        dsBarcode,
                        isCheckStock,
                        isCheckCStock,
                        isSaveToTemplate,
                        isPriceByBatch,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        public void GetGoodsInfoByBarcodeExAsync(string userNo, string customerId, string warehouseNo, System.Data.DataSet dsBarcode, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch, int returnId, string returnMessage) {
            this.GetGoodsInfoByBarcodeExAsync(userNo, customerId, warehouseNo, dsBarcode, isCheckStock, isCheckCStock, isSaveToTemplate, isPriceByBatch, returnId, returnMessage, null);
        }

        public void GetGoodsInfoByBarcodeExAsync(string userNo, string customerId, string warehouseNo, System.Data.DataSet dsBarcode, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch, int returnId, string returnMessage, object userState) {
            if ((this.GetGoodsInfoByBarcodeExOperationCompleted == null)) {
                this.GetGoodsInfoByBarcodeExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsInfoByBarcodeExOperationCompleted);
            }
            this.InvokeAsync("GetGoodsInfoByBarcodeEx", new object[] {
                        userNo,
                        customerId,
                        warehouseNo,
                        dsBarcode,
                        isCheckStock,
                        isCheckCStock,
                        isSaveToTemplate,
                        isPriceByBatch,
                        returnId,
                        returnMessage}, this.GetGoodsInfoByBarcodeExOperationCompleted, userState);
        }
        
        private void OnGetGoodsInfoByBarcodeExOperationCompleted(object arg) {
            if ((this.GetGoodsInfoByBarcodeExCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGoodsInfoByBarcodeExCompletedEvent(this, new GetGoodsInfoByBarcodeExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetGoodsInfoByBarcodeByMode", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetGoodsInfoByBarcodeByMode(string userNo, string customerId, string warehouseNo, System.Data.DataSet dsBarcode, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch, ref int returnId, ref string returnMessage, int intType, string labelstatus) {
            object[] results = this.Invoke("GetGoodsInfoByBarcodeByMode", new object[] {
                        userNo,
                        customerId,
                        warehouseNo,
                        dsBarcode,
                        isCheckStock,
                        isCheckCStock,
                        isSaveToTemplate,
                        isPriceByBatch,
                        returnId,
                        returnMessage,
                        intType,
                        labelstatus});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }

        public void GetGoodsInfoByBarcodeByModeAsync(string userNo, string customerId, string warehouseNo, System.Data.DataSet dsBarcode, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch, int returnId, string returnMessage, int intType, string labelstatus) {
            this.GetGoodsInfoByBarcodeByModeAsync(userNo, customerId, warehouseNo, dsBarcode, isCheckStock, isCheckCStock, isSaveToTemplate, isPriceByBatch, returnId, returnMessage, intType, labelstatus, null);
        }

        public void GetGoodsInfoByBarcodeByModeAsync(string userNo, string customerId, string warehouseNo, System.Data.DataSet dsBarcode, bool isCheckStock, bool isCheckCStock, bool isSaveToTemplate, bool isPriceByBatch, int returnId, string returnMessage, int intType, string labelstatus, object userState) {
            if ((this.GetGoodsInfoByBarcodeByModeOperationCompleted == null)) {
                this.GetGoodsInfoByBarcodeByModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsInfoByBarcodeByModeOperationCompleted);
            }
            this.InvokeAsync("GetGoodsInfoByBarcodeByMode", new object[] {
                        userNo,
                        customerId,
                        warehouseNo,
                        dsBarcode,
                        isCheckStock,
                        isCheckCStock,
                        isSaveToTemplate,
                        isPriceByBatch,
                        returnId,
                        returnMessage,
                        intType,
                        labelstatus}, this.GetGoodsInfoByBarcodeByModeOperationCompleted, userState);
        }
        
        private void OnGetGoodsInfoByBarcodeByModeOperationCompleted(object arg) {
            if ((this.GetGoodsInfoByBarcodeByModeCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGoodsInfoByBarcodeByModeCompletedEvent(this, new GetGoodsInfoByBarcodeByModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/IsPosted", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public bool IsPosted(string tableName, string fieldName, string billID) {
            object[] results = this.Invoke("IsPosted", new object[] {
                        tableName,
                        fieldName,
                        billID});
            return ((bool)(results[0]));
        }
        
        public void IsPostedAsync(string tableName, string fieldName, string billID) {
            this.IsPostedAsync(tableName, fieldName, billID, null);
        }
        
        public void IsPostedAsync(string tableName, string fieldName, string billID, object userState) {
            if ((this.IsPostedOperationCompleted == null)) {
                this.IsPostedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsPostedOperationCompleted);
            }
            this.InvokeAsync("IsPosted", new object[] {
                        tableName,
                        fieldName,
                        billID}, this.IsPostedOperationCompleted, userState);
        }
        
        private void OnIsPostedOperationCompleted(object arg) {
            if ((this.IsPostedCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsPostedCompletedEvent(this, new IsPostedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/SaveDataSet", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void SaveDataSet([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btsD) {
            this.Invoke("SaveDataSet", new object[] {
                        btsD});
        }
        
        public void SaveDataSetAsync(byte[] btsD) {
            this.SaveDataSetAsync(btsD, null);
        }
        
        public void SaveDataSetAsync(byte[] btsD, object userState) {
            if ((this.SaveDataSetOperationCompleted == null)) {
                this.SaveDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDataSetOperationCompleted);
            }
            this.InvokeAsync("SaveDataSet", new object[] {
                        btsD}, this.SaveDataSetOperationCompleted, userState);
        }
        
        private void OnSaveDataSetOperationCompleted(object arg) {
            if ((this.SaveDataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveDataSetCompletedEvent(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/WriteCustomerUnfinished", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void WriteCustomerUnfinished(ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("WriteCustomerUnfinished", new object[] {
                        returnId,
                        returnMessage});
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        public void WriteCustomerUnfinishedAsync(int returnId, string returnMessage) {
            this.WriteCustomerUnfinishedAsync(returnId, returnMessage, null);
        }
        
        public void WriteCustomerUnfinishedAsync(int returnId, string returnMessage, object userState) {
            if ((this.WriteCustomerUnfinishedOperationCompleted == null)) {
                this.WriteCustomerUnfinishedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteCustomerUnfinishedOperationCompleted);
            }
            this.InvokeAsync("WriteCustomerUnfinished", new object[] {
                        returnId,
                        returnMessage}, this.WriteCustomerUnfinishedOperationCompleted, userState);
        }
        
        private void OnWriteCustomerUnfinishedOperationCompleted(object arg) {
            if ((this.WriteCustomerUnfinishedCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WriteCustomerUnfinishedCompletedEvent(this, new WriteCustomerUnfinishedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/CanDeleteBase", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public bool CanDeleteBase(int id, string[] values, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("CanDeleteBase", new object[] {
                        id,
                        values,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void CanDeleteBaseAsync(int id, string[] values, int returnId, string returnMessage) {
            this.CanDeleteBaseAsync(id, values, returnId, returnMessage, null);
        }
        
        public void CanDeleteBaseAsync(int id, string[] values, int returnId, string returnMessage, object userState) {
            if ((this.CanDeleteBaseOperationCompleted == null)) {
                this.CanDeleteBaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanDeleteBaseOperationCompleted);
            }
            this.InvokeAsync("CanDeleteBase", new object[] {
                        id,
                        values,
                        returnId,
                        returnMessage}, this.CanDeleteBaseOperationCompleted, userState);
        }
        
        private void OnCanDeleteBaseOperationCompleted(object arg) {
            if ((this.CanDeleteBaseCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CanDeleteBaseCompletedEvent(this, new CanDeleteBaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetBaseDataSet", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetBaseDataSet(ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetBaseDataSet", new object[] {
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetBaseDataSetAsync(int returnId, string returnMessage) {
            this.GetBaseDataSetAsync(returnId, returnMessage, null);
        }
        
        public void GetBaseDataSetAsync(int returnId, string returnMessage, object userState) {
            if ((this.GetBaseDataSetOperationCompleted == null)) {
                this.GetBaseDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBaseDataSetOperationCompleted);
            }
            this.InvokeAsync("GetBaseDataSet", new object[] {
                        returnId,
                        returnMessage}, this.GetBaseDataSetOperationCompleted, userState);
        }
        
        private void OnGetBaseDataSetOperationCompleted(object arg) {
            if ((this.GetBaseDataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBaseDataSetCompletedEvent(this, new GetBaseDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetBaseDataSetByID", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetBaseDataSetByID(int id, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetBaseDataSetByID", new object[] {
                        id,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetBaseDataSetByIDAsync(int id, int returnId, string returnMessage) {
            this.GetBaseDataSetByIDAsync(id, returnId, returnMessage, null);
        }
        
        public void GetBaseDataSetByIDAsync(int id, int returnId, string returnMessage, object userState) {
            if ((this.GetBaseDataSetByIDOperationCompleted == null)) {
                this.GetBaseDataSetByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBaseDataSetByIDOperationCompleted);
            }
            this.InvokeAsync("GetBaseDataSetByID", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.GetBaseDataSetByIDOperationCompleted, userState);
        }
        
        private void OnGetBaseDataSetByIDOperationCompleted(object arg) {
            if ((this.GetBaseDataSetByIDCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBaseDataSetByIDCompletedEvent(this, new GetBaseDataSetByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/SaveBase", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void SaveBase(int id, System.Data.DataSet ds, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("SaveBase", new object[] {
                        id,
                        ds,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        public void SaveBaseAsync(int id, System.Data.DataSet ds, int returnId, string returnMessage) {
            this.SaveBaseAsync(id, ds, returnId, returnMessage, null);
        }
        
        public void SaveBaseAsync(int id, System.Data.DataSet ds, int returnId, string returnMessage, object userState) {
            if ((this.SaveBaseOperationCompleted == null)) {
                this.SaveBaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBaseOperationCompleted);
            }
            this.InvokeAsync("SaveBase", new object[] {
                        id,
                        ds,
                        returnId,
                        returnMessage}, this.SaveBaseOperationCompleted, userState);
        }
        
        private void OnSaveBaseOperationCompleted(object arg) {
            if ((this.SaveBaseCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveBaseCompletedEvent(this, new SaveBaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetInitModuleDataSet", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetInitModuleDataSet(string version, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetInitModuleDataSet", new object[] {
                        version,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetInitModuleDataSetAsync(string version, int returnId, string returnMessage) {
            this.GetInitModuleDataSetAsync(version, returnId, returnMessage, null);
        }
        
        public void GetInitModuleDataSetAsync(string version, int returnId, string returnMessage, object userState) {
            if ((this.GetInitModuleDataSetOperationCompleted == null)) {
                this.GetInitModuleDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInitModuleDataSetOperationCompleted);
            }
            this.InvokeAsync("GetInitModuleDataSet", new object[] {
                        version,
                        returnId,
                        returnMessage}, this.GetInitModuleDataSetOperationCompleted, userState);
        }
        
        private void OnGetInitModuleDataSetOperationCompleted(object arg) {
            if ((this.GetInitModuleDataSetCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInitModuleDataSetCompletedEvent(this, new GetInitModuleDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/SaveDict", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string SaveDict(DictType dictType, string dictValue, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("SaveDict", new object[] {
                        dictType,
                        dictValue,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void SaveDictAsync(DictType dictType, string dictValue, int returnId, string returnMessage) {
            this.SaveDictAsync(dictType, dictValue, returnId, returnMessage, null);
        }
        
        public void SaveDictAsync(DictType dictType, string dictValue, int returnId, string returnMessage, object userState) {
            if ((this.SaveDictOperationCompleted == null)) {
                this.SaveDictOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDictOperationCompleted);
            }
            this.InvokeAsync("SaveDict", new object[] {
                        dictType,
                        dictValue,
                        returnId,
                        returnMessage}, this.SaveDictOperationCompleted, userState);
        }
        
        private void OnSaveDictOperationCompleted(object arg) {
            if ((this.SaveDictCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveDictCompletedEvent(this, new SaveDictCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetDictList", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet GetDictList(DictType dictType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetDictList", new object[] {
                        dictType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetDictListAsync(DictType dictType, int returnId, string returnMessage) {
            this.GetDictListAsync(dictType, returnId, returnMessage, null);
        }
        
        public void GetDictListAsync(DictType dictType, int returnId, string returnMessage, object userState) {
            if ((this.GetDictListOperationCompleted == null)) {
                this.GetDictListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDictListOperationCompleted);
            }
            this.InvokeAsync("GetDictList", new object[] {
                        dictType,
                        returnId,
                        returnMessage}, this.GetDictListOperationCompleted, userState);
        }
        
        private void OnGetDictListOperationCompleted(object arg) {
            if ((this.GetDictListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDictListCompletedEvent(this, new GetDictListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/GetDictBrandList", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public DataTable GetDictBrandList(string userNo) {
            object[] results = this.Invoke("GetDictBrandList", new object[] {
                        userNo});
            return ((DataTable)(results[0]));
        }
        
        public void GetDictBrandListAsync(string userNo) {
            this.GetDictBrandListAsync(userNo, null);
        }
        
        public void GetDictBrandListAsync(string userNo, object userState) {
            if ((this.GetDictBrandListOperationCompleted == null)) {
                this.GetDictBrandListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDictBrandListOperationCompleted);
            }
            this.InvokeAsync("GetDictBrandList", new object[] {
                        userNo}, this.GetDictBrandListOperationCompleted, userState);
        }
        
        private void OnGetDictBrandListOperationCompleted(object arg) {
            if ((this.GetDictBrandListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDictBrandListCompletedEvent(this, new GetDictBrandListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendorservice.example/IsDictExists", RequestNamespace="http://www.vendorservice.example/", ResponseNamespace="http://www.vendorservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public bool IsDictExists(DictType dictType, string dictValue, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsDictExists", new object[] {
                        dictType,
                        dictValue,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void IsDictExistsAsync(DictType dictType, string dictValue, int returnId, string returnMessage) {
            this.IsDictExistsAsync(dictType, dictValue, returnId, returnMessage, null);
        }
        
        public void IsDictExistsAsync(DictType dictType, string dictValue, int returnId, string returnMessage, object userState) {
            if ((this.IsDictExistsOperationCompleted == null)) {
                this.IsDictExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsDictExistsOperationCompleted);
            }
            this.InvokeAsync("IsDictExists", new object[] {
                        dictType,
                        dictValue,
                        returnId,
                        returnMessage}, this.IsDictExistsOperationCompleted, userState);
        }
        
        private void OnIsDictExistsOperationCompleted(object arg) {
            if ((this.IsDictExistsCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsDictExistsCompletedEvent(this, new IsDictExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
