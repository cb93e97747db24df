namespace Torvoza.Sorting.Agent.SortingService {
    
    public partial class RegentSorting {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdjustGoodsFlatDeleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AdjustGoodsFlatDeleteByID(string smartSortingID) {
            this.Invoke("AdjustGoodsFlatDeleteByID", new object[] {
                        smartSortingID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdjustGoodsFlatGetNewBillNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AdjustGoodsFlatGetNewBillNo() {
            object[] results = this.Invoke("AdjustGoodsFlatGetNewBillNo", new object[] {});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdjustGoodsFlatSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AdjustGoodsFlatSave(byte[] buffer, string userNo, byte[] informationBuffer) {
            this.Invoke("AdjustGoodsFlatSave", new object[] {
                        buffer,
                        userNo,
                        informationBuffer});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdjustGoodsFlatSaveSmartSorting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AdjustGoodsFlatSaveSmartSorting(byte[] buffer) {
            object[] results = this.Invoke("AdjustGoodsFlatSaveSmartSorting", new object[] {
                        buffer});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdjustGoodsFlatSelectAdjustData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AdjustGoodsFlatSelectAdjustData(byte[] warehouseBuffer, byte[] customerBuffer, byte[] goodsBuffer, System.DateTime beginDate, System.DateTime endDate) {
            object[] results = this.Invoke("AdjustGoodsFlatSelectAdjustData", new object[] {
                        warehouseBuffer,
                        customerBuffer,
                        goodsBuffer,
                        beginDate,
                        endDate});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdjustGoodsFlatSelectSmartSortingByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AdjustGoodsFlatSelectSmartSortingByID(string smartSortingID) {
            object[] results = this.Invoke("AdjustGoodsFlatSelectSmartSortingByID", new object[] {
                        smartSortingID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AdjustGoodsFlatSelectSmartSortingList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AdjustGoodsFlatSelectSmartSortingList(string userNo) {
            object[] results = this.Invoke("AdjustGoodsFlatSelectSmartSortingList", new object[] {
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallAction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CallAction(string action, string parameter) {
            object[] results = this.Invoke("CallAction", new object[] {
                        action,
                        parameter});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallActionZip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CallActionZip(string action, string parameter) {
            object[] results = this.Invoke("CallActionZip", new object[] {
                        action,
                        parameter});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PreAssignGoodsDeleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PreAssignGoodsDeleteByID(string arrivalID) {
            this.Invoke("PreAssignGoodsDeleteByID", new object[] {
                        arrivalID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PreAssignGoodsFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreAssignGoodsFind(byte[] findByte) {
            object[] results = this.Invoke("PreAssignGoodsFind", new object[] {
                        findByte});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PreAssignGoodsSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PreAssignGoodsSave(string arrivalID, string mode, byte[] detailBuffer) {
            this.Invoke("PreAssignGoodsSave", new object[] {
                        arrivalID,
                        mode,
                        detailBuffer});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PreAssignGoodsSaveForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PreAssignGoodsSaveForCustomerHorizontal(string arrivalID, string mode, byte[] detailBuffer, byte[] customerBuffer) {
            this.Invoke("PreAssignGoodsSaveForCustomerHorizontal", new object[] {
                        arrivalID,
                        mode,
                        detailBuffer,
                        customerBuffer});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PreAssignGoodsSelectData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreAssignGoodsSelectData(byte[] goodsBuffer, byte[] customerBuffer, string arrivalID) {
            object[] results = this.Invoke("PreAssignGoodsSelectData", new object[] {
                        goodsBuffer,
                        customerBuffer,
                        arrivalID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PreAssignGoodsSelectDataForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreAssignGoodsSelectDataForCustomerHorizontal(byte[] goodsBuffer, byte[] customerBuffer, string arrivalID) {
            object[] results = this.Invoke("PreAssignGoodsSelectDataForCustomerHorizontal", new object[] {
                        goodsBuffer,
                        customerBuffer,
                        arrivalID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PreAssignGoodsSelectGoodsListByArrival", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreAssignGoodsSelectGoodsListByArrival(string arrivalID) {
            object[] results = this.Invoke("PreAssignGoodsSelectGoodsListByArrival", new object[] {
                        arrivalID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PreAssignGoodsSelectInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreAssignGoodsSelectInformation(byte[] detailBuffer, byte[] informationBuffer, string arrivalID) {
            object[] results = this.Invoke("PreAssignGoodsSelectInformation", new object[] {
                        detailBuffer,
                        informationBuffer,
                        arrivalID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PreAssignGoodsSelectInformationForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PreAssignGoodsSelectInformationForCustomerHorizontal(byte[] detailBuffer, byte[] customerBuffer, byte[] informationBuffer, string arrivalID) {
            object[] results = this.Invoke("PreAssignGoodsSelectInformationForCustomerHorizontal", new object[] {
                        detailBuffer,
                        customerBuffer,
                        informationBuffer,
                        arrivalID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartOweSortingGetOweAndUsableStockData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ScalarSmartOweSortingGetOweAndUsableStockData(string warehouse_no, byte[] customerBuffer, byte[] goodsBuffer, byte[] findBuffer, string assignScalarID, string mode) {
            object[] results = this.Invoke("ScalarSmartOweSortingGetOweAndUsableStockData", new object[] {
                        warehouse_no,
                        customerBuffer,
                        goodsBuffer,
                        findBuffer,
                        assignScalarID,
                        mode});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartOweSortingSaveSmartSorting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ScalarSmartOweSortingSaveSmartSorting(byte[] buffer) {
            object[] results = this.Invoke("ScalarSmartOweSortingSaveSmartSorting", new object[] {
                        buffer});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontal(byte[] bufferSmartSorting, byte[] bufferCustomer) {
            object[] results = this.Invoke("ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontal", new object[] {
                        bufferSmartSorting,
                        bufferCustomer});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartOweSortingSelectSmartSortingList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ScalarSmartOweSortingSelectSmartSortingList(string userNo) {
            object[] results = this.Invoke("ScalarSmartOweSortingSelectSmartSortingList", new object[] {
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartOweSortingSelectSortingData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ScalarSmartOweSortingSelectSortingData(string warehouse_no, byte[] customerBuffer, byte[] goodsBuffer, byte[] findBuffer, byte[] informationBuffer, string assignScalarID, string mode) {
            object[] results = this.Invoke("ScalarSmartOweSortingSelectSortingData", new object[] {
                        warehouse_no,
                        customerBuffer,
                        goodsBuffer,
                        findBuffer,
                        informationBuffer,
                        assignScalarID,
                        mode});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartOweSortingSelectSortingDataForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ScalarSmartOweSortingSelectSortingDataForCustomerHorizontal(string warehouse_no, byte[] customerBuffer, byte[] goodsBuffer, byte[] findBuffer, byte[] informationBuffer, string assignScalarID, string mode) {
            object[] results = this.Invoke("ScalarSmartOweSortingSelectSortingDataForCustomerHorizontal", new object[] {
                        warehouse_no,
                        customerBuffer,
                        goodsBuffer,
                        findBuffer,
                        informationBuffer,
                        assignScalarID,
                        mode});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartSortingFindOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ScalarSmartSortingFindOrders(byte[] buffer) {
            object[] results = this.Invoke("ScalarSmartSortingFindOrders", new object[] {
                        buffer});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartSortingGetGoodsInformationBatchForCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ScalarSmartSortingGetGoodsInformationBatchForCustomer(string warehouse_no, byte[] informationBuffer, byte[] detailBuffer, string assignScalarID, string mode) {
            object[] results = this.Invoke("ScalarSmartSortingGetGoodsInformationBatchForCustomer", new object[] {
                        warehouse_no,
                        informationBuffer,
                        detailBuffer,
                        assignScalarID,
                        mode});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartSortingGetGoodsInformationBatchForCustomer2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ScalarSmartSortingGetGoodsInformationBatchForCustomer2(string warehouse_no, byte[] informationBuffer, byte[] detailBuffer, string assignScalarID, string mode, string registerKey) {
            object[] results = this.Invoke("ScalarSmartSortingGetGoodsInformationBatchForCustomer2", new object[] {
                        warehouse_no,
                        informationBuffer,
                        detailBuffer,
                        assignScalarID,
                        mode,
                        registerKey});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartSortingGetGoodsInformationBatchForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ScalarSmartSortingGetGoodsInformationBatchForCustomerHorizontal(byte[] informationBuffer, byte[] orderBuffer, byte[] detailBuffer, string warehouse_no, string assignScalarID, string mode) {
            object[] results = this.Invoke("ScalarSmartSortingGetGoodsInformationBatchForCustomerHorizontal", new object[] {
                        informationBuffer,
                        orderBuffer,
                        detailBuffer,
                        warehouse_no,
                        assignScalarID,
                        mode});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartSortingSaveSmartSorting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ScalarSmartSortingSaveSmartSorting(byte[] buffer) {
            object[] results = this.Invoke("ScalarSmartSortingSaveSmartSorting", new object[] {
                        buffer});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartSortingSaveSmartSortingForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ScalarSmartSortingSaveSmartSortingForCustomerHorizontal(byte[] bufferSmartSorting, byte[] bufferOrders) {
            object[] results = this.Invoke("ScalarSmartSortingSaveSmartSortingForCustomerHorizontal", new object[] {
                        bufferSmartSorting,
                        bufferOrders});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartSortingSelectSmartSortingList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ScalarSmartSortingSelectSmartSortingList(string userNo) {
            object[] results = this.Invoke("ScalarSmartSortingSelectSmartSortingList", new object[] {
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartSortingSelectSortingData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ScalarSmartSortingSelectSortingData(byte[] ordersBuffer, byte[] goodsBuffer) {
            object[] results = this.Invoke("ScalarSmartSortingSelectSortingData", new object[] {
                        ordersBuffer,
                        goodsBuffer});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ScalarSmartSortingSelectSortingDataForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ScalarSmartSortingSelectSortingDataForCustomerHorizontal(string warehouse_no, byte[] ordersBuffer, byte[] goodsBuffer, string assignScalarID, string mode) {
            object[] results = this.Invoke("ScalarSmartSortingSelectSortingDataForCustomerHorizontal", new object[] {
                        warehouse_no,
                        ordersBuffer,
                        goodsBuffer,
                        assignScalarID,
                        mode});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendCarManagerDeliveryAdviceSendCar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendCarManagerDeliveryAdviceSendCar(byte[] dsData) {
            this.Invoke("SendCarManagerDeliveryAdviceSendCar", new object[] {
                        dsData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendCarManagerFindByPageIndex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SendCarManagerFindByPageIndex(byte[] buffer, int pageIndex, int pageSize) {
            object[] results = this.Invoke("SendCarManagerFindByPageIndex", new object[] {
                        buffer,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendCarManagerFindCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendCarManagerFindCount(byte[] buffer) {
            object[] results = this.Invoke("SendCarManagerFindCount", new object[] {
                        buffer});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendCarManagerFindSendCarData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SendCarManagerFindSendCarData(byte[] dsFindCondition) {
            object[] results = this.Invoke("SendCarManagerFindSendCarData", new object[] {
                        dsFindCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendCarManagerGetPrintDataByList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SendCarManagerGetPrintDataByList(byte[] dsDeliveryAdvice) {
            object[] results = this.Invoke("SendCarManagerGetPrintDataByList", new object[] {
                        dsDeliveryAdvice});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartOweSortingDeleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SmartOweSortingDeleteByID(string smartSortingID) {
            this.Invoke("SmartOweSortingDeleteByID", new object[] {
                        smartSortingID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartOweSortingGetNewBillNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmartOweSortingGetNewBillNo() {
            object[] results = this.Invoke("SmartOweSortingGetNewBillNo", new object[] {});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartOweSortingGetOweAndUsableStockData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartOweSortingGetOweAndUsableStockData(string warehouse_no, byte[] array, byte[] buffer2, byte[] buffer3) {
            object[] results = this.Invoke("SmartOweSortingGetOweAndUsableStockData", new object[] {
                        warehouse_no,
                        array,
                        buffer2,
                        buffer3});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartOweSortingSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmartOweSortingSave(string warehouse_no, System.DateTime sortingDate, string type, byte[] buffer, string userNo, string manual_id, string remark) {
            object[] results = this.Invoke("SmartOweSortingSave", new object[] {
                        warehouse_no,
                        sortingDate,
                        type,
                        buffer,
                        userNo,
                        manual_id,
                        remark});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartOweSortingSaveForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmartOweSortingSaveForCustomerHorizontal(string warehouse_no, System.DateTime sortingDate, string type, byte[] buffer, byte[] buffer2, byte[] buffer3, string userNo, string manual_id, string remark) {
            object[] results = this.Invoke("SmartOweSortingSaveForCustomerHorizontal", new object[] {
                        warehouse_no,
                        sortingDate,
                        type,
                        buffer,
                        buffer2,
                        buffer3,
                        userNo,
                        manual_id,
                        remark});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartOweSortingSaveSmartSorting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmartOweSortingSaveSmartSorting(byte[] buffer) {
            object[] results = this.Invoke("SmartOweSortingSaveSmartSorting", new object[] {
                        buffer});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartOweSortingSaveSmartSortingForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmartOweSortingSaveSmartSortingForCustomerHorizontal(byte[] buffer2, byte[] buffer) {
            object[] results = this.Invoke("SmartOweSortingSaveSmartSortingForCustomerHorizontal", new object[] {
                        buffer2,
                        buffer});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartOweSortingSelectSmartSortingByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartOweSortingSelectSmartSortingByID(string smartSortingID) {
            object[] results = this.Invoke("SmartOweSortingSelectSmartSortingByID", new object[] {
                        smartSortingID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartOweSortingSelectSmartSortingList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartOweSortingSelectSmartSortingList(string userNo) {
            object[] results = this.Invoke("SmartOweSortingSelectSmartSortingList", new object[] {
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartOweSortingSelectSortingData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartOweSortingSelectSortingData(string warehouse_no, byte[] array, byte[] buffer2, byte[] buffer3, byte[] buffer4) {
            object[] results = this.Invoke("SmartOweSortingSelectSortingData", new object[] {
                        warehouse_no,
                        array,
                        buffer2,
                        buffer3,
                        buffer4});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartOweSortingSelectSortingDataEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartOweSortingSelectSortingDataEx(string warehouse_no, byte[] array, byte[] buffer2, byte[] buffer3, byte[] buffer4, string type) {
            object[] results = this.Invoke("SmartOweSortingSelectSortingDataEx", new object[] {
                        warehouse_no,
                        array,
                        buffer2,
                        buffer3,
                        buffer4,
                        type});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartOweSortingSelectSortingDataForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartOweSortingSelectSortingDataForCustomerHorizontal(string warehouse_no, byte[] array, byte[] buffer2, byte[] buffer3, byte[] buffer4) {
            object[] results = this.Invoke("SmartOweSortingSelectSortingDataForCustomerHorizontal", new object[] {
                        warehouse_no,
                        array,
                        buffer2,
                        buffer3,
                        buffer4});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartOweSortingSelectSortingDataForCustomerHorizontalEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartOweSortingSelectSortingDataForCustomerHorizontalEx(string warehouse_no, byte[] array, byte[] buffer2, byte[] buffer3, byte[] buffer4, string type) {
            object[] results = this.Invoke("SmartOweSortingSelectSortingDataForCustomerHorizontalEx", new object[] {
                        warehouse_no,
                        array,
                        buffer2,
                        buffer3,
                        buffer4,
                        type});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartPuSortingDeleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SmartPuSortingDeleteByID(string smartSortingID) {
            this.Invoke("SmartPuSortingDeleteByID", new object[] {
                        smartSortingID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartPuSortingGetGoodsInformationBatchForCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartPuSortingGetGoodsInformationBatchForCustomer(string warehouse_no, byte[] buffer) {
            object[] results = this.Invoke("SmartPuSortingGetGoodsInformationBatchForCustomer", new object[] {
                        warehouse_no,
                        buffer});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartPuSortingGetGoodsInformationBatchForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartPuSortingGetGoodsInformationBatchForCustomerHorizontal(byte[] buffer, string type) {
            object[] results = this.Invoke("SmartPuSortingGetGoodsInformationBatchForCustomerHorizontal", new object[] {
                        buffer,
                        type});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartPuSortingGetNewBillNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmartPuSortingGetNewBillNo() {
            object[] results = this.Invoke("SmartPuSortingGetNewBillNo", new object[] {});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartPuSortingSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartPuSortingSave(string warehouse_no, System.DateTime sortingDate, string type, byte[] buffer, string userNo, string manual_id, string remark) {
            object[] results = this.Invoke("SmartPuSortingSave", new object[] {
                        warehouse_no,
                        sortingDate,
                        type,
                        buffer,
                        userNo,
                        manual_id,
                        remark});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartPuSortingSaveForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartPuSortingSaveForCustomerHorizontal(string warehouse_no, System.DateTime sortingDate, string type, byte[] buffer, byte[] buffer2, byte[] buffer3, string userNo, string manual_id, string remark) {
            object[] results = this.Invoke("SmartPuSortingSaveForCustomerHorizontal", new object[] {
                        warehouse_no,
                        sortingDate,
                        type,
                        buffer,
                        buffer2,
                        buffer3,
                        userNo,
                        manual_id,
                        remark});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartPuSortingSaveSmartSorting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmartPuSortingSaveSmartSorting(byte[] buffer) {
            object[] results = this.Invoke("SmartPuSortingSaveSmartSorting", new object[] {
                        buffer});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartPuSortingSaveSmartSortingForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmartPuSortingSaveSmartSortingForCustomerHorizontal(byte[] buffer2, byte[] buffer) {
            object[] results = this.Invoke("SmartPuSortingSaveSmartSortingForCustomerHorizontal", new object[] {
                        buffer2,
                        buffer});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartPuSortingSelectSmartSortingByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartPuSortingSelectSmartSortingByID(string smartSortingID) {
            object[] results = this.Invoke("SmartPuSortingSelectSmartSortingByID", new object[] {
                        smartSortingID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartPuSortingSelectSmartSortingList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartPuSortingSelectSmartSortingList(string userNo) {
            object[] results = this.Invoke("SmartPuSortingSelectSmartSortingList", new object[] {
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartPuSortingSelectSortingData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartPuSortingSelectSortingData(byte[] buffer, string type, bool isOut, string warehouse_no) {
            object[] results = this.Invoke("SmartPuSortingSelectSortingData", new object[] {
                        buffer,
                        type,
                        isOut,
                        warehouse_no});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartPuSortingSelectSortingDataForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartPuSortingSelectSortingDataForCustomerHorizontal(string warehouse_no, byte[] buffer, bool isFilterEmptyStock) {
            object[] results = this.Invoke("SmartPuSortingSelectSortingDataForCustomerHorizontal", new object[] {
                        warehouse_no,
                        buffer,
                        isFilterEmptyStock});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingDeleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SmartSortingDeleteByID(string smartSortingID) {
            this.Invoke("SmartSortingDeleteByID", new object[] {
                        smartSortingID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingFindOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingFindOrders(byte[] buffer) {
            object[] results = this.Invoke("SmartSortingFindOrders", new object[] {
                        buffer});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingGetCreditInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingGetCreditInformation(string customer_id) {
            object[] results = this.Invoke("SmartSortingGetCreditInformation", new object[] {
                        customer_id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingGetCreditInformationByBatch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingGetCreditInformationByBatch(byte[] buffer) {
            object[] results = this.Invoke("SmartSortingGetCreditInformationByBatch", new object[] {
                        buffer});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingGetCreditInformationForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingGetCreditInformationForCustomerHorizontal(string customer_id) {
            object[] results = this.Invoke("SmartSortingGetCreditInformationForCustomerHorizontal", new object[] {
                        customer_id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingGetCreditInformationForMultipleCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingGetCreditInformationForMultipleCustomer(byte[] buffer) {
            object[] results = this.Invoke("SmartSortingGetCreditInformationForMultipleCustomer", new object[] {
                        buffer});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingGetCreditInformationForMultipleOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingGetCreditInformationForMultipleOrders(byte[] buffer) {
            object[] results = this.Invoke("SmartSortingGetCreditInformationForMultipleOrders", new object[] {
                        buffer});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingGetGoodsInformationBatchForCustomer2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingGetGoodsInformationBatchForCustomer2(string warehouse_no, byte[] buffer, byte[] buffer2, string registerKey, byte[] buffer3) {
            object[] results = this.Invoke("SmartSortingGetGoodsInformationBatchForCustomer2", new object[] {
                        warehouse_no,
                        buffer,
                        buffer2,
                        registerKey,
                        buffer3});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingGetGoodsInformationBatchForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingGetGoodsInformationBatchForCustomerHorizontal(byte[] buffer, byte[] buffer2, byte[] buffer3) {
            object[] results = this.Invoke("SmartSortingGetGoodsInformationBatchForCustomerHorizontal", new object[] {
                        buffer,
                        buffer2,
                        buffer3});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingGetGoodsInformationBatchForCustomerHorizontal2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingGetGoodsInformationBatchForCustomerHorizontal2(byte[] buffer, byte[] buffer2, byte[] buffer3, byte[] buffer4) {
            object[] results = this.Invoke("SmartSortingGetGoodsInformationBatchForCustomerHorizontal2", new object[] {
                        buffer,
                        buffer2,
                        buffer3,
                        buffer4});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingGetGoodsInformationForCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingGetGoodsInformationForCustomer(byte[] buffer, string orderId, string warehouse_no, string customer_id, string goods_No, string colorId, string goodsLong) {
            object[] results = this.Invoke("SmartSortingGetGoodsInformationForCustomer", new object[] {
                        buffer,
                        orderId,
                        warehouse_no,
                        customer_id,
                        goods_No,
                        colorId,
                        goodsLong});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingGetGoodsInformationForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingGetGoodsInformationForCustomerHorizontal(byte[] buffer, byte[] buffer2, string goods_No, string colorId, string goodsLong, string size) {
            object[] results = this.Invoke("SmartSortingGetGoodsInformationForCustomerHorizontal", new object[] {
                        buffer,
                        buffer2,
                        goods_No,
                        colorId,
                        goodsLong,
                        size});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingGetNewBillNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmartSortingGetNewBillNo() {
            object[] results = this.Invoke("SmartSortingGetNewBillNo", new object[] {});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmartSortingSave(string warehouse_no, System.DateTime sortingDate, byte[] buffer, string userNo, string manual_id, string remark) {
            object[] results = this.Invoke("SmartSortingSave", new object[] {
                        warehouse_no,
                        sortingDate,
                        buffer,
                        userNo,
                        manual_id,
                        remark});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingSaveForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmartSortingSaveForCustomerHorizontal(string warehouse_no, System.DateTime sortingDate, byte[] buffer, byte[] buffer2, string userNo, string manual_id, string remark) {
            object[] results = this.Invoke("SmartSortingSaveForCustomerHorizontal", new object[] {
                        warehouse_no,
                        sortingDate,
                        buffer,
                        buffer2,
                        userNo,
                        manual_id,
                        remark});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingSaveSmartSorting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmartSortingSaveSmartSorting(byte[] buffer) {
            object[] results = this.Invoke("SmartSortingSaveSmartSorting", new object[] {
                        buffer});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingSaveSmartSortingForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SmartSortingSaveSmartSortingForCustomerHorizontal(byte[] buffer2, byte[] buffer) {
            object[] results = this.Invoke("SmartSortingSaveSmartSortingForCustomerHorizontal", new object[] {
                        buffer2,
                        buffer});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingSelectSmartSortingByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingSelectSmartSortingByID(string smartSortingID) {
            object[] results = this.Invoke("SmartSortingSelectSmartSortingByID", new object[] {
                        smartSortingID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingSelectSmartSortingList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingSelectSmartSortingList(string userNo) {
            object[] results = this.Invoke("SmartSortingSelectSmartSortingList", new object[] {
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingSelectSortingData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingSelectSortingData(string warehouse_no, byte[] array, byte[] buffer2) {
            object[] results = this.Invoke("SmartSortingSelectSortingData", new object[] {
                        warehouse_no,
                        array,
                        buffer2});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmartSortingSelectSortingDataForCustomerHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SmartSortingSelectSortingDataForCustomerHorizontal(string warehouse_no, byte[] array, byte[] buffer2, string registerKey) {
            object[] results = this.Invoke("SmartSortingSelectSortingDataForCustomerHorizontal", new object[] {
                        warehouse_no,
                        array,
                        buffer2,
                        registerKey});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingByPartRulesDetailSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SortingByPartRulesDetailSave(byte[] data, string userNo) {
            this.Invoke("SortingByPartRulesDetailSave", new object[] {
                        data,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingByPartRulesDetailSelectAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingByPartRulesDetailSelectAll() {
            object[] results = this.Invoke("SortingByPartRulesDetailSelectAll", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingCheckExistGoodsOfSorting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SortingCheckExistGoodsOfSorting(string sortingID, string goods_no) {
            object[] results = this.Invoke("SortingCheckExistGoodsOfSorting", new object[] {
                        sortingID,
                        goods_no});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingDeleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SortingDeleteByID(string sortingID, string userNo) {
            object[] results = this.Invoke("SortingDeleteByID", new object[] {
                        sortingID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingExportBarcodeDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingExportBarcodeDetail(byte[] data, string customer_id) {
            object[] results = this.Invoke("SortingExportBarcodeDetail", new object[] {
                        data,
                        customer_id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingFind(byte[] dsFindCondition) {
            object[] results = this.Invoke("SortingFind", new object[] {
                        dsFindCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingFindByPageIndex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingFindByPageIndex(byte[] compressData, int pageIndex, int pageSize) {
            object[] results = this.Invoke("SortingFindByPageIndex", new object[] {
                        compressData,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingFindCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SortingFindCount(byte[] data) {
            object[] results = this.Invoke("SortingFindCount", new object[] {
                        data});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingGetBalanceAmount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingGetBalanceAmount(string customer_ID, System.DateTime date) {
            object[] results = this.Invoke("SortingGetBalanceAmount", new object[] {
                        customer_ID,
                        date});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingGetDisplayAbilityAnalysis", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingGetDisplayAbilityAnalysis(string customer_id, byte[] dsDataZip) {
            object[] results = this.Invoke("SortingGetDisplayAbilityAnalysis", new object[] {
                        customer_id,
                        dsDataZip});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingGetFuturesNotFinishTotal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingGetFuturesNotFinishTotal(string goods_no, string sortingId) {
            object[] results = this.Invoke("SortingGetFuturesNotFinishTotal", new object[] {
                        goods_no,
                        sortingId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingGetGoodsStructAnalysis", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingGetGoodsStructAnalysis(string customer_id, byte[] dsDataZip) {
            object[] results = this.Invoke("SortingGetGoodsStructAnalysis", new object[] {
                        customer_id,
                        dsDataZip});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingGetPrintDataByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingGetPrintDataByID(string sortingID) {
            object[] results = this.Invoke("SortingGetPrintDataByID", new object[] {
                        sortingID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingGetSaleStockBi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingGetSaleStockBi(string customer_ID, string goods_No) {
            object[] results = this.Invoke("SortingGetSaleStockBi", new object[] {
                        customer_ID,
                        goods_No});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingGetSortingNotOut", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingGetSortingNotOut(string goods_no) {
            object[] results = this.Invoke("SortingGetSortingNotOut", new object[] {
                        goods_no});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingGetStockForWay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingGetStockForWay(string warehouse_no, string goods_no) {
            object[] results = this.Invoke("SortingGetStockForWay", new object[] {
                        warehouse_no,
                        goods_no});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingGetSubscriptionBalance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal SortingGetSubscriptionBalance(string customer_ID, System.DateTime endDate) {
            object[] results = this.Invoke("SortingGetSubscriptionBalance", new object[] {
                        customer_ID,
                        endDate});
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingGetWareOutBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingGetWareOutBill(string customer_id, string goods_no) {
            object[] results = this.Invoke("SortingGetWareOutBill", new object[] {
                        customer_id,
                        goods_no});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingGetWareOutBillColor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingGetWareOutBillColor(string customer_id, string goods_no) {
            object[] results = this.Invoke("SortingGetWareOutBillColor", new object[] {
                        customer_id,
                        goods_no});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingPickingFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingPickingFind(byte[] data) {
            object[] results = this.Invoke("SortingPickingFind", new object[] {
                        data});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingPickingSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SortingPickingSave(byte[] data) {
            this.Invoke("SortingPickingSave", new object[] {
                        data});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingPost", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SortingPost(string sortingID, string userNo) {
            object[] results = this.Invoke("SortingPost", new object[] {
                        sortingID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingRulesDetailSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SortingRulesDetailSave(byte[] data, string userNo) {
            this.Invoke("SortingRulesDetailSave", new object[] {
                        data,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingRulesDetailSelectAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingRulesDetailSelectAll() {
            object[] results = this.Invoke("SortingRulesDetailSelectAll", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SortingSave(byte[] ds, bool isModify, string sortingID, string userNo, bool isCompareOrderOwe, out byte[] compareBytes) {
            object[] results = this.Invoke("SortingSave", new object[] {
                        ds,
                        isModify,
                        sortingID,
                        userNo,
                        isCompareOrderOwe});
            compareBytes = ((byte[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingSaveSortingAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SortingSaveSortingAddress(string sortingId, byte[] data) {
            this.Invoke("SortingSaveSortingAddress", new object[] {
                        sortingId,
                        data});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingSelectByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingSelectByID(string sortingID) {
            object[] results = this.Invoke("SortingSelectByID", new object[] {
                        sortingID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingSelectForDelivery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingSelectForDelivery(string warehouse_No, string customer_ID) {
            object[] results = this.Invoke("SortingSelectForDelivery", new object[] {
                        warehouse_No,
                        customer_ID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingSelectOrderData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingSelectOrderData(string orderID, string userNo) {
            object[] results = this.Invoke("SortingSelectOrderData", new object[] {
                        orderID,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingSelectOrderOweData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingSelectOrderOweData(string userNo, string customer_ID, byte[] dsGoodsZip, string orderID, string orderType, bool showPrice) {
            object[] results = this.Invoke("SortingSelectOrderOweData", new object[] {
                        userNo,
                        customer_ID,
                        dsGoodsZip,
                        orderID,
                        orderType,
                        showPrice});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingSelectPrintDataByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingSelectPrintDataByID(string sortingID) {
            object[] results = this.Invoke("SortingSelectPrintDataByID", new object[] {
                        sortingID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingSelectReceivableData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingSelectReceivableData(string customer_ID, System.DateTime date, string sortingID) {
            object[] results = this.Invoke("SortingSelectReceivableData", new object[] {
                        customer_ID,
                        date,
                        sortingID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingSelectReceivableDataEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingSelectReceivableDataEx(string customer_ID, System.DateTime date, string sortingID) {
            object[] results = this.Invoke("SortingSelectReceivableDataEx", new object[] {
                        customer_ID,
                        date,
                        sortingID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortingSelectSortingAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortingSelectSortingAddress(string sortingId) {
            object[] results = this.Invoke("SortingSelectSortingAddress", new object[] {
                        sortingId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortToDistributeByCustGetDataFrame", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SortToDistributeByCustGetDataFrame(System.Data.DataTable dtCust, System.Data.DataTable dtGoods) {
            object[] results = this.Invoke("SortToDistributeByCustGetDataFrame", new object[] {
                        dtCust,
                        dtGoods});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortToDistributeByCustGetDataFrame2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SortToDistributeByCustGetDataFrame2(System.Data.DataTable dtCust, System.Data.DataTable dtGoods, string priceType) {
            object[] results = this.Invoke("SortToDistributeByCustGetDataFrame2", new object[] {
                        dtCust,
                        dtGoods,
                        priceType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortToDistributeByCustGetDataFrame3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SortToDistributeByCustGetDataFrame3(System.Data.DataTable dtCust, System.Data.DataTable dtGoods, string priceType, System.Data.DataSet dsCondition) {
            object[] results = this.Invoke("SortToDistributeByCustGetDataFrame3", new object[] {
                        dtCust,
                        dtGoods,
                        priceType,
                        dsCondition});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortToDistributeByCustGetOrdersNotFinishDataByCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SortToDistributeByCustGetOrdersNotFinishDataByCustomer(System.Data.DataTable dtCust, System.Data.DataTable dtGoods) {
            object[] results = this.Invoke("SortToDistributeByCustGetOrdersNotFinishDataByCustomer", new object[] {
                        dtCust,
                        dtGoods});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortToDistributeByCustSaveToOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SortToDistributeByCustSaveToOrders(System.Data.DataSet dsBillData, string userNo) {
            object[] results = this.Invoke("SortToDistributeByCustSaveToOrders", new object[] {
                        dsBillData,
                        userNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortToDistributeByCustSaveToSorting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SortToDistributeByCustSaveToSorting(System.Data.DataSet dsBillData, string userNo) {
            object[] results = this.Invoke("SortToDistributeByCustSaveToSorting", new object[] {
                        dsBillData,
                        userNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortToDistributeGetGoodsInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SortToDistributeGetGoodsInformation(string userNo, string warehouseNo, byte[] goodsZip, byte[] custZip, System.DateTime deSalesBegin, System.DateTime deSalesEnd) {
            object[] results = this.Invoke("SortToDistributeGetGoodsInformation", new object[] {
                        userNo,
                        warehouseNo,
                        goodsZip,
                        custZip,
                        deSalesBegin,
                        deSalesEnd});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SortToDistributeGetSortingRulesDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SortToDistributeGetSortingRulesDetail(byte[] dsCust, byte[] dsGoods) {
            object[] results = this.Invoke("SortToDistributeGetSortingRulesDetail", new object[] {
                        dsCust,
                        dsGoods});
            return ((System.Data.DataTable)(results[0]));
        }
        
    }
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    public partial class RegentSorting {
        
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
    }
}
