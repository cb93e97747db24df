namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    public partial class Kingshop {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallAction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CallAction(string action, string valueStr) {
            object[] results = this.Invoke("CallAction", new object[] {
                        action,
                        valueStr});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallActionZip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CallActionZip(string action, string valueStr) {
            object[] results = this.Invoke("CallActionZip", new object[] {
                        action,
                        valueStr});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS_OptionsProcessGetOptionsByKSCustomer_ID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS_OptionsProcessGetOptionsByKSCustomer_ID(string kSCustomer_ID) {
            object[] results = this.Invoke("KS_OptionsProcessGetOptionsByKSCustomer_ID", new object[] {
                        kSCustomer_ID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS_OptionsProcessGetOptionsData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS_OptionsProcessGetOptionsData(string kSCustomer_ID, string optoinsKey) {
            object[] results = this.Invoke("KS_OptionsProcessGetOptionsData", new object[] {
                        kSCustomer_ID,
                        optoinsKey});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS_OptionsProcessSaveOptions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS_OptionsProcessSaveOptions(byte[] data1) {
            object[] results = this.Invoke("KS_OptionsProcessSaveOptions", new object[] {
                        data1});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_CommonsUpdateTableColumnValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object KS2_CommonsUpdateTableColumnValue(string tableName, string keyFields, string keyValues, string columns, string values) {
            object[] results = this.Invoke("KS2_CommonsUpdateTableColumnValue", new object[] {
                        tableName,
                        keyFields,
                        keyValues,
                        columns,
                        values});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_CustomerDeleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_CustomerDeleteByID(string ksCustomer_ID, string userNo) {
            this.Invoke("KS2_CustomerDeleteByID", new object[] {
                        ksCustomer_ID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_CustomerFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_CustomerFind(byte[] data1) {
            object[] results = this.Invoke("KS2_CustomerFind", new object[] {
                        data1});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_CustomerFindAccessControl", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_CustomerFindAccessControl(byte[] data1, string userNo) {
            object[] results = this.Invoke("KS2_CustomerFindAccessControl", new object[] {
                        data1,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_CustomerGetRightCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_CustomerGetRightCustomer(string userNo) {
            object[] results = this.Invoke("KS2_CustomerGetRightCustomer", new object[] {
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_CustomerReNoticeDeleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_CustomerReNoticeDeleteByID(string customerReNoticeID, string userNo) {
            this.Invoke("KS2_CustomerReNoticeDeleteByID", new object[] {
                        customerReNoticeID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_CustomerReNoticeFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_CustomerReNoticeFind(byte[] data1) {
            object[] results = this.Invoke("KS2_CustomerReNoticeFind", new object[] {
                        data1});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_CustomerReNoticeGetCanResultInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_CustomerReNoticeGetCanResultInfo(string orderId) {
            object[] results = this.Invoke("KS2_CustomerReNoticeGetCanResultInfo", new object[] {
                        orderId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_CustomerReNoticeSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_CustomerReNoticeSave(byte[] data1, bool isModify, string customerReNoticeID, string userNo) {
            this.Invoke("KS2_CustomerReNoticeSave", new object[] {
                        data1,
                        isModify,
                        customerReNoticeID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_CustomerReNoticeSelectByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_CustomerReNoticeSelectByID(string customerReNoticeID) {
            object[] results = this.Invoke("KS2_CustomerReNoticeSelectByID", new object[] {
                        customerReNoticeID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_CustomerSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_CustomerSave(byte[] data1, bool isModify, string ksCustomer_ID, string userNo) {
            this.Invoke("KS2_CustomerSave", new object[] {
                        data1,
                        isModify,
                        ksCustomer_ID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_CustomerSelectByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_CustomerSelectByID(string ksCustomer_ID) {
            object[] results = this.Invoke("KS2_CustomerSelectByID", new object[] {
                        ksCustomer_ID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_ExpressEBillFillExpressEBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_ExpressEBillFillExpressEBill(byte[] data1, int eBillType, string selBranchCode) {
            object[] results = this.Invoke("KS2_ExpressEBillFillExpressEBill", new object[] {
                        data1,
                        eBillType,
                        selBranchCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_ExpressEBillGetExpressEBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_ExpressEBillGetExpressEBill(string retailOrderID) {
            object[] results = this.Invoke("KS2_ExpressEBillGetExpressEBill", new object[] {
                        retailOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_ExpressEBillGetExpressEBillByExpressNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_ExpressEBillGetExpressEBillByExpressNo(string expressNo) {
            object[] results = this.Invoke("KS2_ExpressEBillGetExpressEBillByExpressNo", new object[] {
                        expressNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_GoodsProcessCheckGoodsStatusLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_GoodsProcessCheckGoodsStatusLog(byte[] data1) {
            object[] results = this.Invoke("KS2_GoodsProcessCheckGoodsStatusLog", new object[] {
                        data1});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_GoodsProcessFindBarcode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_GoodsProcessFindBarcode(byte[] data1) {
            object[] results = this.Invoke("KS2_GoodsProcessFindBarcode", new object[] {
                        data1});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_GoodsProcessFindGoodsStatusLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_GoodsProcessFindGoodsStatusLog(byte[] data1, byte[] data2) {
            object[] results = this.Invoke("KS2_GoodsProcessFindGoodsStatusLog", new object[] {
                        data1,
                        data2});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_GoodsProcessGetOnlineGoods", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_GoodsProcessGetOnlineGoods() {
            object[] results = this.Invoke("KS2_GoodsProcessGetOnlineGoods", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_GoodsProcessGetOnlineGoodsByKSCustomer_ID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_GoodsProcessGetOnlineGoodsByKSCustomer_ID(string kSCustomer_ID) {
            object[] results = this.Invoke("KS2_GoodsProcessGetOnlineGoodsByKSCustomer_ID", new object[] {
                        kSCustomer_ID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_GoodsProcessSaveGoodsStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_GoodsProcessSaveGoodsStatus(byte[] data1) {
            object[] results = this.Invoke("KS2_GoodsProcessSaveGoodsStatus", new object[] {
                        data1});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_GoodsProcessSaveGoodsStatusLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_GoodsProcessSaveGoodsStatusLog(byte[] data1) {
            object[] results = this.Invoke("KS2_GoodsProcessSaveGoodsStatusLog", new object[] {
                        data1});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDangPrintUploadExpressNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_JingDangPrintUploadExpressNo(string retailOrderID, string ksCustomer_ID) {
            object[] results = this.Invoke("KS2_JingDangPrintUploadExpressNo", new object[] {
                        retailOrderID,
                        ksCustomer_ID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudDeleteById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_JingDongCloudDeleteById(string id) {
            this.Invoke("KS2_JingDongCloudDeleteById", new object[] {
                        id});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudDeleteJDGoods", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int KS2_JingDongCloudDeleteJDGoods(byte[] data1) {
            object[] results = this.Invoke("KS2_JingDongCloudDeleteJDGoods", new object[] {
                        data1});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudDownloadJDLevelCategories", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_JingDongCloudDownloadJDLevelCategories() {
            this.Invoke("KS2_JingDongCloudDownloadJDLevelCategories", new object[] {});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudDownloadJDWarehouse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_JingDongCloudDownloadJDWarehouse() {
            this.Invoke("KS2_JingDongCloudDownloadJDWarehouse", new object[] {});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_JingDongCloudFind(byte[] data1) {
            object[] results = this.Invoke("KS2_JingDongCloudFind", new object[] {
                        data1});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudGetJDFirstLevelCategories", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_JingDongCloudGetJDFirstLevelCategories() {
            object[] results = this.Invoke("KS2_JingDongCloudGetJDFirstLevelCategories", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudGetJDGoods", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_JingDongCloudGetJDGoods(string thirdCategoryNo, string isvGoodsNo) {
            object[] results = this.Invoke("KS2_JingDongCloudGetJDGoods", new object[] {
                        thirdCategoryNo,
                        isvGoodsNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudGetJDSecondLevelCategories", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_JingDongCloudGetJDSecondLevelCategories() {
            object[] results = this.Invoke("KS2_JingDongCloudGetJDSecondLevelCategories", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudGetJDSetting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_JingDongCloudGetJDSetting() {
            object[] results = this.Invoke("KS2_JingDongCloudGetJDSetting", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudGetJDSettingByKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_JingDongCloudGetJDSettingByKey(string key) {
            object[] results = this.Invoke("KS2_JingDongCloudGetJDSettingByKey", new object[] {
                        key});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudGetJDThirdLevelCategories", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_JingDongCloudGetJDThirdLevelCategories() {
            object[] results = this.Invoke("KS2_JingDongCloudGetJDThirdLevelCategories", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudGetJDWarehouse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_JingDongCloudGetJDWarehouse() {
            object[] results = this.Invoke("KS2_JingDongCloudGetJDWarehouse", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_JingDongCloudSave(byte[] data1) {
            this.Invoke("KS2_JingDongCloudSave", new object[] {
                        data1});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudSaveJDGoodsByBarCodes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_JingDongCloudSaveJDGoodsByBarCodes(byte[] data1) {
            object[] results = this.Invoke("KS2_JingDongCloudSaveJDGoodsByBarCodes", new object[] {
                        data1});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudSaveJDIsvWarehouseNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int KS2_JingDongCloudSaveJDIsvWarehouseNo(byte[] data1) {
            object[] results = this.Invoke("KS2_JingDongCloudSaveJDIsvWarehouseNo", new object[] {
                        data1});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudSaveJDSetting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int KS2_JingDongCloudSaveJDSetting(byte[] data1) {
            object[] results = this.Invoke("KS2_JingDongCloudSaveJDSetting", new object[] {
                        data1});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudSelect", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_JingDongCloudSelect() {
            object[] results = this.Invoke("KS2_JingDongCloudSelect", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudUploadJDGoods", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_JingDongCloudUploadJDGoods(byte[] data1) {
            this.Invoke("KS2_JingDongCloudUploadJDGoods", new object[] {
                        data1});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudUploadKS2_Customer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_JingDongCloudUploadKS2_Customer(byte[] data1) {
            this.Invoke("KS2_JingDongCloudUploadKS2_Customer", new object[] {
                        data1});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_JingDongCloudUploadKS2_RetailOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_JingDongCloudUploadKS2_RetailOrder(byte[] data1) {
            this.Invoke("KS2_JingDongCloudUploadKS2_RetailOrder", new object[] {
                        data1});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_LogisticsDeleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_LogisticsDeleteByID(string logisticsID, string userNo) {
            this.Invoke("KS2_LogisticsDeleteByID", new object[] {
                        logisticsID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_LogisticsFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_LogisticsFind(byte[] data1) {
            object[] results = this.Invoke("KS2_LogisticsFind", new object[] {
                        data1});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_LogisticsGetExpressType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_LogisticsGetExpressType() {
            object[] results = this.Invoke("KS2_LogisticsGetExpressType", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_LogisticsSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_LogisticsSave(byte[] data1, bool isModify, string logisticsID, string userNo) {
            this.Invoke("KS2_LogisticsSave", new object[] {
                        data1,
                        isModify,
                        logisticsID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_LogisticsSelectByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_LogisticsSelectByID(string logisticsID) {
            object[] results = this.Invoke("KS2_LogisticsSelectByID", new object[] {
                        logisticsID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_O2OCustomerDeleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_O2OCustomerDeleteByID(string o2oCustomerID, string userNo) {
            this.Invoke("KS2_O2OCustomerDeleteByID", new object[] {
                        o2oCustomerID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_O2OCustomerFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_O2OCustomerFind(byte[] data_B) {
            object[] results = this.Invoke("KS2_O2OCustomerFind", new object[] {
                        data_B});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_O2OCustomerSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_O2OCustomerSave(byte[] data_B, string userNo) {
            this.Invoke("KS2_O2OCustomerSave", new object[] {
                        data_B,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_O2ODownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_O2ODownload(string customer_ID, System.DateTime? bDate, System.DateTime? eDate) {
            this.Invoke("KS2_O2ODownload", new object[] {
                        customer_ID,
                        bDate,
                        eDate});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_O2ODownLoadGoods", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_O2ODownLoadGoods(string customer_ID) {
            this.Invoke("KS2_O2ODownLoadGoods", new object[] {
                        customer_ID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_O2OStockSyncGetKSStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_O2OStockSyncGetKSStock(string customer_ID, byte[] data_B) {
            object[] results = this.Invoke("KS2_O2OStockSyncGetKSStock", new object[] {
                        customer_ID,
                        data_B});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_O2OStockSyncUpLoadStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_O2OStockSyncUpLoadStock(string customer_ID, byte[] data_B) {
            this.Invoke("KS2_O2OStockSyncUpLoadStock", new object[] {
                        customer_ID,
                        data_B});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_O2OUpLoadStockByBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_O2OUpLoadStockByBill(string customer_ID, string billNo, string billType) {
            this.Invoke("KS2_O2OUpLoadStockByBill", new object[] {
                        customer_ID,
                        billNo,
                        billType});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_OnLineGoodsDownOnLineGoods", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_OnLineGoodsDownOnLineGoods(string kSCustomer_ID, byte[] data1) {
            this.Invoke("KS2_OnLineGoodsDownOnLineGoods", new object[] {
                        kSCustomer_ID,
                        data1});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_OnLineGoodsDownOnLineGoods1688", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_OnLineGoodsDownOnLineGoods1688(string kSCustomer_ID, byte[] data1) {
            this.Invoke("KS2_OnLineGoodsDownOnLineGoods1688", new object[] {
                        kSCustomer_ID,
                        data1});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_OnLineGoodsFindOnLine1688", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_OnLineGoodsFindOnLine1688(byte[] data1, byte[] data2) {
            object[] results = this.Invoke("KS2_OnLineGoodsFindOnLine1688", new object[] {
                        data1,
                        data2});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_OnLineGoodsFindOnLineGoods", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_OnLineGoodsFindOnLineGoods(byte[] data1, byte[] data2) {
            object[] results = this.Invoke("KS2_OnLineGoodsFindOnLineGoods", new object[] {
                        data1,
                        data2});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_OrderStatusSelect", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_OrderStatusSelect() {
            object[] results = this.Invoke("KS2_OrderStatusSelect", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_OrderStatusSelectByPlatformID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_OrderStatusSelectByPlatformID(int platformID) {
            object[] results = this.Invoke("KS2_OrderStatusSelectByPlatformID", new object[] {
                        platformID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RegionSettingDeleteRegionSetting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RegionSettingDeleteRegionSetting(string itemID, string type) {
            this.Invoke("KS2_RegionSettingDeleteRegionSetting", new object[] {
                        itemID,
                        type});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RegionSettingGetCrossRegionSetting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RegionSettingGetCrossRegionSetting() {
            object[] results = this.Invoke("KS2_RegionSettingGetCrossRegionSetting", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RegionSettingGetItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RegionSettingGetItem() {
            object[] results = this.Invoke("KS2_RegionSettingGetItem", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RegionSettingGetRegionSetting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RegionSettingGetRegionSetting(string itemID, string type) {
            object[] results = this.Invoke("KS2_RegionSettingGetRegionSetting", new object[] {
                        itemID,
                        type});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RegionSettingSaveCrossRegionSetting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_RegionSettingSaveCrossRegionSetting(byte[] data1) {
            object[] results = this.Invoke("KS2_RegionSettingSaveCrossRegionSetting", new object[] {
                        data1});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RegionSettingSaveRegionSetting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_RegionSettingSaveRegionSetting(byte[] data1) {
            object[] results = this.Invoke("KS2_RegionSettingSaveRegionSetting", new object[] {
                        data1});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderDeleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderDeleteByID(string retailOrderID, string userNo) {
            this.Invoke("KS2_RetailOrderDeleteByID", new object[] {
                        retailOrderID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderDeliveryAddDelivery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderDeliveryAddDelivery(byte[] data1, string @operator) {
            object[] results = this.Invoke("KS2_RetailOrderDeliveryAddDelivery", new object[] {
                        data1,
                        @operator});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderDeliveryCallAPI", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderDeliveryCallAPI(byte[] data1) {
            object[] results = this.Invoke("KS2_RetailOrderDeliveryCallAPI", new object[] {
                        data1});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderDeliveryFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderDeliveryFind(byte[] data1, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderDeliveryFind", new object[] {
                        data1,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderDeliveryUpdateHeavy", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderDeliveryUpdateHeavy(byte[] data1) {
            this.Invoke("KS2_RetailOrderDeliveryUpdateHeavy", new object[] {
                        data1});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressGetCaiNiaoPrintParameter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressGetCaiNiaoPrintParameter(byte[] byteRetailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderExpressGetCaiNiaoPrintParameter", new object[] {
                        byteRetailOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintBillCustomerByRetailOrderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintBillCustomerByRetailOrderID(byte[] byteRetailOrderID, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintBillCustomerByRetailOrderID", new object[] {
                        byteRetailOrderID,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNo(string expressNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNo", new object[] {
                        expressNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderID(string retailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderID", new object[] {
                        retailOrderID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDBatch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDBatch(byte[] byteData) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDBatch", new object[] {
                        byteData});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintCheckExistExpressNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_RetailOrderExpressPrintCheckExistExpressNo(string expressNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintCheckExistExpressNo", new object[] {
                        expressNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintCheckExistExpressNoBatch", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintCheckExistExpressNoBatch(byte[] byteData) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintCheckExistExpressNoBatch", new object[] {
                        byteData});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintDeliverBillBySortingID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintDeliverBillBySortingID(byte[] byteSortingID, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintDeliverBillBySortingID", new object[] {
                        byteSortingID,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintExamineGoodsSucceed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_RetailOrderExpressPrintExamineGoodsSucceed(byte[] byteData, string sortingID, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintExamineGoodsSucceed", new object[] {
                        byteData,
                        sortingID,
                        userNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintExpressBillBySortingID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintExpressBillBySortingID(byte[] byteSortingID, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintExpressBillBySortingID", new object[] {
                        byteSortingID,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintFind(byte[] byteCondition, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintFind", new object[] {
                        byteCondition,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintGetBarCodeByGoodsNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintGetBarCodeByGoodsNo(string goods_No) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintGetBarCodeByGoodsNo", new object[] {
                        goods_No});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintGetBarcodeFromBarcodeSetting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderExpressPrintGetBarcodeFromBarcodeSetting(string barcode) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintGetBarcodeFromBarcodeSetting", new object[] {
                        barcode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNo(string expressNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNo", new object[] {
                        expressNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderID(string retailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderID", new object[] {
                        retailOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerName(byte[] byteData) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerName", new object[] {
                        byteData});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingle(string computerName) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingle", new object[] {
                        computerName});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintGetPickingPrintBillGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintGetPickingPrintBillGroup(byte[] byteSortingID, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintGetPickingPrintBillGroup", new object[] {
                        byteSortingID,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintGetPrinterNameByOther", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderExpressPrintGetPrinterNameByOther(string computerName, string logisticsID) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintGetPrinterNameByOther", new object[] {
                        computerName,
                        logisticsID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintInvoiceBillBySortingID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintInvoiceBillBySortingID(byte[] byteSortingID, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintInvoiceBillBySortingID", new object[] {
                        byteSortingID,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintInvoiceBillCustomerByRetailOrderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintInvoiceBillCustomerByRetailOrderID(byte[] byteRetailOrderID, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintInvoiceBillCustomerByRetailOrderID", new object[] {
                        byteRetailOrderID,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintIsExpressNoUsed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintIsExpressNoUsed(byte[] byteRetailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintIsExpressNoUsed", new object[] {
                        byteRetailOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintLockPrintByRetailOrderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_RetailOrderExpressPrintLockPrintByRetailOrderID(byte[] byteData) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintLockPrintByRetailOrderID", new object[] {
                        byteData});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintLockPrintBySortingID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_RetailOrderExpressPrintLockPrintBySortingID(byte[] byteData) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintLockPrintBySortingID", new object[] {
                        byteData});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintModifyPrintInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderExpressPrintModifyPrintInfo(byte[] byteRetailOrderID, bool modifyExpressNo, bool modifyPrintStatus, bool addPrintSerialNumber, bool repeatPrint, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintModifyPrintInfo", new object[] {
                        byteRetailOrderID,
                        modifyExpressNo,
                        modifyPrintStatus,
                        addPrintSerialNumber,
                        repeatPrint,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintPickingBillBySortingID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderExpressPrintPickingBillBySortingID(byte[] byteSortingID, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintPickingBillBySortingID", new object[] {
                        byteSortingID,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintSavaExpressPrintSerialNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderExpressPrintSavaExpressPrintSerialNumber(byte[] byteData, bool isRepeatPrint) {
            this.Invoke("KS2_RetailOrderExpressPrintSavaExpressPrintSerialNumber", new object[] {
                        byteData,
                        isRepeatPrint});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintSaveExpressPrintSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_RetailOrderExpressPrintSaveExpressPrintSet(byte[] byteData) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintSaveExpressPrintSet", new object[] {
                        byteData});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintUnLockPrintByRetailOrderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderExpressPrintUnLockPrintByRetailOrderID(byte[] byteData) {
            this.Invoke("KS2_RetailOrderExpressPrintUnLockPrintByRetailOrderID", new object[] {
                        byteData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintUnLockPrintBySortingID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderExpressPrintUnLockPrintBySortingID(byte[] byteData) {
            this.Invoke("KS2_RetailOrderExpressPrintUnLockPrintBySortingID", new object[] {
                        byteData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintUpdateIsPexamineGoodsBySortingID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_RetailOrderExpressPrintUpdateIsPexamineGoodsBySortingID(string sortingID, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintUpdateIsPexamineGoodsBySortingID", new object[] {
                        sortingID,
                        userNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingID(string sortingID, bool isB, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingID", new object[] {
                        sortingID,
                        isB,
                        userNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingID(string sortingID, bool isB, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingID", new object[] {
                        sortingID,
                        isB,
                        userNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintUpdateIsPrintPickBySortingID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_RetailOrderExpressPrintUpdateIsPrintPickBySortingID(string sortingID, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderExpressPrintUpdateIsPrintPickBySortingID", new object[] {
                        sortingID,
                        userNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintUpdateOrderOperatorStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderExpressPrintUpdateOrderOperatorStatus(byte[] byteData) {
            this.Invoke("KS2_RetailOrderExpressPrintUpdateOrderOperatorStatus", new object[] {
                        byteData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderExpressPrintUpdateSortingExpress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderExpressPrintUpdateSortingExpress(byte[] byteData) {
            this.Invoke("KS2_RetailOrderExpressPrintUpdateSortingExpress", new object[] {
                        byteData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderFind(byte[] data1) {
            object[] results = this.Invoke("KS2_RetailOrderFind", new object[] {
                        data1});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderFind2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderFind2(byte[] data1) {
            object[] results = this.Invoke("KS2_RetailOrderFind2", new object[] {
                        data1});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderGetBillNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderGetBillNo() {
            object[] results = this.Invoke("KS2_RetailOrderGetBillNo", new object[] {});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderImportRetailOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderImportRetailOrder(byte[] data1) {
            this.Invoke("KS2_RetailOrderImportRetailOrder", new object[] {
                        data1});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessAutoSortingSetingFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessAutoSortingSetingFind(string ksCustomerID) {
            object[] results = this.Invoke("KS2_RetailOrderProcessAutoSortingSetingFind", new object[] {
                        ksCustomerID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessAutoSortingSetingSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessAutoSortingSetingSave(byte[] bZip, string ksCustomerID) {
            this.Invoke("KS2_RetailOrderProcessAutoSortingSetingSave", new object[] {
                        bZip,
                        ksCustomerID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessCalculationStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessCalculationStock(byte[] bParam) {
            this.Invoke("KS2_RetailOrderProcessCalculationStock", new object[] {
                        bParam});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessCheckMergeSorting", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessCheckMergeSorting(byte[] bParam) {
            object[] results = this.Invoke("KS2_RetailOrderProcessCheckMergeSorting", new object[] {
                        bParam});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessCloseRetailOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessCloseRetailOrder(string retailOrderID, string userNo) {
            this.Invoke("KS2_RetailOrderProcessCloseRetailOrder", new object[] {
                        retailOrderID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessCloseRetailOrderForGoodsRefundStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessCloseRetailOrderForGoodsRefundStatus(string[] autoList, string userNo) {
            this.Invoke("KS2_RetailOrderProcessCloseRetailOrderForGoodsRefundStatus", new object[] {
                        autoList,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessCreateDelivery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessCreateDelivery(byte[] bParam, string ksCustomer_ID) {
            this.Invoke("KS2_RetailOrderProcessCreateDelivery", new object[] {
                        bParam,
                        ksCustomer_ID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessCreateDeliveryByOld", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessCreateDeliveryByOld(byte[] bParam, string ksCustomer_ID) {
            this.Invoke("KS2_RetailOrderProcessCreateDeliveryByOld", new object[] {
                        bParam,
                        ksCustomer_ID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessCustomerRenotice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessCustomerRenotice(string renoticeApplyID, string userNo, string busiManID, string className) {
            this.Invoke("KS2_RetailOrderProcessCustomerRenotice", new object[] {
                        renoticeApplyID,
                        userNo,
                        busiManID,
                        className});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessDeleteVipShopReceiptNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderProcessDeleteVipShopReceiptNo(string retailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderProcessDeleteVipShopReceiptNo", new object[] {
                        retailOrderID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessDownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessDownload(string ksCustomer_ID, System.DateTime? startTime, System.DateTime? endTime, string status) {
            this.Invoke("KS2_RetailOrderProcessDownload", new object[] {
                        ksCustomer_ID,
                        startTime,
                        endTime,
                        status});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessFind(byte[] bCondition, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderProcessFind", new object[] {
                        bCondition,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessFindPostedAgain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessFindPostedAgain(byte[] bCondition, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderProcessFindPostedAgain", new object[] {
                        bCondition,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessFindRenoticeApply", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessFindRenoticeApply(byte[] bCondition, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderProcessFindRenoticeApply", new object[] {
                        bCondition,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessFindRenoticeApplyByRetailOrderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessFindRenoticeApplyByRetailOrderID(string retailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderProcessFindRenoticeApplyByRetailOrderID", new object[] {
                        retailOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessGetCurrDateTop10Payment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessGetCurrDateTop10Payment(bool isSpecialSelect) {
            object[] results = this.Invoke("KS2_RetailOrderProcessGetCurrDateTop10Payment", new object[] {
                        isSpecialSelect});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessGetExpressEBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessGetExpressEBill(byte[] bParam) {
            object[] results = this.Invoke("KS2_RetailOrderProcessGetExpressEBill", new object[] {
                        bParam});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessGetOptionOfColorSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessGetOptionOfColorSet(byte[] bParam) {
            object[] results = this.Invoke("KS2_RetailOrderProcessGetOptionOfColorSet", new object[] {
                        bParam});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessGetOutStockGoods", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessGetOutStockGoods(byte[] bParam) {
            object[] results = this.Invoke("KS2_RetailOrderProcessGetOutStockGoods", new object[] {
                        bParam});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessGetQrcode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessGetQrcode(string type, string content, string name, int style, string channel_name, int size) {
            object[] results = this.Invoke("KS2_RetailOrderProcessGetQrcode", new object[] {
                        type,
                        content,
                        name,
                        style,
                        channel_name,
                        size});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessGetSFExpressEBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessGetSFExpressEBill(byte[] bParam) {
            object[] results = this.Invoke("KS2_RetailOrderProcessGetSFExpressEBill", new object[] {
                        bParam});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessGetStockByKSCustomerIDGoodsNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessGetStockByKSCustomerIDGoodsNo(string kSCustomerID, byte[] bGoodsInfo) {
            object[] results = this.Invoke("KS2_RetailOrderProcessGetStockByKSCustomerIDGoodsNo", new object[] {
                        kSCustomerID,
                        bGoodsInfo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessGetUsableStockInfoByRetailOrderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessGetUsableStockInfoByRetailOrderID(string retailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderProcessGetUsableStockInfoByRetailOrderID", new object[] {
                        retailOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessImportDeliveryDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderProcessImportDeliveryDetail(string kSCustomer_ID, string retailOrderID, bool reImport) {
            object[] results = this.Invoke("KS2_RetailOrderProcessImportDeliveryDetail", new object[] {
                        kSCustomer_ID,
                        retailOrderID,
                        reImport});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessIsWaitingImportDeliveryDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderProcessIsWaitingImportDeliveryDetail(string retailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderProcessIsWaitingImportDeliveryDetail", new object[] {
                        retailOrderID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessMerge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderProcessMerge(byte[] byParam, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderProcessMerge", new object[] {
                        byParam,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessMerge_GetReceiverData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessMerge_GetReceiverData(byte[] bCondition) {
            object[] results = this.Invoke("KS2_RetailOrderProcessMerge_GetReceiverData", new object[] {
                        bCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessMergeOne", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderProcessMergeOne(byte[] bZip, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderProcessMergeOne", new object[] {
                        bZip,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessPost_BuildSortingBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessPost_BuildSortingBill(byte[] bParam, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderProcessPost_BuildSortingBill", new object[] {
                        bParam,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessPost_GetRetailOrderSortingData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessPost_GetRetailOrderSortingData(byte[] bParam) {
            object[] results = this.Invoke("KS2_RetailOrderProcessPost_GetRetailOrderSortingData", new object[] {
                        bParam});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessPostedAgain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessPostedAgain(byte[] bParam, string userNo) {
            this.Invoke("KS2_RetailOrderProcessPostedAgain", new object[] {
                        bParam,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessRestoreRetailOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderProcessRestoreRetailOrder(string retailOrderID, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderProcessRestoreRetailOrder", new object[] {
                        retailOrderID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessRestoreRetailOrder2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderProcessRestoreRetailOrder2(string retailOrderID, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderProcessRestoreRetailOrder2", new object[] {
                        retailOrderID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessRetailOrderOperatorRemarkUpdate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessRetailOrderOperatorRemarkUpdate(byte[] bParam, string userNo) {
            this.Invoke("KS2_RetailOrderProcessRetailOrderOperatorRemarkUpdate", new object[] {
                        bParam,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessRetailOrderRemarkLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessRetailOrderRemarkLog(string retailOrderID, string remark, string userNo, int logType) {
            this.Invoke("KS2_RetailOrderProcessRetailOrderRemarkLog", new object[] {
                        retailOrderID,
                        remark,
                        userNo,
                        logType});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessReturn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessReturn(byte[] bParam, string userNo) {
            this.Invoke("KS2_RetailOrderProcessReturn", new object[] {
                        bParam,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessReturn_CheckRetailOrderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderProcessReturn_CheckRetailOrderID(string retailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderProcessReturn_CheckRetailOrderID", new object[] {
                        retailOrderID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessReturn_GetReturnDataByEOrderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessReturn_GetReturnDataByEOrderID(string eOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderProcessReturn_GetReturnDataByEOrderID", new object[] {
                        eOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessReturn_GetReturnDataByRetailOrderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessReturn_GetReturnDataByRetailOrderID(string retailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderProcessReturn_GetReturnDataByRetailOrderID", new object[] {
                        retailOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessRevokeRenoticeApply", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderProcessRevokeRenoticeApply(byte[] bParam, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderProcessRevokeRenoticeApply", new object[] {
                        bParam,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessSelectByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessSelectByID(string retailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderProcessSelectByID", new object[] {
                        retailOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessSplit_CheckRetailOrderID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderProcessSplit_CheckRetailOrderID(string retailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderProcessSplit_CheckRetailOrderID", new object[] {
                        retailOrderID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessSplit_GetDefaultData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessSplit_GetDefaultData(string retailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderProcessSplit_GetDefaultData", new object[] {
                        retailOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessSplit_GetOrderData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderProcessSplit_GetOrderData(string retailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderProcessSplit_GetOrderData", new object[] {
                        retailOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessSplit_RestoreRetailOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderProcessSplit_RestoreRetailOrder(string retailOrderID, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderProcessSplit_RestoreRetailOrder", new object[] {
                        retailOrderID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessUpdateIsLock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessUpdateIsLock(string retailOrderID, bool isLock) {
            this.Invoke("KS2_RetailOrderProcessUpdateIsLock", new object[] {
                        retailOrderID,
                        isLock});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessUpdateJingDongStoreOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int KS2_RetailOrderProcessUpdateJingDongStoreOrder(string retailOrderID, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderProcessUpdateJingDongStoreOrder", new object[] {
                        retailOrderID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessUpdateOperatorStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessUpdateOperatorStatus(string retailOrderID, int operatorStatusID) {
            this.Invoke("KS2_RetailOrderProcessUpdateOperatorStatus", new object[] {
                        retailOrderID,
                        operatorStatusID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessUpdateRetailOrderGoodsRefundStatusByAutoIDList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KS2_RetailOrderProcessUpdateRetailOrderGoodsRefundStatusByAutoIDList(string[] autoList, int quantity, string userNo, string checkId, string customer_id) {
            object[] results = this.Invoke("KS2_RetailOrderProcessUpdateRetailOrderGoodsRefundStatusByAutoIDList", new object[] {
                        autoList,
                        quantity,
                        userNo,
                        checkId,
                        customer_id});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderProcessUpdateWarehouseNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderProcessUpdateWarehouseNo(byte[] bParam, string userNo) {
            this.Invoke("KS2_RetailOrderProcessUpdateWarehouseNo", new object[] {
                        bParam,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderSave(byte[] data1, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderSave", new object[] {
                        data1,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderSaveGiftsInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_RetailOrderSaveGiftsInfo(byte[] data1, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderSaveGiftsInfo", new object[] {
                        data1,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderSelectByBuyerNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderSelectByBuyerNo(string buyerNo) {
            object[] results = this.Invoke("KS2_RetailOrderSelectByBuyerNo", new object[] {
                        buyerNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderSelectByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderSelectByID(string retailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderSelectByID", new object[] {
                        retailOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderSelectDetailByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_RetailOrderSelectDetailByID(string retailOrderID) {
            object[] results = this.Invoke("KS2_RetailOrderSelectDetailByID", new object[] {
                        retailOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderSplitRetailOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_RetailOrderSplitRetailOrder(byte[] data1, string userNo) {
            object[] results = this.Invoke("KS2_RetailOrderSplitRetailOrder", new object[] {
                        data1,
                        userNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_RetailOrderUpdateGoodsInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_RetailOrderUpdateGoodsInfo(byte[] data1, string retailOrderID, string userNo) {
            this.Invoke("KS2_RetailOrderUpdateGoodsInfo", new object[] {
                        data1,
                        retailOrderID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_StockLogFindStockLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_StockLogFindStockLog(byte[] bCondition) {
            object[] results = this.Invoke("KS2_StockLogFindStockLog", new object[] {
                        bCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_StockSyncCheckUsableStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_StockSyncCheckUsableStock(byte[] data_B, string retailOrderID) {
            object[] results = this.Invoke("KS2_StockSyncCheckUsableStock", new object[] {
                        data_B,
                        retailOrderID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_StockSyncDeleteStockScaleOptionsByKSCustomer_ID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_StockSyncDeleteStockScaleOptionsByKSCustomer_ID(string kSCustomer_ID) {
            object[] results = this.Invoke("KS2_StockSyncDeleteStockScaleOptionsByKSCustomer_ID", new object[] {
                        kSCustomer_ID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_StockSyncFindOutOfSyncGoods", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_StockSyncFindOutOfSyncGoods(byte[] data_C, byte[] data_G) {
            object[] results = this.Invoke("KS2_StockSyncFindOutOfSyncGoods", new object[] {
                        data_C,
                        data_G});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_StockSyncFindStockSKUScale", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_StockSyncFindStockSKUScale(byte[] data_C, byte[] data_G) {
            object[] results = this.Invoke("KS2_StockSyncFindStockSKUScale", new object[] {
                        data_C,
                        data_G});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_StockSyncGetKSStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_StockSyncGetKSStock(string kSCustomer_ID, byte[] data_B) {
            object[] results = this.Invoke("KS2_StockSyncGetKSStock", new object[] {
                        kSCustomer_ID,
                        data_B});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_StockSyncGetStockInfoByKSCustomer_ID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_StockSyncGetStockInfoByKSCustomer_ID(string kSCustomer_ID) {
            object[] results = this.Invoke("KS2_StockSyncGetStockInfoByKSCustomer_ID", new object[] {
                        kSCustomer_ID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_StockSyncGetStockScaleOptions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_StockSyncGetStockScaleOptions() {
            object[] results = this.Invoke("KS2_StockSyncGetStockScaleOptions", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_StockSyncGetStockScaleOptionsByKSCustomer_ID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_StockSyncGetStockScaleOptionsByKSCustomer_ID(string kSCustomer_ID) {
            object[] results = this.Invoke("KS2_StockSyncGetStockScaleOptionsByKSCustomer_ID", new object[] {
                        kSCustomer_ID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDs(byte[] data_B) {
            object[] results = this.Invoke("KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDs", new object[] {
                        data_B});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_StockSyncSaveOutOfSyncGoods", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_StockSyncSaveOutOfSyncGoods(byte[] data_C) {
            object[] results = this.Invoke("KS2_StockSyncSaveOutOfSyncGoods", new object[] {
                        data_C});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_StockSyncSaveStockScaleOption", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_StockSyncSaveStockScaleOption(byte[] data_C) {
            object[] results = this.Invoke("KS2_StockSyncSaveStockScaleOption", new object[] {
                        data_C});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_StockSyncSaveStockSKUScale", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KS2_StockSyncSaveStockSKUScale(byte[] data_C) {
            object[] results = this.Invoke("KS2_StockSyncSaveStockSKUScale", new object[] {
                        data_C});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_StockSyncUpLoadStock", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_StockSyncUpLoadStock(string kSCustomer_ID, byte[] data_B) {
            this.Invoke("KS2_StockSyncUpLoadStock", new object[] {
                        kSCustomer_ID,
                        data_B});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_TaoBaoO2ODownload", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_TaoBaoO2ODownload(string customer_ID, System.DateTime? bDate, System.DateTime? eDate) {
            object[] results = this.Invoke("KS2_TaoBaoO2ODownload", new object[] {
                        customer_ID,
                        bDate,
                        eDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_TaoBaoSafeGetUserKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KS2_TaoBaoSafeGetUserKey(string userNo) {
            object[] results = this.Invoke("KS2_TaoBaoSafeGetUserKey", new object[] {
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_TaoBaoSafeLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_TaoBaoSafeLogin(string userNo, string pcID) {
            this.Invoke("KS2_TaoBaoSafeLogin", new object[] {
                        userNo,
                        pcID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_TaoBaoSafeLogout", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_TaoBaoSafeLogout(string userNo, string pcID) {
            this.Invoke("KS2_TaoBaoSafeLogout", new object[] {
                        userNo,
                        pcID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_WarehouseDefaultLogisticsDeleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_WarehouseDefaultLogisticsDeleteByID(string warehouse_No) {
            this.Invoke("KS2_WarehouseDefaultLogisticsDeleteByID", new object[] {
                        warehouse_No});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_WarehouseDefaultLogisticsFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KS2_WarehouseDefaultLogisticsFind(byte[] data_C) {
            object[] results = this.Invoke("KS2_WarehouseDefaultLogisticsFind", new object[] {
                        data_C});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KS2_WarehouseDefaultLogisticsSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KS2_WarehouseDefaultLogisticsSave(byte[] data_C, string userNo) {
            this.Invoke("KS2_WarehouseDefaultLogisticsSave", new object[] {
                        data_C,
                        userNo});
        }
        
    }
}
