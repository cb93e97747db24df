namespace Torvoza.Wms.Agent.CyteVel {
    
    public partial class CyteVel {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesDeleteBoxBill", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BoxesDeleteBoxBill(string billKey, string billID) {
            object[] results = this.Invoke("BoxesDeleteBoxBill", new object[] {
                        billKey,
                        billID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BoxesDeleteByID(string boxNo, string userNo) {
            object[] results = this.Invoke("BoxesDeleteByID", new object[] {
                        boxNo,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesExistBoxNoForBoxBill", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BoxesExistBoxNoForBoxBill(string billKey, string billID, string boxNo) {
            object[] results = this.Invoke("BoxesExistBoxNoForBoxBill", new object[] {
                        billKey,
                        billID,
                        boxNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesFind(byte[] ds) {
            object[] results = this.Invoke("BoxesFind", new object[] {
                        ds});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesFindByPageIndex(byte[] content, int pageIndex, int pageSize) {
            object[] results = this.Invoke("BoxesFindByPageIndex", new object[] {
                        content,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BoxesFindCount(byte[] content) {
            object[] results = this.Invoke("BoxesFindCount", new object[] {
                        content});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesGetDetail", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesGetDetail(byte[] dsCondition) {
            object[] results = this.Invoke("BoxesGetDetail", new object[] {
                        dsCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesGetNewBoxNo", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BoxesGetNewBoxNo() {
            object[] results = this.Invoke("BoxesGetNewBoxNo", new object[] {});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesGetPrintDataByBatch", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesGetPrintDataByBatch(byte[] content) {
            object[] results = this.Invoke("BoxesGetPrintDataByBatch", new object[] {
                        content});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesGetPrintDataByBatchEx", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesGetPrintDataByBatchEx(string beginBoxNo, string endBoxNo) {
            object[] results = this.Invoke("BoxesGetPrintDataByBatchEx", new object[] {
                        beginBoxNo,
                        endBoxNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesGetPrintDataByBatchForVertical", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesGetPrintDataByBatchForVertical(string beginBoxNo, string endBoxNo) {
            object[] results = this.Invoke("BoxesGetPrintDataByBatchForVertical", new object[] {
                        beginBoxNo,
                        endBoxNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BoxesSave(byte[] content, bool isModify, string boxNo, string userNo) {
            object[] results = this.Invoke("BoxesSave", new object[] {
                        content,
                        isModify,
                        boxNo,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSaveBoxBill", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BoxesSaveBoxBill(byte[] content) {
            object[] results = this.Invoke("BoxesSaveBoxBill", new object[] {
                        content});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSaveBoxes", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BoxesSaveBoxes(byte[] content, bool isModify, string boxNo, string userNo) {
            object[] results = this.Invoke("BoxesSaveBoxes", new object[] {
                        content,
                        isModify,
                        boxNo,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSaveDetail", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BoxesSaveDetail(byte[] content, string userNo) {
            object[] results = this.Invoke("BoxesSaveDetail", new object[] {
                        content,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSelectBill", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesSelectBill(string warehouse_No, string receiveItem, string type) {
            object[] results = this.Invoke("BoxesSelectBill", new object[] {
                        warehouse_No,
                        receiveItem,
                        type});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSelectBillData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesSelectBillData(string type, byte[] content) {
            object[] results = this.Invoke("BoxesSelectBillData", new object[] {
                        type,
                        content});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSelectBillEx", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesSelectBillEx(string warehouse_No, string receiveItem, string type, string billID) {
            object[] results = this.Invoke("BoxesSelectBillEx", new object[] {
                        warehouse_No,
                        receiveItem,
                        type,
                        billID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSelectBoxBill", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesSelectBoxBill(string billKey, string billId) {
            object[] results = this.Invoke("BoxesSelectBoxBill", new object[] {
                        billKey,
                        billId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSelectBoxData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesSelectBoxData(string boxNo) {
            object[] results = this.Invoke("BoxesSelectBoxData", new object[] {
                        boxNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSelectBoxDataForBoxBill", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesSelectBoxDataForBoxBill(string billKey, string billId) {
            object[] results = this.Invoke("BoxesSelectBoxDataForBoxBill", new object[] {
                        billKey,
                        billId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesSelectByID(string boxNo, string columnNames) {
            object[] results = this.Invoke("BoxesSelectByID", new object[] {
                        boxNo,
                        columnNames});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSelectByStatus", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesSelectByStatus(string[] boxStatusList) {
            object[] results = this.Invoke("BoxesSelectByStatus", new object[] {
                        boxStatusList});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSelectCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BoxesSelectCount(string goods_No, string colorId, string @long, string size, string boxNo) {
            object[] results = this.Invoke("BoxesSelectCount", new object[] {
                        goods_No,
                        colorId,
                        @long,
                        size,
                        boxNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSelectDeliveryAdvice", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesSelectDeliveryAdvice(string warehouse_No, string customer_ID, string deliveryAdviceID) {
            object[] results = this.Invoke("BoxesSelectDeliveryAdvice", new object[] {
                        warehouse_No,
                        customer_ID,
                        deliveryAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesSelectDeliveryAdviceData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BoxesSelectDeliveryAdviceData(string deliveryAdviceID, string excludedBoxNo) {
            object[] results = this.Invoke("BoxesSelectDeliveryAdviceData", new object[] {
                        deliveryAdviceID,
                        excludedBoxNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesUpdateBoxDeliveryAdviceID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BoxesUpdateBoxDeliveryAdviceID(byte[] content, string deliveryAdviceID) {
            this.Invoke("BoxesUpdateBoxDeliveryAdviceID", new object[] {
                        content,
                        deliveryAdviceID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesUpdateBoxFlag", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BoxesUpdateBoxFlag(string boxNo, bool isFlag) {
            object[] results = this.Invoke("BoxesUpdateBoxFlag", new object[] {
                        boxNo,
                        isFlag});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesUpdateBoxFlagEx", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BoxesUpdateBoxFlagEx(byte[] content) {
            object[] results = this.Invoke("BoxesUpdateBoxFlagEx", new object[] {
                        content});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesUpdateBoxStatus", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BoxesUpdateBoxStatus(string boxNo, int status) {
            object[] results = this.Invoke("BoxesUpdateBoxStatus", new object[] {
                        boxNo,
                        status});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/BoxesUpdateBoxStatusEx", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BoxesUpdateBoxStatusEx(byte[] content) {
            object[] results = this.Invoke("BoxesUpdateBoxStatusEx", new object[] {
                        content});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/GetNewBillNo", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetNewBillNo(string arg0, string arg1, string arg2, string arg3) {
            object[] results = this.Invoke("GetNewBillNo", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/GetTableData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetTableData(string arg0) {
            object[] results = this.Invoke("GetTableData", new object[] {
                        arg0});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/IsExistsBox", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsBox(string boxNo) {
            object[] results = this.Invoke("IsExistsBox", new object[] {
                        boxNo});
            return ((bool)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/MathodRoutingDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MathodRoutingDeleteByID(int vERIFYSTORAGE_BILL, string verifyStorageID, string userNo) {
            object[] results = this.Invoke("MathodRoutingDeleteByID", new object[] {
                        vERIFYSTORAGE_BILL,
                        verifyStorageID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/MathodRoutingFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] MathodRoutingFind(int vERIFYSTORAGE_BILL, byte[] byteFindCondition) {
            object[] results = this.Invoke("MathodRoutingFind", new object[] {
                        vERIFYSTORAGE_BILL,
                        byteFindCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/MathodRoutingGetPrintDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] MathodRoutingGetPrintDataByID(int vERIFYSTORAGE_BILL, string verifyStorageID) {
            object[] results = this.Invoke("MathodRoutingGetPrintDataByID", new object[] {
                        vERIFYSTORAGE_BILL,
                        verifyStorageID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/MathodRoutingPost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MathodRoutingPost(int vERIFYSTORAGE_BILL, string verifyStorageID, string userNo) {
            object[] results = this.Invoke("MathodRoutingPost", new object[] {
                        vERIFYSTORAGE_BILL,
                        verifyStorageID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/MathodRoutingSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MathodRoutingSave(int vERIFYSTORAGE_BILL, byte[] byteVerifyStorage, bool isModify, string verifyStorageID, string userNo) {
            object[] results = this.Invoke("MathodRoutingSave", new object[] {
                        vERIFYSTORAGE_BILL,
                        byteVerifyStorage,
                        isModify,
                        verifyStorageID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/MathodRoutingSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] MathodRoutingSelectByID(int vERIFYSTORAGE_BILL, string verifyStorageID) {
            object[] results = this.Invoke("MathodRoutingSelectByID", new object[] {
                        vERIFYSTORAGE_BILL,
                        verifyStorageID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/Post", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Post(string tableName, string billFieldName, string billNo, string billType, string userNo, bool addInStock) {
            object[] results = this.Invoke("Post", new object[] {
                        tableName,
                        billFieldName,
                        billNo,
                        billType,
                        userNo,
                        addInStock});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/Posted", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Posted(string tableName, string billFieldName, string billNo, string billType, string userNo, string arg5) {
            object[] results = this.Invoke("Posted", new object[] {
                        tableName,
                        billFieldName,
                        billNo,
                        billType,
                        userNo,
                        arg5});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PreReceiptDeleteByID(string preReceiptID, string userNo) {
            object[] results = this.Invoke("PreReceiptDeleteByID", new object[] {
                        preReceiptID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptFind(byte[] byteFindCondition) {
            object[] results = this.Invoke("PreReceiptFind", new object[] {
                        byteFindCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptFindByPageIndex(byte[] byteFindCondition, int pageIndex, int pageSize) {
            object[] results = this.Invoke("PreReceiptFindByPageIndex", new object[] {
                        byteFindCondition,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PreReceiptFindCount(byte[] byteFindCondition) {
            object[] results = this.Invoke("PreReceiptFindCount", new object[] {
                        byteFindCondition});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptGetDealereturnList", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptGetDealereturnList() {
            object[] results = this.Invoke("PreReceiptGetDealereturnList", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptGetDeliveryList", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptGetDeliveryList() {
            object[] results = this.Invoke("PreReceiptGetDeliveryList", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptGetMaxBillID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PreReceiptGetMaxBillID() {
            object[] results = this.Invoke("PreReceiptGetMaxBillID", new object[] {});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptGetPreReceiptNotifyList", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptGetPreReceiptNotifyList() {
            object[] results = this.Invoke("PreReceiptGetPreReceiptNotifyList", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptGetPrintDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptGetPrintDataByID(string preReceiptID) {
            object[] results = this.Invoke("PreReceiptGetPrintDataByID", new object[] {
                        preReceiptID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptGetQcDetail", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptGetQcDetail(string qualityCheckID) {
            object[] results = this.Invoke("PreReceiptGetQcDetail", new object[] {
                        qualityCheckID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptGetQcDetailByPreReceipt", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptGetQcDetailByPreReceipt(string preReceiptID) {
            object[] results = this.Invoke("PreReceiptGetQcDetailByPreReceipt", new object[] {
                        preReceiptID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptGetQcListByPreReceipt", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptGetQcListByPreReceipt(string preReceiptID) {
            object[] results = this.Invoke("PreReceiptGetQcListByPreReceipt", new object[] {
                        preReceiptID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptGetVerifyStrorageDetail", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptGetVerifyStrorageDetail(string verifyStorageID) {
            object[] results = this.Invoke("PreReceiptGetVerifyStrorageDetail", new object[] {
                        verifyStorageID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptGetVerifyStrorageDetailByPreReceipt", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptGetVerifyStrorageDetailByPreReceipt(string preReceiptID) {
            object[] results = this.Invoke("PreReceiptGetVerifyStrorageDetailByPreReceipt", new object[] {
                        preReceiptID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptGetVerifyStrorageListByPreReceipt", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptGetVerifyStrorageListByPreReceipt(string preReceiptID) {
            object[] results = this.Invoke("PreReceiptGetVerifyStrorageListByPreReceipt", new object[] {
                        preReceiptID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptNotifyDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PreReceiptNotifyDeleteByID(string preReceiptNotifyID, string userNo) {
            object[] results = this.Invoke("PreReceiptNotifyDeleteByID", new object[] {
                        preReceiptNotifyID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptNotifyFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptNotifyFind(byte[] byteFindCondition) {
            object[] results = this.Invoke("PreReceiptNotifyFind", new object[] {
                        byteFindCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptNotifyFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptNotifyFindByPageIndex(byte[] byteFindCondition, int pageIndex, int pageSize) {
            object[] results = this.Invoke("PreReceiptNotifyFindByPageIndex", new object[] {
                        byteFindCondition,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptNotifyFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PreReceiptNotifyFindCount(byte[] byteFindCondition) {
            object[] results = this.Invoke("PreReceiptNotifyFindCount", new object[] {
                        byteFindCondition});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptNotifyGetMaxBillID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PreReceiptNotifyGetMaxBillID() {
            object[] results = this.Invoke("PreReceiptNotifyGetMaxBillID", new object[] {});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptNotifyGetPrintDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptNotifyGetPrintDataByID(string preReceiptNotifyID) {
            object[] results = this.Invoke("PreReceiptNotifyGetPrintDataByID", new object[] {
                        preReceiptNotifyID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptNotifyGetPurchaseList", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptNotifyGetPurchaseList() {
            object[] results = this.Invoke("PreReceiptNotifyGetPurchaseList", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptNotifyPost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PreReceiptNotifyPost(string preReceiptNotifyID, string userNo) {
            object[] results = this.Invoke("PreReceiptNotifyPost", new object[] {
                        preReceiptNotifyID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptNotifySave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PreReceiptNotifySave(byte[] bytePurchase, bool isModify, string preReceiptNotifyID, string userNo) {
            object[] results = this.Invoke("PreReceiptNotifySave", new object[] {
                        bytePurchase,
                        isModify,
                        preReceiptNotifyID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptNotifySelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptNotifySelectByID(string preReceiptNotifyID) {
            object[] results = this.Invoke("PreReceiptNotifySelectByID", new object[] {
                        preReceiptNotifyID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptNotifySelectPurchaseGoods", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptNotifySelectPurchaseGoods(string purchase_ID, string preReceiptNotifyID) {
            object[] results = this.Invoke("PreReceiptNotifySelectPurchaseGoods", new object[] {
                        purchase_ID,
                        preReceiptNotifyID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptNotifySelectPurchaseGoodsDetail", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptNotifySelectPurchaseGoodsDetail(string purchase_ID, byte[] byteDataSet, string preReceiptNotifyID) {
            object[] results = this.Invoke("PreReceiptNotifySelectPurchaseGoodsDetail", new object[] {
                        purchase_ID,
                        byteDataSet,
                        preReceiptNotifyID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptPost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PreReceiptPost(string preReceiptID, string userNo) {
            object[] results = this.Invoke("PreReceiptPost", new object[] {
                        preReceiptID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PreReceiptSave(byte[] bytePurchase, bool isModify, string preReceiptID, string userNo) {
            object[] results = this.Invoke("PreReceiptSave", new object[] {
                        bytePurchase,
                        isModify,
                        preReceiptID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/PreReceiptSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreReceiptSelectByID(string preReceiptID) {
            object[] results = this.Invoke("PreReceiptSelectByID", new object[] {
                        preReceiptID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/QcUserGetQcUserList", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] QcUserGetQcUserList(bool isFilterShutOut) {
            object[] results = this.Invoke("QcUserGetQcUserList", new object[] {
                        isFilterShutOut});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/QualityCheckFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] QualityCheckFindByPageIndex(byte[] byteFindCondition, int pageIndex, int pageSize) {
            object[] results = this.Invoke("QualityCheckFindByPageIndex", new object[] {
                        byteFindCondition,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/QualityCheckFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QualityCheckFindCount(byte[] byteFindCondition) {
            object[] results = this.Invoke("QualityCheckFindCount", new object[] {
                        byteFindCondition});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/QualityCheckGetMaxBillID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string QualityCheckGetMaxBillID() {
            object[] results = this.Invoke("QualityCheckGetMaxBillID", new object[] {});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/QualityCheckGetPreReceiptList", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] QualityCheckGetPreReceiptList() {
            object[] results = this.Invoke("QualityCheckGetPreReceiptList", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/QualityCheckIsPreReceiptExistGoods", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool QualityCheckIsPreReceiptExistGoods(string preReceiptID, string goods_No) {
            object[] results = this.Invoke("QualityCheckIsPreReceiptExistGoods", new object[] {
                        preReceiptID,
                        goods_No});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/VerifyStorageFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VerifyStorageFindByPageIndex(byte[] byteFindCondition, int pageIndex, int pageSize) {
            object[] results = this.Invoke("VerifyStorageFindByPageIndex", new object[] {
                        byteFindCondition,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/VerifyStorageFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int VerifyStorageFindCount(byte[] byteFindCondition) {
            object[] results = this.Invoke("VerifyStorageFindCount", new object[] {
                        byteFindCondition});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/VerifyStorageGetMaxBillID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VerifyStorageGetMaxBillID() {
            object[] results = this.Invoke("VerifyStorageGetMaxBillID", new object[] {});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/VerifyStorageGetPreReceiptList", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VerifyStorageGetPreReceiptList() {
            object[] results = this.Invoke("VerifyStorageGetPreReceiptList", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/VerifyStorageSelectPreReceiptGoods", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VerifyStorageSelectPreReceiptGoods(string preReceiptID) {
            object[] results = this.Invoke("VerifyStorageSelectPreReceiptGoods", new object[] {
                        preReceiptID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/VerifyStorageSelectPreReceiptGoodsDetail", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VerifyStorageSelectPreReceiptGoodsDetail(string preReceiptID, byte[] byteDataSet) {
            object[] results = this.Invoke("VerifyStorageSelectPreReceiptGoodsDetail", new object[] {
                        preReceiptID,
                        byteDataSet});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/VerifyStorageSelectVerifyStorageGoodsDetail", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VerifyStorageSelectVerifyStorageGoodsDetail(string preReceiptID, byte[] byteDataSet) {
            object[] results = this.Invoke("VerifyStorageSelectVerifyStorageGoodsDetail", new object[] {
                        preReceiptID,
                        byteDataSet});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchGoodsMoveDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_BatchGoodsMoveDeleteByID(string batchGoodsMoveID, string userNo) {
            object[] results = this.Invoke("WMS_BatchGoodsMoveDeleteByID", new object[] {
                        batchGoodsMoveID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchGoodsMoveFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchGoodsMoveFind(byte[] dsCondition) {
            object[] results = this.Invoke("WMS_BatchGoodsMoveFind", new object[] {
                        dsCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchGoodsMoveGetPrintDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchGoodsMoveGetPrintDataByID(string batchGoodsMoveID) {
            object[] results = this.Invoke("WMS_BatchGoodsMoveGetPrintDataByID", new object[] {
                        batchGoodsMoveID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchGoodsMovePost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_BatchGoodsMovePost(string batchGoodsMoveID, string userNo) {
            object[] results = this.Invoke("WMS_BatchGoodsMovePost", new object[] {
                        batchGoodsMoveID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchGoodsMoveSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_BatchGoodsMoveSave(byte[] ds, bool isModify, string batchGoodsMoveID, string userNo) {
            object[] results = this.Invoke("WMS_BatchGoodsMoveSave", new object[] {
                        ds,
                        isModify,
                        batchGoodsMoveID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchGoodsMoveSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchGoodsMoveSelectByID(string batchGoodsMoveID) {
            object[] results = this.Invoke("WMS_BatchGoodsMoveSelectByID", new object[] {
                        batchGoodsMoveID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchPdStockDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_BatchPdStockDeleteByID(string batchPdStockID, string userNo) {
            object[] results = this.Invoke("WMS_BatchPdStockDeleteByID", new object[] {
                        batchPdStockID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchPdStockExists", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool WMS_BatchPdStockExists(string warehouse_No, System.DateTime date) {
            object[] results = this.Invoke("WMS_BatchPdStockExists", new object[] {
                        warehouse_No,
                        date});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchPdStockFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchPdStockFind(byte[] dsCondition) {
            object[] results = this.Invoke("WMS_BatchPdStockFind", new object[] {
                        dsCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchPdStockGetPrintDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchPdStockGetPrintDataByID(string batchPdStockID) {
            object[] results = this.Invoke("WMS_BatchPdStockGetPrintDataByID", new object[] {
                        batchPdStockID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchPdStockParseImportData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchPdStockParseImportData(string userNo, string warehouse_No, byte[] ds) {
            object[] results = this.Invoke("WMS_BatchPdStockParseImportData", new object[] {
                        userNo,
                        warehouse_No,
                        ds});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchPdStockPost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_BatchPdStockPost(string batchPdStockID, string userNo) {
            object[] results = this.Invoke("WMS_BatchPdStockPost", new object[] {
                        batchPdStockID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchPdStockSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_BatchPdStockSave(byte[] ds, bool isModify, string batchPdStockID, string userNo) {
            object[] results = this.Invoke("WMS_BatchPdStockSave", new object[] {
                        ds,
                        isModify,
                        batchPdStockID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchPdStockSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchPdStockSelectByID(string batchPdStockID) {
            object[] results = this.Invoke("WMS_BatchPdStockSelectByID", new object[] {
                        batchPdStockID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfDownApplyOutSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfDownApplyOutSelectByID(string applyOutID) {
            object[] results = this.Invoke("WMS_BatchShelfDownApplyOutSelectByID", new object[] {
                        applyOutID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfDownDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_BatchShelfDownDeleteByID(string batchShelfDownID, string userNo) {
            object[] results = this.Invoke("WMS_BatchShelfDownDeleteByID", new object[] {
                        batchShelfDownID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfDownFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfDownFind(byte[] dsCondition) {
            object[] results = this.Invoke("WMS_BatchShelfDownFind", new object[] {
                        dsCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfDownGetPrintDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfDownGetPrintDataByID(string batchShelfDownID) {
            object[] results = this.Invoke("WMS_BatchShelfDownGetPrintDataByID", new object[] {
                        batchShelfDownID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfDownPost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_BatchShelfDownPost(string batchShelfDownID, string userNo) {
            object[] results = this.Invoke("WMS_BatchShelfDownPost", new object[] {
                        batchShelfDownID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfDownPuRenoticeSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfDownPuRenoticeSelectByID(string puRenoticeID) {
            object[] results = this.Invoke("WMS_BatchShelfDownPuRenoticeSelectByID", new object[] {
                        puRenoticeID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfDownSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_BatchShelfDownSave(byte[] ds, bool isModify, string batchShelfDownID, string userNo) {
            object[] results = this.Invoke("WMS_BatchShelfDownSave", new object[] {
                        ds,
                        isModify,
                        batchShelfDownID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfDownSelectApplyOut", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfDownSelectApplyOut(string userNo, string warehouse_no, string applyOutID) {
            object[] results = this.Invoke("WMS_BatchShelfDownSelectApplyOut", new object[] {
                        userNo,
                        warehouse_no,
                        applyOutID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfDownSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfDownSelectByID(string batchShelfDownID) {
            object[] results = this.Invoke("WMS_BatchShelfDownSelectByID", new object[] {
                        batchShelfDownID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfDownSelectPuRenotice", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfDownSelectPuRenotice(string userNo, string warehouse_no, string puRenoticeID) {
            object[] results = this.Invoke("WMS_BatchShelfDownSelectPuRenotice", new object[] {
                        userNo,
                        warehouse_no,
                        puRenoticeID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfDownSelectSorting", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfDownSelectSorting(string userNo, string warehouse_no, string sortingID) {
            object[] results = this.Invoke("WMS_BatchShelfDownSelectSorting", new object[] {
                        userNo,
                        warehouse_no,
                        sortingID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfDownSortingSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfDownSortingSelectByID(string sortingID) {
            object[] results = this.Invoke("WMS_BatchShelfDownSortingSelectByID", new object[] {
                        sortingID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfUpDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_BatchShelfUpDeleteByID(string batchShelfUpID, string userNo) {
            object[] results = this.Invoke("WMS_BatchShelfUpDeleteByID", new object[] {
                        batchShelfUpID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfUpFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfUpFind(byte[] ds) {
            object[] results = this.Invoke("WMS_BatchShelfUpFind", new object[] {
                        ds});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfUpGetPrintDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfUpGetPrintDataByID(string batchShelfUpID) {
            object[] results = this.Invoke("WMS_BatchShelfUpGetPrintDataByID", new object[] {
                        batchShelfUpID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfUpPost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_BatchShelfUpPost(string batchShelfUpID, string userNo) {
            object[] results = this.Invoke("WMS_BatchShelfUpPost", new object[] {
                        batchShelfUpID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfUpPureceiptSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfUpPureceiptSelectByID(string puReceiptID) {
            object[] results = this.Invoke("WMS_BatchShelfUpPureceiptSelectByID", new object[] {
                        puReceiptID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfUpSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_BatchShelfUpSave(byte[] ds, bool isModify, string batchShelfUpID, string userNo) {
            object[] results = this.Invoke("WMS_BatchShelfUpSave", new object[] {
                        ds,
                        isModify,
                        batchShelfUpID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfUpSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfUpSelectByID(string batchShelfUpID) {
            object[] results = this.Invoke("WMS_BatchShelfUpSelectByID", new object[] {
                        batchShelfUpID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfUpSelectPureceipt1", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfUpSelectPureceipt1(string userNo, string warehouse_no, string pureceiptID) {
            object[] results = this.Invoke("WMS_BatchShelfUpSelectPureceipt1", new object[] {
                        userNo,
                        warehouse_no,
                        pureceiptID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfUpSelectPureceipt2", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfUpSelectPureceipt2(string userNo, string warehouse_no, string pureceiptID) {
            object[] results = this.Invoke("WMS_BatchShelfUpSelectPureceipt2", new object[] {
                        userNo,
                        warehouse_no,
                        pureceiptID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfUpSelectPureceipt3", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfUpSelectPureceipt3(string userNo, string warehouse_no, string pureceiptID) {
            object[] results = this.Invoke("WMS_BatchShelfUpSelectPureceipt3", new object[] {
                        userNo,
                        warehouse_no,
                        pureceiptID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BatchShelfUpUpdateShelfByStock", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_BatchShelfUpUpdateShelfByStock(string userNo, string warehouse_No, byte[] ds) {
            object[] results = this.Invoke("WMS_BatchShelfUpUpdateShelfByStock", new object[] {
                        userNo,
                        warehouse_No,
                        ds});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_BoxMoveSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WMS_BoxMoveSave(byte[] ds, string userNo) {
            this.Invoke("WMS_BoxMoveSave", new object[] {
                        ds,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_CommonsGetAutoStockQuantity", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_CommonsGetAutoStockQuantity(byte[] content) {
            object[] results = this.Invoke("WMS_CommonsGetAutoStockQuantity", new object[] {
                        content});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_CommonsGetAutoStockQuantitySingle", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_CommonsGetAutoStockQuantitySingle(string warehouse_No, string goods_No, string colorId, string goodsLong, string size) {
            object[] results = this.Invoke("WMS_CommonsGetAutoStockQuantitySingle", new object[] {
                        warehouse_No,
                        goods_No,
                        colorId,
                        goodsLong,
                        size});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_DeliveryAdviceDeleteByID(string deliveryAdviceID, string userNo) {
            object[] results = this.Invoke("WMS_DeliveryAdviceDeleteByID", new object[] {
                        deliveryAdviceID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_DeliveryAdviceFind(byte[] ds) {
            object[] results = this.Invoke("WMS_DeliveryAdviceFind", new object[] {
                        ds});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_DeliveryAdviceFindByPageIndex(byte[] content, int pageIndex, int pageSize) {
            object[] results = this.Invoke("WMS_DeliveryAdviceFindByPageIndex", new object[] {
                        content,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_DeliveryAdviceFindCount(byte[] content) {
            object[] results = this.Invoke("WMS_DeliveryAdviceFindCount", new object[] {
                        content});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_DeliveryAdviceSave(byte[] ds, bool isModify, string deliveryAdviceID, string userNo) {
            object[] results = this.Invoke("WMS_DeliveryAdviceSave", new object[] {
                        ds,
                        isModify,
                        deliveryAdviceID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceSaveDelivery", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_DeliveryAdviceSaveDelivery(byte[] ds, string deliveryAdviceID, string userNo) {
            object[] results = this.Invoke("WMS_DeliveryAdviceSaveDelivery", new object[] {
                        ds,
                        deliveryAdviceID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceSelectBill", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_DeliveryAdviceSelectBill(string warehouse_No, string receiveItem, string type, string deliveryAdviceId) {
            object[] results = this.Invoke("WMS_DeliveryAdviceSelectBill", new object[] {
                        warehouse_No,
                        receiveItem,
                        type,
                        deliveryAdviceId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceSelectBillData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_DeliveryAdviceSelectBillData(string type, byte[] content) {
            object[] results = this.Invoke("WMS_DeliveryAdviceSelectBillData", new object[] {
                        type,
                        content});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceSelectBillDetailData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_DeliveryAdviceSelectBillDetailData(string type, string id) {
            object[] results = this.Invoke("WMS_DeliveryAdviceSelectBillDetailData", new object[] {
                        type,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceSelectBillDetailDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_DeliveryAdviceSelectBillDetailDataByID(string deliveryAdviceID) {
            object[] results = this.Invoke("WMS_DeliveryAdviceSelectBillDetailDataByID", new object[] {
                        deliveryAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceSelectBoxDetailByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_DeliveryAdviceSelectBoxDetailByID(string deliveryAdviceID) {
            object[] results = this.Invoke("WMS_DeliveryAdviceSelectBoxDetailByID", new object[] {
                        deliveryAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_DeliveryAdviceSelectByID(string deliveryAdviceID) {
            object[] results = this.Invoke("WMS_DeliveryAdviceSelectByID", new object[] {
                        deliveryAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceSelectForDeliveryByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_DeliveryAdviceSelectForDeliveryByID(string deliveryAdviceID) {
            object[] results = this.Invoke("WMS_DeliveryAdviceSelectForDeliveryByID", new object[] {
                        deliveryAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceSelectSorting", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_DeliveryAdviceSelectSorting(string warehouse_No, string customer_ID, string deliveryAdviceID) {
            object[] results = this.Invoke("WMS_DeliveryAdviceSelectSorting", new object[] {
                        warehouse_No,
                        customer_ID,
                        deliveryAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliveryAdviceSelectSortingData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_DeliveryAdviceSelectSortingData(byte[] ds) {
            object[] results = this.Invoke("WMS_DeliveryAdviceSelectSortingData", new object[] {
                        ds});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliverySave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_DeliverySave(string type, byte[] content, string id, string userNo) {
            object[] results = this.Invoke("WMS_DeliverySave", new object[] {
                        type,
                        content,
                        id,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliverySaveEx", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_DeliverySaveEx(string type, byte[] content, string id, string userNo, string deliveryUserNo, string scanUserNo) {
            object[] results = this.Invoke("WMS_DeliverySaveEx", new object[] {
                        type,
                        content,
                        id,
                        userNo,
                        deliveryUserNo,
                        scanUserNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliverySelectBoxDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_DeliverySelectBoxDataByID(string type, string id) {
            object[] results = this.Invoke("WMS_DeliverySelectBoxDataByID", new object[] {
                        type,
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DeliverySelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_DeliverySelectByID(string type, string outNo, string receiveNo, bool isBox) {
            object[] results = this.Invoke("WMS_DeliverySelectByID", new object[] {
                        type,
                        outNo,
                        receiveNo,
                        isBox});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DictStorageAreasTypeSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WMS_DictStorageAreasTypeSave(byte[] ds) {
            this.Invoke("WMS_DictStorageAreasTypeSave", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_DictStorageAreasTypeSelectAll", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_DictStorageAreasTypeSelectAll(string columnNames) {
            object[] results = this.Invoke("WMS_DictStorageAreasTypeSelectAll", new object[] {
                        columnNames});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_GetPrintDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_GetPrintDataByID(string deliveryID) {
            object[] results = this.Invoke("WMS_GetPrintDataByID", new object[] {
                        deliveryID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PackingPlanDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_PackingPlanDeleteByID(string packingPlanID, string userNo) {
            object[] results = this.Invoke("WMS_PackingPlanDeleteByID", new object[] {
                        packingPlanID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PackingPlanFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_PackingPlanFind(byte[] content) {
            object[] results = this.Invoke("WMS_PackingPlanFind", new object[] {
                        content});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PackingPlanFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_PackingPlanFindByPageIndex(byte[] content, int pageIndex, int pageSize) {
            object[] results = this.Invoke("WMS_PackingPlanFindByPageIndex", new object[] {
                        content,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PackingPlanFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_PackingPlanFindCount(byte[] content) {
            object[] results = this.Invoke("WMS_PackingPlanFindCount", new object[] {
                        content});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PackingPlanGetNewBillNo", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_PackingPlanGetNewBillNo() {
            object[] results = this.Invoke("WMS_PackingPlanGetNewBillNo", new object[] {});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PackingPlanPost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_PackingPlanPost(string packingPlanID, string userNo) {
            object[] results = this.Invoke("WMS_PackingPlanPost", new object[] {
                        packingPlanID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PackingPlanSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_PackingPlanSave(byte[] content, string userNo, string packingPlanID, bool isModify) {
            object[] results = this.Invoke("WMS_PackingPlanSave", new object[] {
                        content,
                        userNo,
                        packingPlanID,
                        isModify});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PackingPlanSelectBillDetailByBillList", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_PackingPlanSelectBillDetailByBillList(byte[] content) {
            object[] results = this.Invoke("WMS_PackingPlanSelectBillDetailByBillList", new object[] {
                        content});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PackingPlanSelectBillListByCondition", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_PackingPlanSelectBillListByCondition(byte[] content) {
            object[] results = this.Invoke("WMS_PackingPlanSelectBillListByCondition", new object[] {
                        content});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PackingPlanSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_PackingPlanSelectByID(string id) {
            object[] results = this.Invoke("WMS_PackingPlanSelectByID", new object[] {
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PdStockDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_PdStockDeleteByID(string pdStockID, string userNo) {
            object[] results = this.Invoke("WMS_PdStockDeleteByID", new object[] {
                        pdStockID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PdStockFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_PdStockFind(byte[] ds) {
            object[] results = this.Invoke("WMS_PdStockFind", new object[] {
                        ds});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PdStockFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_PdStockFindByPageIndex(byte[] bCondition, int pageIndex, int pageSize) {
            object[] results = this.Invoke("WMS_PdStockFindByPageIndex", new object[] {
                        bCondition,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PdStockFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_PdStockFindCount(byte[] bCondition) {
            object[] results = this.Invoke("WMS_PdStockFindCount", new object[] {
                        bCondition});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PdStockGetMaxShelfPdStockDate", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime WMS_PdStockGetMaxShelfPdStockDate(string shelfID) {
            object[] results = this.Invoke("WMS_PdStockGetMaxShelfPdStockDate", new object[] {
                        shelfID});
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PdStockGetPrintDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_PdStockGetPrintDataByID(string pdStockID) {
            object[] results = this.Invoke("WMS_PdStockGetPrintDataByID", new object[] {
                        pdStockID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PdStockPdStockGuideSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WMS_PdStockPdStockGuideSave(byte[] bv, string userNo, System.DateTime beginDate, System.DateTime endDate) {
            this.Invoke("WMS_PdStockPdStockGuideSave", new object[] {
                        bv,
                        userNo,
                        beginDate,
                        endDate});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PdStockPost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_PdStockPost(string pdStockID, string userNo) {
            object[] results = this.Invoke("WMS_PdStockPost", new object[] {
                        pdStockID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PdStockSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_PdStockSave(byte[] dsVar, bool isModify, string pdStockID, string userNo) {
            object[] results = this.Invoke("WMS_PdStockSave", new object[] {
                        dsVar,
                        isModify,
                        pdStockID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PdStockSelectBillList", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_PdStockSelectBillList(string warehouse_No, System.DateTime beginDate, System.DateTime endDate) {
            object[] results = this.Invoke("WMS_PdStockSelectBillList", new object[] {
                        warehouse_No,
                        beginDate,
                        endDate});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PdStockSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_PdStockSelectByID(string pdStockID) {
            object[] results = this.Invoke("WMS_PdStockSelectByID", new object[] {
                        pdStockID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_PdStockValidatePdStock", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool WMS_PdStockValidatePdStock(string shelfID, string pdTimes, System.DateTime pdStockDate) {
            object[] results = this.Invoke("WMS_PdStockValidatePdStock", new object[] {
                        shelfID,
                        pdTimes,
                        pdStockDate});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfCanDelete", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool WMS_ShelfCanDelete(string shelfID) {
            object[] results = this.Invoke("WMS_ShelfCanDelete", new object[] {
                        shelfID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfDownAdviceDeleteByID(string shelfDownAdviceID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceDeleteByID", new object[] {
                        shelfDownAdviceID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAdviceFind(byte[] ds) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceFind", new object[] {
                        ds});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAdviceFindByPageIndex(byte[] bCondition, int pageIndex, int pageSize) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceFindByPageIndex", new object[] {
                        bCondition,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfDownAdviceFindCount(byte[] bCondition) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceFindCount", new object[] {
                        bCondition});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceGetPrintDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAdviceGetPrintDataByID(string shelfDownAdviceID) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceGetPrintDataByID", new object[] {
                        shelfDownAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceGetPrintDataByID_PelroNix", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAdviceGetPrintDataByID_PelroNix(string shelfDownAdviceID) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceGetPrintDataByID_PelroNix", new object[] {
                        shelfDownAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceIsShelfDown", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool WMS_ShelfDownAdviceIsShelfDown(string shelfDownAdviceID) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceIsShelfDown", new object[] {
                        shelfDownAdviceID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdvicePost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfDownAdvicePost(string shelfDownAdviceID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfDownAdvicePost", new object[] {
                        shelfDownAdviceID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_ShelfDownAdviceSave(byte[] dsVar, bool isModify, string shelfDownAdviceID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceSave", new object[] {
                        dsVar,
                        isModify,
                        shelfDownAdviceID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAdviceSelectByID(string shelfDownAdviceID) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceSelectByID", new object[] {
                        shelfDownAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceSelectDetailByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAdviceSelectDetailByID(string shelfDownAdviceID) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceSelectDetailByID", new object[] {
                        shelfDownAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceSelectDetailData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAdviceSelectDetailData(string tinWarehouse_No, string customer_Id, string supply_No, string warehouse_No, System.DateTime beginDate, System.DateTime endDate, bool isDeliveryAdvice, bool isSorting, bool isWareApplyOut, bool isPurenotice, bool isPackingPlan) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceSelectDetailData", new object[] {
                        tinWarehouse_No,
                        customer_Id,
                        supply_No,
                        warehouse_No,
                        beginDate,
                        endDate,
                        isDeliveryAdvice,
                        isSorting,
                        isWareApplyOut,
                        isPurenotice,
                        isPackingPlan});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceSelectDetailDataByGoods", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAdviceSelectDetailDataByGoods(string warehouse_No, byte[] dsIn) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceSelectDetailDataByGoods", new object[] {
                        warehouse_No,
                        dsIn});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceTransformDetailData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAdviceTransformDetailData(string warehouse_no, byte[] dsIn) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceTransformDetailData", new object[] {
                        warehouse_no,
                        dsIn});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceTransformDetailDataByBarcode", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAdviceTransformDetailDataByBarcode(string warehouse_no, string goods_No, string colorId, string goodsLong, string size, int quantity) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceTransformDetailDataByBarcode", new object[] {
                        warehouse_no,
                        goods_No,
                        colorId,
                        goodsLong,
                        size,
                        quantity});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceTransformDetailDataByBarcodeEx", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAdviceTransformDetailDataByBarcodeEx(string warehouse_no, string goods_No, string colorId, string goodsLong, string size, int quantity, int iSort) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceTransformDetailDataByBarcodeEx", new object[] {
                        warehouse_no,
                        goods_No,
                        colorId,
                        goodsLong,
                        size,
                        quantity,
                        iSort});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceTransformDetailDataByGoods", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAdviceTransformDetailDataByGoods(string warehouse_no, byte[] dsIn) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceTransformDetailDataByGoods", new object[] {
                        warehouse_no,
                        dsIn});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceTransformDetailDataByGoodsEx", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAdviceTransformDetailDataByGoodsEx(string warehouse_no, byte[] dsIn, int iSort) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceTransformDetailDataByGoodsEx", new object[] {
                        warehouse_no,
                        dsIn,
                        iSort});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceTransformDetailDataEx", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAdviceTransformDetailDataEx(string warehouse_no, byte[] dsIn, int iSort) {
            object[] results = this.Invoke("WMS_ShelfDownAdviceTransformDetailDataEx", new object[] {
                        warehouse_no,
                        dsIn,
                        iSort});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAdviceUpdateShelfDownAdviceFlag", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WMS_ShelfDownAdviceUpdateShelfDownAdviceFlag(string shelfDownAdviceID, bool isFlag) {
            this.Invoke("WMS_ShelfDownAdviceUpdateShelfDownAdviceFlag", new object[] {
                        shelfDownAdviceID,
                        isFlag});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAssignDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfDownAssignDeleteByID(string shelfDownAssignID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfDownAssignDeleteByID", new object[] {
                        shelfDownAssignID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAssignFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAssignFind(byte[] bIn) {
            object[] results = this.Invoke("WMS_ShelfDownAssignFind", new object[] {
                        bIn});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAssignFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAssignFindByPageIndex(byte[] bCondition, int pageIndex, int pageSize) {
            object[] results = this.Invoke("WMS_ShelfDownAssignFindByPageIndex", new object[] {
                        bCondition,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAssignFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfDownAssignFindCount(byte[] bCondition) {
            object[] results = this.Invoke("WMS_ShelfDownAssignFindCount", new object[] {
                        bCondition});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAssignPost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfDownAssignPost(string shelfDownAssignID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfDownAssignPost", new object[] {
                        shelfDownAssignID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAssignSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_ShelfDownAssignSave(byte[] bIn, bool isModify, string shelfDownAssignID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfDownAssignSave", new object[] {
                        bIn,
                        isModify,
                        shelfDownAssignID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAssignSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAssignSelectByID(string shelfDownAssignID) {
            object[] results = this.Invoke("WMS_ShelfDownAssignSelectByID", new object[] {
                        shelfDownAssignID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAssignSelectShelfDownAdviceData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAssignSelectShelfDownAdviceData(string shelfDownAdviceID) {
            object[] results = this.Invoke("WMS_ShelfDownAssignSelectShelfDownAdviceData", new object[] {
                        shelfDownAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownAssignSelectShelfDownAdviceList", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownAssignSelectShelfDownAdviceList() {
            object[] results = this.Invoke("WMS_ShelfDownAssignSelectShelfDownAdviceList", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfDownDeleteByID(string shelfDownID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfDownDeleteByID", new object[] {
                        shelfDownID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownFind(byte[] ds) {
            object[] results = this.Invoke("WMS_ShelfDownFind", new object[] {
                        ds});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownFindByPageIndex(byte[] bCondition, int pageIndex, int pageSize) {
            object[] results = this.Invoke("WMS_ShelfDownFindByPageIndex", new object[] {
                        bCondition,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfDownFindCount(byte[] bCondition) {
            object[] results = this.Invoke("WMS_ShelfDownFindCount", new object[] {
                        bCondition});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownGetShelfDownDetailForAdvice", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownGetShelfDownDetailForAdvice(string shelfDownAdviceID, string shelfDownID) {
            object[] results = this.Invoke("WMS_ShelfDownGetShelfDownDetailForAdvice", new object[] {
                        shelfDownAdviceID,
                        shelfDownID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownGetShelfDownQuantity", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownGetShelfDownQuantity(byte[] bv, string shelfDownId) {
            object[] results = this.Invoke("WMS_ShelfDownGetShelfDownQuantity", new object[] {
                        bv,
                        shelfDownId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownGetShelfDownQuantitySingle", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfDownGetShelfDownQuantitySingle(string shelfDownAdviceId, string goods_No, string colorId, string goodsLong, string size, string shelfDownId) {
            object[] results = this.Invoke("WMS_ShelfDownGetShelfDownQuantitySingle", new object[] {
                        shelfDownAdviceId,
                        goods_No,
                        colorId,
                        goodsLong,
                        size,
                        shelfDownId});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownGetShelfUsableStock", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownGetShelfUsableStock(string warehouse_No, byte[] bWarehouse, string shelfID, byte[] bShelf, string goods_No, byte[] bGoods, string shelfDownID, string shelfDownAdviceID) {
            object[] results = this.Invoke("WMS_ShelfDownGetShelfUsableStock", new object[] {
                        warehouse_No,
                        bWarehouse,
                        shelfID,
                        bShelf,
                        goods_No,
                        bGoods,
                        shelfDownID,
                        shelfDownAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownPost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfDownPost(string shelfDownID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfDownPost", new object[] {
                        shelfDownID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_ShelfDownSave(byte[] ds, bool isModify, string shelfDownID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfDownSave", new object[] {
                        ds,
                        isModify,
                        shelfDownID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownSelectByID(string shelfDownID) {
            object[] results = this.Invoke("WMS_ShelfDownSelectByID", new object[] {
                        shelfDownID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownSelectShelfDownAdviceData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownSelectShelfDownAdviceData(string shelfID, string shelfDownAdviceID) {
            object[] results = this.Invoke("WMS_ShelfDownSelectShelfDownAdviceData", new object[] {
                        shelfID,
                        shelfDownAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfDownSelectShelfDownAdviceList", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfDownSelectShelfDownAdviceList(string shelfID) {
            object[] results = this.Invoke("WMS_ShelfDownSelectShelfDownAdviceList", new object[] {
                        shelfID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfFind(byte[] ds) {
            object[] results = this.Invoke("WMS_ShelfFind", new object[] {
                        ds});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfFindByPageIndex(byte[] bCondition, int pageIndex, int pageSize) {
            object[] results = this.Invoke("WMS_ShelfFindByPageIndex", new object[] {
                        bCondition,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfFindCount(byte[] bCondition) {
            object[] results = this.Invoke("WMS_ShelfFindCount", new object[] {
                        bCondition});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfGetShelfStockByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfGetShelfStockByID(string shelfID) {
            object[] results = this.Invoke("WMS_ShelfGetShelfStockByID", new object[] {
                        shelfID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfGetShelfStockByNo", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfGetShelfStockByNo(string shelfNo) {
            object[] results = this.Invoke("WMS_ShelfGetShelfStockByNo", new object[] {
                        shelfNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfSearchData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfSearchData(byte[] bIn) {
            object[] results = this.Invoke("WMS_ShelfSearchData", new object[] {
                        bIn});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfSelectBatchByCode", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfSelectBatchByCode(byte[] bIn, string columnNames) {
            object[] results = this.Invoke("WMS_ShelfSelectBatchByCode", new object[] {
                        bIn,
                        columnNames});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfSelectByCode", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfSelectByCode(string shelfCode, string columnNames) {
            object[] results = this.Invoke("WMS_ShelfSelectByCode", new object[] {
                        shelfCode,
                        columnNames});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfSelectByID(string shelfID, string columnNames) {
            object[] results = this.Invoke("WMS_ShelfSelectByID", new object[] {
                        shelfID,
                        columnNames});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfSelectByNo", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfSelectByNo(string shelfNo, string columnNames, bool like) {
            object[] results = this.Invoke("WMS_ShelfSelectByNo", new object[] {
                        shelfNo,
                        columnNames,
                        like});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfSelectDataByGoodsDetail", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfSelectDataByGoodsDetail(string warehouse_No, string goodsStorageAreasID, string shelfID, byte[] ds) {
            object[] results = this.Invoke("WMS_ShelfSelectDataByGoodsDetail", new object[] {
                        warehouse_No,
                        goodsStorageAreasID,
                        shelfID,
                        ds});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfStockGetShelfUsableStock", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfStockGetShelfUsableStock(string warehouse_No, byte[] bWarehouse, string shelfID, byte[] bShelf, string goods_No, byte[] bGoods) {
            object[] results = this.Invoke("WMS_ShelfStockGetShelfUsableStock", new object[] {
                        warehouse_No,
                        bWarehouse,
                        shelfID,
                        bShelf,
                        goods_No,
                        bGoods});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfStockSelect", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfStockSelect(string shelfID, string goods_No, string colorID, string glong, string sizeField) {
            object[] results = this.Invoke("WMS_ShelfStockSelect", new object[] {
                        shelfID,
                        goods_No,
                        colorID,
                        glong,
                        sizeField});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfStockSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfStockSelectByID(string shelfID) {
            object[] results = this.Invoke("WMS_ShelfStockSelectByID", new object[] {
                        shelfID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfUpAdviceDeleteByID(string shelfUpAdviceID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceDeleteByID", new object[] {
                        shelfUpAdviceID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceFind(byte[] bytesIn) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceFind", new object[] {
                        bytesIn});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceFindByPageIndex(byte[] bytes, int pageIndex, int pageSize) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceFindByPageIndex", new object[] {
                        bytes,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfUpAdviceFindCount(byte[] data) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceFindCount", new object[] {
                        data});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceGetPrintDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceGetPrintDataByID(string shelfUpAdviceID) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceGetPrintDataByID", new object[] {
                        shelfUpAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceGetPrintDataByID_PelroNix", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceGetPrintDataByID_PelroNix(string shelfUpAdviceID) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceGetPrintDataByID_PelroNix", new object[] {
                        shelfUpAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceGetShelfStockByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfUpAdviceGetShelfStockByID(string shelfID) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceGetShelfStockByID", new object[] {
                        shelfID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceGetShelfStockByNo", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfUpAdviceGetShelfStockByNo(string shelfNo) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceGetShelfStockByNo", new object[] {
                        shelfNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceIsShelfUp", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool WMS_ShelfUpAdviceIsShelfUp(string shelfUpAdviceID) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceIsShelfUp", new object[] {
                        shelfUpAdviceID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdvicePost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfUpAdvicePost(string shelfUpAdviceID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfUpAdvicePost", new object[] {
                        shelfUpAdviceID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_ShelfUpAdviceSave(byte[] bytes, bool isModify, string shelfUpAdviceID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceSave", new object[] {
                        bytes,
                        isModify,
                        shelfUpAdviceID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceSelectBillDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceSelectBillDataByID(string shelfUpAdviceID) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceSelectBillDataByID", new object[] {
                        shelfUpAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceSelectBillDetailDataByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceSelectBillDetailDataByID(string warehouse_no, string shelfUpAdviceID) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceSelectBillDetailDataByID", new object[] {
                        warehouse_no,
                        shelfUpAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceSelectDetail", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceSelectDetail(string warehouse_no, string pureceiptID) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceSelectDetail", new object[] {
                        warehouse_no,
                        pureceiptID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceSelectDetailByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceSelectDetailByID(string shelfUpAdviceID) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceSelectDetailByID", new object[] {
                        shelfUpAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceSelectDetailData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceSelectDetailData(string fmWarehouse_No, string customer_Id, string supply_No, string warehouse_No, System.DateTime beginDate, System.DateTime endDate, bool isWareReceive, bool isWareLoadIn, bool isWareshouReturn) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceSelectDetailData", new object[] {
                        fmWarehouse_No,
                        customer_Id,
                        supply_No,
                        warehouse_No,
                        beginDate,
                        endDate,
                        isWareReceive,
                        isWareLoadIn,
                        isWareshouReturn});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceSelectDetailDataByGoods", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceSelectDetailDataByGoods(string warehouse_No, byte[] bIn) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceSelectDetailDataByGoods", new object[] {
                        warehouse_No,
                        bIn});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceSelectDetailDataEx", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceSelectDetailDataEx(byte[] bIn) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceSelectDetailDataEx", new object[] {
                        bIn});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceSelectPuReceipt", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceSelectPuReceipt(string warehouse_no, string type) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceSelectPuReceipt", new object[] {
                        warehouse_no,
                        type});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceTransformDetailData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceTransformDetailData(byte[] bIn, string warehouse_No) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceTransformDetailData", new object[] {
                        bIn,
                        warehouse_No});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceTransformDetailDataByBarcode", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceTransformDetailDataByBarcode(string goods_No, string colorId, string goodsLong, string size, int quantity, string warehouse_No) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceTransformDetailDataByBarcode", new object[] {
                        goods_No,
                        colorId,
                        goodsLong,
                        size,
                        quantity,
                        warehouse_No});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceTransformDetailDataByGoods", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAdviceTransformDetailDataByGoods(string warehouse_no, byte[] bIn) {
            object[] results = this.Invoke("WMS_ShelfUpAdviceTransformDetailDataByGoods", new object[] {
                        warehouse_no,
                        bIn});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAdviceUpdateShelfUpAdviceFlag", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WMS_ShelfUpAdviceUpdateShelfUpAdviceFlag(string shelfUpAdviceID, bool isFlag) {
            this.Invoke("WMS_ShelfUpAdviceUpdateShelfUpAdviceFlag", new object[] {
                        shelfUpAdviceID,
                        isFlag});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAssignDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfUpAssignDeleteByID(string shelfUpAssignID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfUpAssignDeleteByID", new object[] {
                        shelfUpAssignID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAssignFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAssignFind(byte[] bytesIn) {
            object[] results = this.Invoke("WMS_ShelfUpAssignFind", new object[] {
                        bytesIn});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAssignFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAssignFindByPageIndex(byte[] bytes, int pageIndex, int pageSize) {
            object[] results = this.Invoke("WMS_ShelfUpAssignFindByPageIndex", new object[] {
                        bytes,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAssignFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfUpAssignFindCount(byte[] data) {
            object[] results = this.Invoke("WMS_ShelfUpAssignFindCount", new object[] {
                        data});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAssignPost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfUpAssignPost(string shelfUpAssignID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfUpAssignPost", new object[] {
                        shelfUpAssignID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAssignSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_ShelfUpAssignSave(byte[] bytes, bool isModify, string shelfUpAssignID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfUpAssignSave", new object[] {
                        bytes,
                        isModify,
                        shelfUpAssignID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAssignSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAssignSelectByID(string shelfUpAssignID) {
            object[] results = this.Invoke("WMS_ShelfUpAssignSelectByID", new object[] {
                        shelfUpAssignID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAssignSelectShelfUpAdviceData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAssignSelectShelfUpAdviceData(string shelfUpAdviceID) {
            object[] results = this.Invoke("WMS_ShelfUpAssignSelectShelfUpAdviceData", new object[] {
                        shelfUpAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpAssignSelectShelfUpAdviceList", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpAssignSelectShelfUpAdviceList() {
            object[] results = this.Invoke("WMS_ShelfUpAssignSelectShelfUpAdviceList", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpDeleteByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfUpDeleteByID(string shelfUpID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfUpDeleteByID", new object[] {
                        shelfUpID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpFind", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpFind(byte[] ds) {
            object[] results = this.Invoke("WMS_ShelfUpFind", new object[] {
                        ds});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpFindByPageIndex", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpFindByPageIndex(byte[] bytes, int pageIndex, int pageSize) {
            object[] results = this.Invoke("WMS_ShelfUpFindByPageIndex", new object[] {
                        bytes,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpFindCount", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfUpFindCount(byte[] data) {
            object[] results = this.Invoke("WMS_ShelfUpFindCount", new object[] {
                        data});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpGetShelfUpDetailForAdvice", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpGetShelfUpDetailForAdvice(string shelfUpAdviceID, string shelfUpID) {
            object[] results = this.Invoke("WMS_ShelfUpGetShelfUpDetailForAdvice", new object[] {
                        shelfUpAdviceID,
                        shelfUpID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpGetShelfUpQuantity", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpGetShelfUpQuantity(byte[] bIn, string shelfUpId) {
            object[] results = this.Invoke("WMS_ShelfUpGetShelfUpQuantity", new object[] {
                        bIn,
                        shelfUpId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpGetShelfUpQuantitySingle", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfUpGetShelfUpQuantitySingle(string shelfUpAdviceId, string goods_No, string colorId, string goodsLong, string size, string shelfUpId) {
            object[] results = this.Invoke("WMS_ShelfUpGetShelfUpQuantitySingle", new object[] {
                        shelfUpAdviceId,
                        goods_No,
                        colorId,
                        goodsLong,
                        size,
                        shelfUpId});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpPost", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_ShelfUpPost(string shelfUpID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfUpPost", new object[] {
                        shelfUpID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WMS_ShelfUpSave(byte[] bytes, bool isModify, string shelfUpID, string userNo) {
            object[] results = this.Invoke("WMS_ShelfUpSave", new object[] {
                        bytes,
                        isModify,
                        shelfUpID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpSelectByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpSelectByID(string shelfUpID) {
            object[] results = this.Invoke("WMS_ShelfUpSelectByID", new object[] {
                        shelfUpID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpSelectShelfUpAdviceData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpSelectShelfUpAdviceData(string shelfID, string shelfUpAdviceID) {
            object[] results = this.Invoke("WMS_ShelfUpSelectShelfUpAdviceData", new object[] {
                        shelfID,
                        shelfUpAdviceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpSelectShelfUpAdviceList", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_ShelfUpSelectShelfUpAdviceList(string shelfID) {
            object[] results = this.Invoke("WMS_ShelfUpSelectShelfUpAdviceList", new object[] {
                        shelfID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_ShelfUpValidateGoods", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool WMS_ShelfUpValidateGoods(string goods_no, string storageAreasNo) {
            object[] results = this.Invoke("WMS_ShelfUpValidateGoods", new object[] {
                        goods_no,
                        storageAreasNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_StorageAreasCheckRepeatGoodsStorageAreas", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_StorageAreasCheckRepeatGoodsStorageAreas(byte[] bData) {
            object[] results = this.Invoke("WMS_StorageAreasCheckRepeatGoodsStorageAreas", new object[] {
                        bData});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_StorageAreasCheckRepeatGoodsStorageAreasDescription", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_StorageAreasCheckRepeatGoodsStorageAreasDescription(byte[] bData) {
            object[] results = this.Invoke("WMS_StorageAreasCheckRepeatGoodsStorageAreasDescription", new object[] {
                        bData});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_StorageAreasCheckRepeatShelf", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_StorageAreasCheckRepeatShelf(byte[] bData) {
            object[] results = this.Invoke("WMS_StorageAreasCheckRepeatShelf", new object[] {
                        bData});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_StorageAreasDeleteGoodsStorageAreasByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_StorageAreasDeleteGoodsStorageAreasByID(System.Guid goodsStorageAreasID) {
            object[] results = this.Invoke("WMS_StorageAreasDeleteGoodsStorageAreasByID", new object[] {
                        goodsStorageAreasID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_StorageAreasDeleteGoodsStorageAreasDescriptionByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_StorageAreasDeleteGoodsStorageAreasDescriptionByID(int id) {
            object[] results = this.Invoke("WMS_StorageAreasDeleteGoodsStorageAreasDescriptionByID", new object[] {
                        id});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_StorageAreasDeleteShelfByID", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WMS_StorageAreasDeleteShelfByID(string shelfID) {
            object[] results = this.Invoke("WMS_StorageAreasDeleteShelfByID", new object[] {
                        shelfID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_StorageAreasImportGoodsStorageAreasDescription", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WMS_StorageAreasImportGoodsStorageAreasDescription(byte[] bData) {
            this.Invoke("WMS_StorageAreasImportGoodsStorageAreasDescription", new object[] {
                        bData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_StorageAreasImportShelf", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WMS_StorageAreasImportShelf(byte[] bData) {
            this.Invoke("WMS_StorageAreasImportShelf", new object[] {
                        bData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_StorageAreasImportStorageAreas", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WMS_StorageAreasImportStorageAreas(byte[] bData) {
            this.Invoke("WMS_StorageAreasImportStorageAreas", new object[] {
                        bData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_StorageAreasSave", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WMS_StorageAreasSave(byte[] ds) {
            this.Invoke("WMS_StorageAreasSave", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_StorageAreasSelectData", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_StorageAreasSelectData(System.Guid goodsStorageAreasID) {
            object[] results = this.Invoke("WMS_StorageAreasSelectData", new object[] {
                        goodsStorageAreasID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_StorageAreasSelectShelf", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_StorageAreasSelectShelf(System.Guid goodsStorageAreasID, string columnNames) {
            object[] results = this.Invoke("WMS_StorageAreasSelectShelf", new object[] {
                        goodsStorageAreasID,
                        columnNames});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_StorageAreasSelectStorageAreas", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_StorageAreasSelectStorageAreas(string warehouseNo, string columnNames) {
            object[] results = this.Invoke("WMS_StorageAreasSelectStorageAreas", new object[] {
                        warehouseNo,
                        columnNames});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.wms-service.example/WMS_StorageAreasSelectStorageAreasDescription", RequestNamespace="http://www.wms-service.example/", ResponseNamespace="http://www.wms-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WMS_StorageAreasSelectStorageAreasDescription(System.Guid goodsStorageAreasID, string columnNames) {
            object[] results = this.Invoke("WMS_StorageAreasSelectStorageAreasDescription", new object[] {
                        goodsStorageAreasID,
                        columnNames});
            return ((byte[])(results[0]));
        }
        
    }
}
