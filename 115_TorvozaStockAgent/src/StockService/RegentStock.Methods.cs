namespace Torvoza.Stock.Agent.StockService {
    
    public partial class RegentStock {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarDeleteAssignScalarByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AssignScalarDeleteAssignScalarByID(string assignScalarID) {
            object[] results = this.Invoke("AssignScalarDeleteAssignScalarByID", new object[] {
                        assignScalarID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarFind(byte[] compressDs) {
            object[] results = this.Invoke("AssignScalarFind", new object[] {
                        compressDs});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarFindByPageIndex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarFindByPageIndex(byte[] dsByte, int pageIndex, int pageSize) {
            object[] results = this.Invoke("AssignScalarFindByPageIndex", new object[] {
                        dsByte,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarFindCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AssignScalarFindCount(byte[] dsbyte) {
            object[] results = this.Invoke("AssignScalarFindCount", new object[] {
                        dsbyte});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarGetAssignScalarChange", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarGetAssignScalarChange(string assignScalarID) {
            object[] results = this.Invoke("AssignScalarGetAssignScalarChange", new object[] {
                        assignScalarID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarGetAssignScalarData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarGetAssignScalarData(string assignScalarID) {
            object[] results = this.Invoke("AssignScalarGetAssignScalarData", new object[] {
                        assignScalarID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarGetAssignScalarDelivery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarGetAssignScalarDelivery(string assignScalarID) {
            object[] results = this.Invoke("AssignScalarGetAssignScalarDelivery", new object[] {
                        assignScalarID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarGetAssignScalarID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AssignScalarGetAssignScalarID(string warehouse_no, string customer_id, string mode) {
            object[] results = this.Invoke("AssignScalarGetAssignScalarID", new object[] {
                        warehouse_no,
                        customer_id,
                        mode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarGetAssignScalarInformation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarGetAssignScalarInformation(string warehouse_no, string assignScalarID, byte[] dsDataByte) {
            object[] results = this.Invoke("AssignScalarGetAssignScalarInformation", new object[] {
                        warehouse_no,
                        assignScalarID,
                        dsDataByte});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarGetAssignScalarSorting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarGetAssignScalarSorting(string assignScalarID) {
            object[] results = this.Invoke("AssignScalarGetAssignScalarSorting", new object[] {
                        assignScalarID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarGetCanAssignScalarData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarGetCanAssignScalarData(string warehouse_no, byte[] dsFilterByte) {
            object[] results = this.Invoke("AssignScalarGetCanAssignScalarData", new object[] {
                        warehouse_no,
                        dsFilterByte});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarGetCanAssignScalarDataByGoods", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarGetCanAssignScalarDataByGoods(string warehouse_no, string goods_No, string sortingId, string applyOutID, string puRenoticeID) {
            object[] results = this.Invoke("AssignScalarGetCanAssignScalarDataByGoods", new object[] {
                        warehouse_no,
                        goods_No,
                        sortingId,
                        applyOutID,
                        puRenoticeID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarGetCanAssignScalarDataByGoodsEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarGetCanAssignScalarDataByGoodsEx(string warehouse_no, byte[] goodsByte, string sortingId, string applyOutID, string puRenoticeID) {
            object[] results = this.Invoke("AssignScalarGetCanAssignScalarDataByGoodsEx", new object[] {
                        warehouse_no,
                        goodsByte,
                        sortingId,
                        applyOutID,
                        puRenoticeID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarGetCanAssignScalarDataEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarGetCanAssignScalarDataEx(string warehouse_no, byte[] dsFilterByte, string sortingId, string applyOutID, string puRenoticeID) {
            object[] results = this.Invoke("AssignScalarGetCanAssignScalarDataEx", new object[] {
                        warehouse_no,
                        dsFilterByte,
                        sortingId,
                        applyOutID,
                        puRenoticeID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarGetUsableStockForScalar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarGetUsableStockForScalar(string warehouse_no, string customer_id, string mode, string goods_no, string sortingId) {
            object[] results = this.Invoke("AssignScalarGetUsableStockForScalar", new object[] {
                        warehouse_no,
                        customer_id,
                        mode,
                        goods_no,
                        sortingId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarGetUsableStockForScalar2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarGetUsableStockForScalar2(string warehouse_no, string customer_id, string mode, string goods_no, string sortingId, string registerKey) {
            object[] results = this.Invoke("AssignScalarGetUsableStockForScalar2", new object[] {
                        warehouse_no,
                        customer_id,
                        mode,
                        goods_no,
                        sortingId,
                        registerKey});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarGetUsableStockForScalarEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarGetUsableStockForScalarEx(string warehouse_no, string customer_id, string mode, byte[] dsGoodsByte, string sortingId) {
            object[] results = this.Invoke("AssignScalarGetUsableStockForScalarEx", new object[] {
                        warehouse_no,
                        customer_id,
                        mode,
                        dsGoodsByte,
                        sortingId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarGetUsableStockForScalarEx2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarGetUsableStockForScalarEx2(string warehouse_no, string customer_id, string mode, byte[] dsGoodsByte, string sortingId, string registerKey) {
            object[] results = this.Invoke("AssignScalarGetUsableStockForScalarEx2", new object[] {
                        warehouse_no,
                        customer_id,
                        mode,
                        dsGoodsByte,
                        sortingId,
                        registerKey});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarIsExistAssignScalarReference", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AssignScalarIsExistAssignScalarReference(string assignScalarID) {
            object[] results = this.Invoke("AssignScalarIsExistAssignScalarReference", new object[] {
                        assignScalarID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarOccupyStockDelete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignScalarOccupyStockDelete(string registerKey) {
            this.Invoke("AssignScalarOccupyStockDelete", new object[] {
                        registerKey});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarOccupyStockDeleteEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignScalarOccupyStockDeleteEx(string registerKey, string goods_no) {
            this.Invoke("AssignScalarOccupyStockDeleteEx", new object[] {
                        registerKey,
                        goods_no});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarOccupyStockSaveSortingOccupyByFieldName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignScalarOccupyStockSaveSortingOccupyByFieldName(string registerKey, string warehouse_no, string billID, string assignScalarID, string goods_no, string colorid, string @long, string fieldName, int quantity) {
            this.Invoke("AssignScalarOccupyStockSaveSortingOccupyByFieldName", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        assignScalarID,
                        goods_no,
                        colorid,
                        @long,
                        fieldName,
                        quantity});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarOccupyStockSaveSortingOccupyByHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignScalarOccupyStockSaveSortingOccupyByHorizontal(string registerKey, string warehouse_no, string billID, string assignScalarID, byte[] compressDs) {
            this.Invoke("AssignScalarOccupyStockSaveSortingOccupyByHorizontal", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        assignScalarID,
                        compressDs});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarOccupyStockSaveSortingOccupyByHorizontalEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignScalarOccupyStockSaveSortingOccupyByHorizontalEx(string registerKey, string warehouse_no, string billID, string assignScalarID, string goods_no, byte[] compressDs) {
            this.Invoke("AssignScalarOccupyStockSaveSortingOccupyByHorizontalEx", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        assignScalarID,
                        goods_no,
                        compressDs});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarOccupyStockSaveSortingOccupyBySize", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignScalarOccupyStockSaveSortingOccupyBySize(string registerKey, string warehouse_no, string billID, string assignScalarID, string goods_no, string colorid, string @long, string size, int quantity) {
            this.Invoke("AssignScalarOccupyStockSaveSortingOccupyBySize", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        assignScalarID,
                        goods_no,
                        colorid,
                        @long,
                        size,
                        quantity});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarOccupyStockSaveSortingOccupyByVertical", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignScalarOccupyStockSaveSortingOccupyByVertical(string registerKey, string warehouse_no, string billID, string assignScalarID, byte[] compressDs) {
            this.Invoke("AssignScalarOccupyStockSaveSortingOccupyByVertical", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        assignScalarID,
                        compressDs});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarOccupyStockSaveSortingOccupyByVerticalEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignScalarOccupyStockSaveSortingOccupyByVerticalEx(string registerKey, string warehouse_no, string billID, string assignScalarID, string goods_no, byte[] compressDs) {
            this.Invoke("AssignScalarOccupyStockSaveSortingOccupyByVerticalEx", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        assignScalarID,
                        goods_no,
                        compressDs});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarSaveAssignScalar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignScalarSaveAssignScalar(byte[] compressDs) {
            this.Invoke("AssignScalarSaveAssignScalar", new object[] {
                        compressDs});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarSaveAssignScalarData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignScalarSaveAssignScalarData(byte[] compressDs, string userNo) {
            this.Invoke("AssignScalarSaveAssignScalarData", new object[] {
                        compressDs,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarSaveAssignScalarDataEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignScalarSaveAssignScalarDataEx(byte[] compressDs, string userNo, System.DateTime date) {
            this.Invoke("AssignScalarSaveAssignScalarDataEx", new object[] {
                        compressDs,
                        userNo,
                        date});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarSaveCustomerAssignScalar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignScalarSaveCustomerAssignScalar(byte[] compressDs) {
            this.Invoke("AssignScalarSaveCustomerAssignScalar", new object[] {
                        compressDs});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarSelectAssignScalarData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarSelectAssignScalarData(string warehouse_no, byte[] dsGoodsByte, byte[] dsScalarByte) {
            object[] results = this.Invoke("AssignScalarSelectAssignScalarData", new object[] {
                        warehouse_no,
                        dsGoodsByte,
                        dsScalarByte});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarSelectAssignScalarInformationData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarSelectAssignScalarInformationData(string warehouse_no, byte[] dsDataByte, byte[] dsScalarByte) {
            object[] results = this.Invoke("AssignScalarSelectAssignScalarInformationData", new object[] {
                        warehouse_no,
                        dsDataByte,
                        dsScalarByte});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarSelectCustomerAssignScalarByBatch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarSelectCustomerAssignScalarByBatch(byte[] compDsCustomer) {
            object[] results = this.Invoke("AssignScalarSelectCustomerAssignScalarByBatch", new object[] {
                        compDsCustomer});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AssignScalarSelectCustomerAssignScalarByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] AssignScalarSelectCustomerAssignScalarByID(string customer_id) {
            object[] results = this.Invoke("AssignScalarSelectCustomerAssignScalarByID", new object[] {
                        customer_id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BalanceFindByPageIndex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BalanceFindByPageIndex(int type, byte[] dsByte, int pageIndex, int pageSize) {
            object[] results = this.Invoke("BalanceFindByPageIndex", new object[] {
                        type,
                        dsByte,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BalanceFindCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BalanceFindCount(byte[] dsbyte, int type) {
            object[] results = this.Invoke("BalanceFindCount", new object[] {
                        dsbyte,
                        type});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BalanceFindEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BalanceFindEx(byte[] dsFindCondition, int type) {
            object[] results = this.Invoke("BalanceFindEx", new object[] {
                        dsFindCondition,
                        type});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BalanceGetPrintSizeVerticalDataByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BalanceGetPrintSizeVerticalDataByID(string balanceID) {
            object[] results = this.Invoke("BalanceGetPrintSizeVerticalDataByID", new object[] {
                        balanceID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BalanceJiZhangShopBalance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BalanceJiZhangShopBalance(string billId, string jzUser, bool jz) {
            this.Invoke("BalanceJiZhangShopBalance", new object[] {
                        billId,
                        jzUser,
                        jz});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BalancePost", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BalancePost(string balanceID, string userNo, int type) {
            object[] results = this.Invoke("BalancePost", new object[] {
                        balanceID,
                        userNo,
                        type});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BalanceSelectGoodsLabelDataByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] BalanceSelectGoodsLabelDataByID(string id) {
            object[] results = this.Invoke("BalanceSelectGoodsLabelDataByID", new object[] {
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallAction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CallAction(string action, string pm) {
            object[] results = this.Invoke("CallAction", new object[] {
                        action,
                        pm});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallActionZip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CallActionZip(string action, string pm) {
            object[] results = this.Invoke("CallActionZip", new object[] {
                        action,
                        pm});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteHStockByCustomerForWay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteHStockByCustomerForWay(string customer_ID, System.DateTime date) {
            this.Invoke("DeleteHStockByCustomerForWay", new object[] {
                        customer_ID,
                        date});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteHStockByWarehouseForWay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteHStockByWarehouseForWay(string warehouse_No, System.DateTime date) {
            this.Invoke("DeleteHStockByWarehouseForWay", new object[] {
                        warehouse_No,
                        date});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeliveryStockWorkCheckBillBuildBoxFlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeliveryStockWorkCheckBillBuildBoxFlag(string billType, string billId) {
            object[] results = this.Invoke("DeliveryStockWorkCheckBillBuildBoxFlag", new object[] {
                        billType,
                        billId});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeliveryStockWorkCompleteBill2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeliveryStockWorkCompleteBill2(byte[] boxesbyte, byte[] billbyte) {
            this.Invoke("DeliveryStockWorkCompleteBill2", new object[] {
                        boxesbyte,
                        billbyte});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeliveryStockWorkDeleteBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeliveryStockWorkDeleteBill(string billType, string billID) {
            object[] results = this.Invoke("DeliveryStockWorkDeleteBill", new object[] {
                        billType,
                        billID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeliveryStockWorkDeleteBillEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeliveryStockWorkDeleteBillEx(string billType, string billID, string boxNo) {
            object[] results = this.Invoke("DeliveryStockWorkDeleteBillEx", new object[] {
                        billType,
                        billID,
                        boxNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeliveryStockWorkFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] DeliveryStockWorkFind(byte[] dsbyte) {
            object[] results = this.Invoke("DeliveryStockWorkFind", new object[] {
                        dsbyte});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeliveryStockWorkFindByPageIndex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] DeliveryStockWorkFindByPageIndex(byte[] dsByte, int pageIndex, int pageSize) {
            object[] results = this.Invoke("DeliveryStockWorkFindByPageIndex", new object[] {
                        dsByte,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeliveryStockWorkFindCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeliveryStockWorkFindCount(byte[] dsbyte) {
            object[] results = this.Invoke("DeliveryStockWorkFindCount", new object[] {
                        dsbyte});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeliveryStockWorkIsBillComplete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeliveryStockWorkIsBillComplete(string billType, string billID) {
            object[] results = this.Invoke("DeliveryStockWorkIsBillComplete", new object[] {
                        billType,
                        billID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeliveryStockWorkSelectDataByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] DeliveryStockWorkSelectDataByID(string billType, string billID) {
            object[] results = this.Invoke("DeliveryStockWorkSelectDataByID", new object[] {
                        billType,
                        billID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeliveryStockWorkSelectReferenceNotifyBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] DeliveryStockWorkSelectReferenceNotifyBill(string billType, string notifyBillID) {
            object[] results = this.Invoke("DeliveryStockWorkSelectReferenceNotifyBill", new object[] {
                        billType,
                        notifyBillID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeliveryStockWorkUpdateBuildBoxFlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeliveryStockWorkUpdateBuildBoxFlag(string billType, string billId, bool isBuildBoxFlag, byte[] boxesbyte) {
            this.Invoke("DeliveryStockWorkUpdateBuildBoxFlag", new object[] {
                        billType,
                        billId,
                        isBuildBoxFlag,
                        boxesbyte});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeliveryStockWorkUpdateFlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeliveryStockWorkUpdateFlag(string billType, string billId, bool isFlag, byte[] boxesbyte) {
            this.Invoke("DeliveryStockWorkUpdateFlag", new object[] {
                        billType,
                        billId,
                        isFlag,
                        boxesbyte});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBillBoxNoStringBatch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBillBoxNoStringBatch(byte[] boxesbyte) {
            object[] results = this.Invoke("GetBillBoxNoStringBatch", new object[] {
                        boxesbyte});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetCustomerStock(byte[] bCust, byte[] bGoods) {
            object[] results = this.Invoke("GetCustomerStock", new object[] {
                        bCust,
                        bGoods});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerStockByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetCustomerStockByID(string customer_id, byte[] bGoods) {
            object[] results = this.Invoke("GetCustomerStockByID", new object[] {
                        customer_id,
                        bGoods});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerStockByUserNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetCustomerStockByUserNo(string userNo, bool isAgent, string goods_No, byte[] bGoods) {
            object[] results = this.Invoke("GetCustomerStockByUserNo", new object[] {
                        userNo,
                        isAgent,
                        goods_No,
                        bGoods});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHStockDateListByCustomerForWay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHStockDateListByCustomerForWay(string customer_ID) {
            object[] results = this.Invoke("GetHStockDateListByCustomerForWay", new object[] {
                        customer_ID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHStockDateListByWarehouseForWay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHStockDateListByWarehouseForWay(string warehouse_No) {
            object[] results = this.Invoke("GetHStockDateListByWarehouseForWay", new object[] {
                        warehouse_No});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHStockMaxDateByCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetHStockMaxDateByCustomer(string customer_ID) {
            object[] results = this.Invoke("GetHStockMaxDateByCustomer", new object[] {
                        customer_ID});
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHStockMaxDateByWarehouse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetHStockMaxDateByWarehouse(string warehouse_No) {
            object[] results = this.Invoke("GetHStockMaxDateByWarehouse", new object[] {
                        warehouse_No});
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNegativeCStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetNegativeCStock(string customer_ID) {
            object[] results = this.Invoke("GetNegativeCStock", new object[] {
                        customer_ID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUnPostedBillByCustomerStockForWay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetUnPostedBillByCustomerStockForWay(byte[] dsCustomer, System.DateTime date) {
            object[] results = this.Invoke("GetUnPostedBillByCustomerStockForWay", new object[] {
                        dsCustomer,
                        date});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUnPostedBillByWarehouseStockForWay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetUnPostedBillByWarehouseStockForWay(byte[] dsWarehouse, System.DateTime date) {
            object[] results = this.Invoke("GetUnPostedBillByWarehouseStockForWay", new object[] {
                        dsWarehouse,
                        date});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWarehouseStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetWarehouseStock(string warehouse_No, byte[] bGoods) {
            object[] results = this.Invoke("GetWarehouseStock", new object[] {
                        warehouse_No,
                        bGoods});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWarehouseStockByUserNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetWarehouseStockByUserNo(string userNo, bool isAgent, string goods_No, byte[] bGoods) {
            object[] results = this.Invoke("GetWarehouseStockByUserNo", new object[] {
                        userNo,
                        isAgent,
                        goods_No,
                        bGoods});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HCStockIsExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HCStockIsExists(string customer_ID, System.DateTime date) {
            object[] results = this.Invoke("HCStockIsExists", new object[] {
                        customer_ID,
                        date});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HStockIsExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HStockIsExists(string warehouse_No, System.DateTime date) {
            object[] results = this.Invoke("HStockIsExists", new object[] {
                        warehouse_No,
                        date});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MathodRoutingDeleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MathodRoutingDeleteByID(int routingId, string pdStockID, string userNo) {
            object[] results = this.Invoke("MathodRoutingDeleteByID", new object[] {
                        routingId,
                        pdStockID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MathodRoutingFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] MathodRoutingFind(int routingId, byte[] bytes) {
            object[] results = this.Invoke("MathodRoutingFind", new object[] {
                        routingId,
                        bytes});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MathodRoutingGetPrintDataByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] MathodRoutingGetPrintDataByID(int routingId, string pdStockID) {
            object[] results = this.Invoke("MathodRoutingGetPrintDataByID", new object[] {
                        routingId,
                        pdStockID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MathodRoutingPost", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MathodRoutingPost(int routingId, string pdStockID, string userNo) {
            object[] results = this.Invoke("MathodRoutingPost", new object[] {
                        routingId,
                        pdStockID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MathodRoutingSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MathodRoutingSave(int routingId, byte[] bytes, bool isModify, string pdStockID, string userNo) {
            object[] results = this.Invoke("MathodRoutingSave", new object[] {
                        routingId,
                        bytes,
                        isModify,
                        pdStockID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MathodRoutingSelectByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] MathodRoutingSelectByID(int routingId, string pdStockID) {
            object[] results = this.Invoke("MathodRoutingSelectByID", new object[] {
                        routingId,
                        pdStockID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OccupyStockDelete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OccupyStockDelete(string registerKey) {
            this.Invoke("OccupyStockDelete", new object[] {
                        registerKey});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OccupyStockDeleteEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OccupyStockDeleteEx(string registerKey, string goods_no) {
            this.Invoke("OccupyStockDeleteEx", new object[] {
                        registerKey,
                        goods_no});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OccupyStockFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] OccupyStockFind(byte[] dsbyte) {
            object[] results = this.Invoke("OccupyStockFind", new object[] {
                        dsbyte});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OccupyStockSaveSortingOccupyByFieldName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OccupyStockSaveSortingOccupyByFieldName(string registerKey, string warehouse_no, string billID, string goods_no, string colorid, string @long, string fieldName, int quantity) {
            this.Invoke("OccupyStockSaveSortingOccupyByFieldName", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        goods_no,
                        colorid,
                        @long,
                        fieldName,
                        quantity});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OccupyStockSaveSortingOccupyByFieldNameEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OccupyStockSaveSortingOccupyByFieldNameEx(string registerKey, string warehouse_no, string billID, string goods_no, string colorid, string @long, string fieldName, int quantity, string userNo) {
            this.Invoke("OccupyStockSaveSortingOccupyByFieldNameEx", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        goods_no,
                        colorid,
                        @long,
                        fieldName,
                        quantity,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OccupyStockSaveSortingOccupyByHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OccupyStockSaveSortingOccupyByHorizontal(string registerKey, string warehouse_no, string billID, byte[] compressDs) {
            this.Invoke("OccupyStockSaveSortingOccupyByHorizontal", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        compressDs});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OccupyStockSaveSortingOccupyByHorizontalEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OccupyStockSaveSortingOccupyByHorizontalEx(string registerKey, string warehouse_no, string billID, string goods_no, byte[] compressDs) {
            this.Invoke("OccupyStockSaveSortingOccupyByHorizontalEx", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        goods_no,
                        compressDs});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OccupyStockSaveSortingOccupyByHorizontalEx2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OccupyStockSaveSortingOccupyByHorizontalEx2(string registerKey, string warehouse_no, string billID, string goods_no, byte[] compressDs, string userNo) {
            this.Invoke("OccupyStockSaveSortingOccupyByHorizontalEx2", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        goods_no,
                        compressDs,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OccupyStockSaveSortingOccupyBySize", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OccupyStockSaveSortingOccupyBySize(string registerKey, string warehouse_no, string billID, string goods_no, string colorid, string @long, string size, int quantity) {
            this.Invoke("OccupyStockSaveSortingOccupyBySize", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        goods_no,
                        colorid,
                        @long,
                        size,
                        quantity});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OccupyStockSaveSortingOccupyBySizeEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OccupyStockSaveSortingOccupyBySizeEx(string registerKey, string warehouse_no, string billID, string goods_no, string colorid, string @long, string size, int quantity, string userNo) {
            this.Invoke("OccupyStockSaveSortingOccupyBySizeEx", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        goods_no,
                        colorid,
                        @long,
                        size,
                        quantity,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OccupyStockSaveSortingOccupyByVertical", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OccupyStockSaveSortingOccupyByVertical(string registerKey, string warehouse_no, string billID, byte[] compressDs) {
            this.Invoke("OccupyStockSaveSortingOccupyByVertical", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        compressDs});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OccupyStockSaveSortingOccupyByVerticalEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OccupyStockSaveSortingOccupyByVerticalEx(string registerKey, string warehouse_no, string billID, string goods_no, byte[] compressDs) {
            this.Invoke("OccupyStockSaveSortingOccupyByVerticalEx", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        goods_no,
                        compressDs});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OccupyStockSaveSortingOccupyByVerticalEx2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void OccupyStockSaveSortingOccupyByVerticalEx2(string registerKey, string warehouse_no, string billID, string goods_no, byte[] compressDs, string userNo) {
            this.Invoke("OccupyStockSaveSortingOccupyByVerticalEx2", new object[] {
                        registerKey,
                        warehouse_no,
                        billID,
                        goods_no,
                        compressDs,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PdStockGetPdStockDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PdStockGetPdStockDate(string unitID, Torvoza.Stock.Agent.StockService.PdStockBillType billType) {
            object[] results = this.Invoke("PdStockGetPdStockDate", new object[] {
                        unitID,
                        billType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PdStockGetSummary", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PdStockGetSummary(string unitID, string date, byte[] dsGoods, Torvoza.Stock.Agent.StockService.PdStockBillType billType) {
            object[] results = this.Invoke("PdStockGetSummary", new object[] {
                        unitID,
                        date,
                        dsGoods,
                        billType});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReCalcAndSaveHStockByCustomerForWay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReCalcAndSaveHStockByCustomerForWay(string customer_No, System.DateTime date) {
            this.Invoke("ReCalcAndSaveHStockByCustomerForWay", new object[] {
                        customer_No,
                        date});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReCalcAndSaveHStockByWarehouseForWay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReCalcAndSaveHStockByWarehouseForWay(string warehouse_No, System.DateTime date) {
            this.Invoke("ReCalcAndSaveHStockByWarehouseForWay", new object[] {
                        warehouse_No,
                        date});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveStockWorkCheckBillBuildBoxFlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReceiveStockWorkCheckBillBuildBoxFlag(string billType, string billId) {
            object[] results = this.Invoke("ReceiveStockWorkCheckBillBuildBoxFlag", new object[] {
                        billType,
                        billId});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveStockWorkCompleteBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReceiveStockWorkCompleteBill(string billType, string billID, byte[] boxesbyte, string userNo, string receiveNo, string receiptUserNo) {
            object[] results = this.Invoke("ReceiveStockWorkCompleteBill", new object[] {
                        billType,
                        billID,
                        boxesbyte,
                        userNo,
                        receiveNo,
                        receiptUserNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveStockWorkDeleteBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReceiveStockWorkDeleteBill(string billType, string billID) {
            object[] results = this.Invoke("ReceiveStockWorkDeleteBill", new object[] {
                        billType,
                        billID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveStockWorkDeleteBillEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReceiveStockWorkDeleteBillEx(string billType, string billID, string boxNo) {
            object[] results = this.Invoke("ReceiveStockWorkDeleteBillEx", new object[] {
                        billType,
                        billID,
                        boxNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveStockWorkFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReceiveStockWorkFind(byte[] dsbyte) {
            object[] results = this.Invoke("ReceiveStockWorkFind", new object[] {
                        dsbyte});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveStockWorkFindByPageIndex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReceiveStockWorkFindByPageIndex(byte[] dsByte, int pageIndex, int pageSize) {
            object[] results = this.Invoke("ReceiveStockWorkFindByPageIndex", new object[] {
                        dsByte,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveStockWorkFindCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReceiveStockWorkFindCount(byte[] dsbyte) {
            object[] results = this.Invoke("ReceiveStockWorkFindCount", new object[] {
                        dsbyte});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveStockWorkGetBillCompare", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReceiveStockWorkGetBillCompare(string billType, string billID) {
            object[] results = this.Invoke("ReceiveStockWorkGetBillCompare", new object[] {
                        billType,
                        billID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveStockWorkIsBillComplete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReceiveStockWorkIsBillComplete(string billType, string billID) {
            object[] results = this.Invoke("ReceiveStockWorkIsBillComplete", new object[] {
                        billType,
                        billID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveStockWorkSelectDataByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReceiveStockWorkSelectDataByID(string billType, string billID) {
            object[] results = this.Invoke("ReceiveStockWorkSelectDataByID", new object[] {
                        billType,
                        billID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveStockWorkSelectPurchaseDataByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReceiveStockWorkSelectPurchaseDataByID(string billType, string billID, string pureceiptId) {
            object[] results = this.Invoke("ReceiveStockWorkSelectPurchaseDataByID", new object[] {
                        billType,
                        billID,
                        pureceiptId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveStockWorkSelectPurchaseDataByIDEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReceiveStockWorkSelectPurchaseDataByIDEx(string billType, string billID) {
            object[] results = this.Invoke("ReceiveStockWorkSelectPurchaseDataByIDEx", new object[] {
                        billType,
                        billID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveStockWorkSelectReferenceNotifyBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReceiveStockWorkSelectReferenceNotifyBill(string billType, string notifyBillID) {
            object[] results = this.Invoke("ReceiveStockWorkSelectReferenceNotifyBill", new object[] {
                        billType,
                        notifyBillID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReceiveStockWorkUpdateBuildBoxFlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReceiveStockWorkUpdateBuildBoxFlag(string billType, string billId, bool isBuildBoxFlag, byte[] boxesbyte) {
            this.Invoke("ReceiveStockWorkUpdateBuildBoxFlag", new object[] {
                        billType,
                        billId,
                        isBuildBoxFlag,
                        boxesbyte});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShopPdStockExportBarcodeDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ShopPdStockExportBarcodeDetail(byte[] reBytes, string customer_id) {
            object[] results = this.Invoke("ShopPdStockExportBarcodeDetail", new object[] {
                        reBytes,
                        customer_id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShopPdStockFindByPageIndex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ShopPdStockFindByPageIndex(byte[] dsFindCondition, int pageIndex, int pageSize) {
            object[] results = this.Invoke("ShopPdStockFindByPageIndex", new object[] {
                        dsFindCondition,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShopPdStockFindCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ShopPdStockFindCount(byte[] dsFindCondition) {
            object[] results = this.Invoke("ShopPdStockFindCount", new object[] {
                        dsFindCondition});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShopPdStockGetNotCompareProcess", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ShopPdStockGetNotCompareProcess(string customer_id, System.DateTime date) {
            object[] results = this.Invoke("ShopPdStockGetNotCompareProcess", new object[] {
                        customer_id,
                        date});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShopPdStockGetPdStockDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable ShopPdStockGetPdStockDate(string unitID) {
            object[] results = this.Invoke("ShopPdStockGetPdStockDate", new object[] {
                        unitID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShopPdStockGetPrintSizeVerticalDataByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ShopPdStockGetPrintSizeVerticalDataByID(string pdStockID) {
            object[] results = this.Invoke("ShopPdStockGetPrintSizeVerticalDataByID", new object[] {
                        pdStockID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShopPdStockGetShopStocktakeForMergSizeQuantity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ShopPdStockGetShopStocktakeForMergSizeQuantity(string billId, Torvoza.Stock.Agent.StockService.OrderType orderType) {
            object[] results = this.Invoke("ShopPdStockGetShopStocktakeForMergSizeQuantity", new object[] {
                        billId,
                        orderType});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShopPdStockGetShopStocktakeForSizeHorizontal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ShopPdStockGetShopStocktakeForSizeHorizontal(string billId, Torvoza.Stock.Agent.StockService.OrderType orderType) {
            object[] results = this.Invoke("ShopPdStockGetShopStocktakeForSizeHorizontal", new object[] {
                        billId,
                        orderType});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShopPdStockGetShopStocktakeForSizeVertical", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ShopPdStockGetShopStocktakeForSizeVertical(string billId, Torvoza.Stock.Agent.StockService.OrderType orderType) {
            object[] results = this.Invoke("ShopPdStockGetShopStocktakeForSizeVertical", new object[] {
                        billId,
                        orderType});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShopPdStockGetSummary", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ShopPdStockGetSummary(string unitID, string date, byte[] dsGoods) {
            object[] results = this.Invoke("ShopPdStockGetSummary", new object[] {
                        unitID,
                        date,
                        dsGoods});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShopPdStockSelectGoodsLabelDataByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ShopPdStockSelectGoodsLabelDataByID(string id) {
            object[] results = this.Invoke("ShopPdStockSelectGoodsLabelDataByID", new object[] {
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShopPdStockUpdateStocktakeToStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ShopPdStockUpdateStocktakeToStock(string unitID, string date, bool isSample, System.Data.DataSet dsGoods, string userNo, bool createBalance) {
            this.Invoke("ShopPdStockUpdateStocktakeToStock", new object[] {
                        unitID,
                        date,
                        isSample,
                        dsGoods,
                        userNo,
                        createBalance});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockCompareUsableStockByO2oKsCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockCompareUsableStockByO2oKsCustomer(string ksCustomer_ID, byte[] bDetail) {
            object[] results = this.Invoke("StockCompareUsableStockByO2oKsCustomer", new object[] {
                        ksCustomer_ID,
                        bDetail});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetCustomerStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetCustomerStock(string userNo, string customer_ID, string barcode, string goods_No, string colorID, string goodsLong, string goodsSize, byte[] bGoods, bool showGoodsAll, bool showGroupStock, bool useTempTable, bool useCountryGroup, bool showDpPrice, bool showRetailPrice, bool likeGoodsNo) {
            object[] results = this.Invoke("StockGetCustomerStock", new object[] {
                        userNo,
                        customer_ID,
                        barcode,
                        goods_No,
                        colorID,
                        goodsLong,
                        goodsSize,
                        bGoods,
                        showGoodsAll,
                        showGroupStock,
                        useTempTable,
                        useCountryGroup,
                        showDpPrice,
                        showRetailPrice,
                        likeGoodsNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetCustomerStockByGoods", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StockGetCustomerStockByGoods(string customerId, string goodsId, string colorId, string longId, string sizeColumn) {
            object[] results = this.Invoke("StockGetCustomerStockByGoods", new object[] {
                        customerId,
                        goodsId,
                        colorId,
                        longId,
                        sizeColumn});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetCustomerStockByGoodsEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StockGetCustomerStockByGoodsEx(string customerId, string goodsId, string colorId, string longId, string sizeColumn) {
            object[] results = this.Invoke("StockGetCustomerStockByGoodsEx", new object[] {
                        customerId,
                        goodsId,
                        colorId,
                        longId,
                        sizeColumn});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetCustomerStockBySingleGooods", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetCustomerStockBySingleGooods(string customer_id, string goods_no) {
            object[] results = this.Invoke("StockGetCustomerStockBySingleGooods", new object[] {
                        customer_id,
                        goods_no});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetCustomerStockEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetCustomerStockEx(string userNo, string customer_ID, string barcode, string goods_No, string colorID, string goodsLong, string goodsSize, byte[] bGoods, bool showGoodsAll, bool showGroupStock, bool useTempTable, bool useCountryGroup, bool showDpPrice, bool showRetailPrice, bool likeGoodsNo, bool showZeroData, byte[] bCustomer) {
            object[] results = this.Invoke("StockGetCustomerStockEx", new object[] {
                        userNo,
                        customer_ID,
                        barcode,
                        goods_No,
                        colorID,
                        goodsLong,
                        goodsSize,
                        bGoods,
                        showGoodsAll,
                        showGroupStock,
                        useTempTable,
                        useCountryGroup,
                        showDpPrice,
                        showRetailPrice,
                        likeGoodsNo,
                        showZeroData,
                        bCustomer});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetCustomerUsableStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetCustomerUsableStock(string customer_id, string goods_no) {
            object[] results = this.Invoke("StockGetCustomerUsableStock", new object[] {
                        customer_id,
                        goods_no});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetCustomerUsableStock2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetCustomerUsableStock2(string userNo, string customer_id, byte[] bCustomer, string goods_No, byte[] bGoods, string renoticeID, string shopApplyOutID) {
            object[] results = this.Invoke("StockGetCustomerUsableStock2", new object[] {
                        userNo,
                        customer_id,
                        bCustomer,
                        goods_No,
                        bGoods,
                        renoticeID,
                        shopApplyOutID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetStockByCustomerForWayBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetStockByCustomerForWayBill(string customer_ID, byte[] bCustomer) {
            object[] results = this.Invoke("StockGetStockByCustomerForWayBill", new object[] {
                        customer_ID,
                        bCustomer});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetStockData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetStockData(byte[] bFindCondition) {
            object[] results = this.Invoke("StockGetStockData", new object[] {
                        bFindCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetUsableStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetUsableStock(string userNo, string warehouse_No, byte[] bWarehouse, string goods_No, byte[] bGoods, string sortingID, string applyOutID, string wareLoadOutID) {
            object[] results = this.Invoke("StockGetUsableStock", new object[] {
                        userNo,
                        warehouse_No,
                        bWarehouse,
                        goods_No,
                        bGoods,
                        sortingID,
                        applyOutID,
                        wareLoadOutID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetUsableStock2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StockGetUsableStock2(string warehouse_No, string goods_No, string colorID, string glong, string sizeFieldName) {
            object[] results = this.Invoke("StockGetUsableStock2", new object[] {
                        warehouse_No,
                        goods_No,
                        colorID,
                        glong,
                        sizeFieldName});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetUsableStock3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetUsableStock3(string userNo, string warehouse_No, byte[] bWarehouse, string goods_No, byte[] bGoods, string sortingID, string applyOutID, string wareLoadOutID, string registerKey) {
            object[] results = this.Invoke("StockGetUsableStock3", new object[] {
                        userNo,
                        warehouse_No,
                        bWarehouse,
                        goods_No,
                        bGoods,
                        sortingID,
                        applyOutID,
                        wareLoadOutID,
                        registerKey});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetUsableStock4", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetUsableStock4(string userNo, string warehouse_No, byte[] bWarehouse, string goods_No, byte[] bGoods, string sortingID, string applyOutID, string wareLoadOutID, string puRenoticeID, string registerKey) {
            object[] results = this.Invoke("StockGetUsableStock4", new object[] {
                        userNo,
                        warehouse_No,
                        bWarehouse,
                        goods_No,
                        bGoods,
                        sortingID,
                        applyOutID,
                        wareLoadOutID,
                        puRenoticeID,
                        registerKey});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetUsableStock5", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetUsableStock5(string userNo, string warehouse_No, byte[] bWarehouse, string goods_No, byte[] bGoods, string sortingID, string applyOutID, string wareLoadOutID, string puRenoticeID, string registerKey, string deliveryId) {
            object[] results = this.Invoke("StockGetUsableStock5", new object[] {
                        userNo,
                        warehouse_No,
                        bWarehouse,
                        goods_No,
                        bGoods,
                        sortingID,
                        applyOutID,
                        wareLoadOutID,
                        puRenoticeID,
                        registerKey,
                        deliveryId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetUsableStock6", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetUsableStock6(string userNo, string warehouse_No, byte[] bWarehouse, string goods_No, byte[] bGoods, string sortingID, string applyOutID, string wareLoadOutID, string puRenoticeID, string registerKey, string deliveryId, string puReturnId) {
            object[] results = this.Invoke("StockGetUsableStock6", new object[] {
                        userNo,
                        warehouse_No,
                        bWarehouse,
                        goods_No,
                        bGoods,
                        sortingID,
                        applyOutID,
                        wareLoadOutID,
                        puRenoticeID,
                        registerKey,
                        deliveryId,
                        puReturnId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetUsableStock7", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetUsableStock7(string userNo, string warehouse_No, string goods_No, byte[] bGoods, string deliveryAdviceID, string registerKey) {
            object[] results = this.Invoke("StockGetUsableStock7", new object[] {
                        userNo,
                        warehouse_No,
                        goods_No,
                        bGoods,
                        deliveryAdviceID,
                        registerKey});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetUsableStockIncludeFuturesNotFinishTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetUsableStockIncludeFuturesNotFinishTable(string userNo, string warehouse_No, string customer_ID, string goods_No, string sortingID, string applyOutID, string wareLoadOutID) {
            object[] results = this.Invoke("StockGetUsableStockIncludeFuturesNotFinishTable", new object[] {
                        userNo,
                        warehouse_No,
                        customer_ID,
                        goods_No,
                        sortingID,
                        applyOutID,
                        wareLoadOutID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetUsableStockIncludeFuturesNotFinishTable2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetUsableStockIncludeFuturesNotFinishTable2(string userNo, string warehouse_No, string customer_ID, string goods_No, string sortingID, string applyOutID, string wareLoadOutID, string registerKey) {
            object[] results = this.Invoke("StockGetUsableStockIncludeFuturesNotFinishTable2", new object[] {
                        userNo,
                        warehouse_No,
                        customer_ID,
                        goods_No,
                        sortingID,
                        applyOutID,
                        wareLoadOutID,
                        registerKey});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetUsableStockScalarIncludeFuturesNotFinishTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetUsableStockScalarIncludeFuturesNotFinishTable(string userNo, string mode, string warehouse_No, string customer_ID, string goods_No, string sortingID) {
            object[] results = this.Invoke("StockGetUsableStockScalarIncludeFuturesNotFinishTable", new object[] {
                        userNo,
                        mode,
                        warehouse_No,
                        customer_ID,
                        goods_No,
                        sortingID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetUsableStockScalarIncludeFuturesNotFinishTable2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetUsableStockScalarIncludeFuturesNotFinishTable2(string userNo, string mode, string warehouse_No, string customer_ID, string goods_No, string sortingID, string registerKey) {
            object[] results = this.Invoke("StockGetUsableStockScalarIncludeFuturesNotFinishTable2", new object[] {
                        userNo,
                        mode,
                        warehouse_No,
                        customer_ID,
                        goods_No,
                        sortingID,
                        registerKey});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetWarehouseBarcodeAllStockByUser2HasCustomerPrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetWarehouseBarcodeAllStockByUser2HasCustomerPrice(string userId, string barcode, byte[] bStock, string customerId, bool queryGoodsStockByBarcode) {
            object[] results = this.Invoke("StockGetWarehouseBarcodeAllStockByUser2HasCustomerPrice", new object[] {
                        userId,
                        barcode,
                        bStock,
                        customerId,
                        queryGoodsStockByBarcode});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetWarehouseBarcodeStockByUser2HasCustomerPrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetWarehouseBarcodeStockByUser2HasCustomerPrice(string userId, string barcode, byte[] bStock, string customerId) {
            object[] results = this.Invoke("StockGetWarehouseBarcodeStockByUser2HasCustomerPrice", new object[] {
                        userId,
                        barcode,
                        bStock,
                        customerId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetWarehouseStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetWarehouseStock(string userId, string goods_no, string colorid, string glong, string gsize, byte[] bStock, string customerId, bool likeGoodsNo) {
            object[] results = this.Invoke("StockGetWarehouseStock", new object[] {
                        userId,
                        goods_no,
                        colorid,
                        glong,
                        gsize,
                        bStock,
                        customerId,
                        likeGoodsNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetWarehouseStockByGoods", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StockGetWarehouseStockByGoods(string warehouseId, string goodsId, string colorId, string longId, string sizeColumn) {
            object[] results = this.Invoke("StockGetWarehouseStockByGoods", new object[] {
                        warehouseId,
                        goodsId,
                        colorId,
                        longId,
                        sizeColumn});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetWarehouseStockByNoZero", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetWarehouseStockByNoZero(string warehouse_no) {
            object[] results = this.Invoke("StockGetWarehouseStockByNoZero", new object[] {
                        warehouse_no});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetWarehouseStockByUser3HasCustomerPrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetWarehouseStockByUser3HasCustomerPrice(string userId, byte[] bGoods, byte[] bStock, string customerId) {
            object[] results = this.Invoke("StockGetWarehouseStockByUser3HasCustomerPrice", new object[] {
                        userId,
                        bGoods,
                        bStock,
                        customerId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetWarehouseUsableStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetWarehouseUsableStock(string userNo, string warehouse_no, byte[] bWarehouse, string goods_no, byte[] bGoods, string colorid, string glong, string gsize, string customer_id, bool exportRetailPrice, bool verticalSize, bool likeGoodsNo) {
            object[] results = this.Invoke("StockGetWarehouseUsableStock", new object[] {
                        userNo,
                        warehouse_no,
                        bWarehouse,
                        goods_no,
                        bGoods,
                        colorid,
                        glong,
                        gsize,
                        customer_id,
                        exportRetailPrice,
                        verticalSize,
                        likeGoodsNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetWarehouseUsableStockByBarcode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetWarehouseUsableStockByBarcode(string userNo, string warehouse_no, byte[] bWarehouse, string barcode, string customer_id, bool exportRetailPrice, bool verticalSize, bool showByGoods_No, bool likeGoodsNo) {
            object[] results = this.Invoke("StockGetWarehouseUsableStockByBarcode", new object[] {
                        userNo,
                        warehouse_no,
                        bWarehouse,
                        barcode,
                        customer_id,
                        exportRetailPrice,
                        verticalSize,
                        showByGoods_No,
                        likeGoodsNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StockGetWarehouseUsableStockEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] StockGetWarehouseUsableStockEx(string userNo, string warehouse_no, byte[] bWarehouse, string goods_no, byte[] bGoods, string colorid, string glong, string gsize, string customer_id, bool exportRetailPrice, bool verticalSize, bool likeGoodsNo, bool editRight, bool gt0) {
            object[] results = this.Invoke("StockGetWarehouseUsableStockEx", new object[] {
                        userNo,
                        warehouse_no,
                        bWarehouse,
                        goods_no,
                        bGoods,
                        colorid,
                        glong,
                        gsize,
                        customer_id,
                        exportRetailPrice,
                        verticalSize,
                        likeGoodsNo,
                        editRight,
                        gt0});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateShopStocktakeToStockEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateShopStocktakeToStockEx(string customerId, string date, bool isSample, byte[] bGoods, string user, bool createBalance, bool createHisCStock) {
            this.Invoke("UpdateShopStocktakeToStockEx", new object[] {
                        customerId,
                        date,
                        isSample,
                        bGoods,
                        user,
                        createBalance,
                        createHisCStock});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WarePdStockExportBarcodeDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WarePdStockExportBarcodeDetail(byte[] input, string customer_id) {
            object[] results = this.Invoke("WarePdStockExportBarcodeDetail", new object[] {
                        input,
                        customer_id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WarePdStockFindByPageIndex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WarePdStockFindByPageIndex(byte[] input, int pageIndex, int pageSize) {
            object[] results = this.Invoke("WarePdStockFindByPageIndex", new object[] {
                        input,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WarePdStockFindCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WarePdStockFindCount(byte[] input) {
            object[] results = this.Invoke("WarePdStockFindCount", new object[] {
                        input});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WarePdStockGetNotCompareProcess", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WarePdStockGetNotCompareProcess(string warehouse_no, System.DateTime date) {
            object[] results = this.Invoke("WarePdStockGetNotCompareProcess", new object[] {
                        warehouse_no,
                        date});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WarePdStockGetPdStockDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable WarePdStockGetPdStockDate(string unitID) {
            object[] results = this.Invoke("WarePdStockGetPdStockDate", new object[] {
                        unitID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WarePdStockGetPrintSizeVerticalDataByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WarePdStockGetPrintSizeVerticalDataByID(string pdStockID) {
            object[] results = this.Invoke("WarePdStockGetPrintSizeVerticalDataByID", new object[] {
                        pdStockID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WarePdStockGetSummary", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WarePdStockGetSummary(string unitID, string date, byte[] dsGoods) {
            object[] results = this.Invoke("WarePdStockGetSummary", new object[] {
                        unitID,
                        date,
                        dsGoods});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WarePdStockSelectGoodsLabelDataByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] WarePdStockSelectGoodsLabelDataByID(string id) {
            object[] results = this.Invoke("WarePdStockSelectGoodsLabelDataByID", new object[] {
                        id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WarePdStockUpdateStocktakeToStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WarePdStockUpdateStocktakeToStock(string unitID, string date, bool isSample, System.Data.DataSet dsGoods, string userNo, bool createBalance) {
            this.Invoke("WarePdStockUpdateStocktakeToStock", new object[] {
                        unitID,
                        date,
                        isSample,
                        dsGoods,
                        userNo,
                        createBalance});
        }
        
    }
}
namespace Torvoza.Stock.Agent.StockService {
    
    public partial class RegentStock {
        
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
