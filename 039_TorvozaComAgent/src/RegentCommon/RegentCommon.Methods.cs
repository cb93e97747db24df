namespace Torvoza.Com.Agent.RegentCommon {
    
    public partial class RegentCommon {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallAction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CallAction(string action, string targetPara) {
            object[] results = this.Invoke("CallAction", new object[] {
                        action,
                        targetPara});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallActionZip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CallActionZip(string action, string targetPara) {
            object[] results = this.Invoke("CallActionZip", new object[] {
                        action,
                        targetPara});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChannelOptionsSetSelectCustomerOptionsByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ChannelOptionsSetSelectCustomerOptionsByID(string customer_id) {
            object[] results = this.Invoke("ChannelOptionsSetSelectCustomerOptionsByID", new object[] {
                        customer_id});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ColumnRulesSelectByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ColumnRulesSelectByID(string tableName) {
            object[] results = this.Invoke("ColumnRulesSelectByID", new object[] {
                        tableName});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CommonExistProcParam", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CommonExistProcParam(string procName, string param) {
            object[] results = this.Invoke("CommonExistProcParam", new object[] {
                        procName,
                        param});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CommonsGetTableData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CommonsGetTableData(string tableName, string columnNames, string where, bool usingPt) {
            object[] results = this.Invoke("CommonsGetTableData", new object[] {
                        tableName,
                        columnNames,
                        where,
                        usingPt});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreditShortGetExecCust", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CreditShortGetExecCust(System.DateTime date, string userNo) {
            object[] results = this.Invoke("CreditShortGetExecCust", new object[] {
                        date,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerVipNewDataForOffline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CustomerVipNewDataForOffline(string vipUseGroup, long timestamp, int count, string columnsToTrimAndUpper) {
            object[] results = this.Invoke("CustomerVipNewDataForOffline", new object[] {
                        vipUseGroup,
                        timestamp,
                        count,
                        columnsToTrimAndUpper});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerVipNewDataForOfflineBySingle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CustomerVipNewDataForOfflineBySingle(string vip) {
            object[] results = this.Invoke("CustomerVipNewDataForOfflineBySingle", new object[] {
                        vip});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DropSolidTempTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DropSolidTempTable(string dataSourceTable) {
            this.Invoke("DropSolidTempTable", new object[] {
                        dataSourceTable});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExistTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistTable(string tableName) {
            object[] results = this.Invoke("ExistTable", new object[] {
                        tableName});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBarcodeDataSetByTimestamp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBarcodeDataSetByTimestamp(long timestamp) {
            object[] results = this.Invoke("GetBarcodeDataSetByTimestamp", new object[] {
                        timestamp});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerDataSetByUserNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetCustomerDataSetByUserNo(string userNo) {
            object[] results = this.Invoke("GetCustomerDataSetByUserNo", new object[] {
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerRetailPayment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetCustomerRetailPayment(string customer_ID) {
            object[] results = this.Invoke("GetCustomerRetailPayment", new object[] {
                        customer_ID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataSetFromXml", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetDataSetFromXml(string file) {
            object[] results = this.Invoke("GetDataSetFromXml", new object[] {
                        file});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDictColorDataSetByTimestamp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetDictColorDataSetByTimestamp(long timestamp) {
            object[] results = this.Invoke("GetDictColorDataSetByTimestamp", new object[] {
                        timestamp});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDictSizeDataSetByTimestamp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetDictSizeDataSetByTimestamp(long timestamp) {
            object[] results = this.Invoke("GetDictSizeDataSetByTimestamp", new object[] {
                        timestamp});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGoodsDataSetByTimestamp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGoodsDataSetByTimestamp(long timestamp) {
            object[] results = this.Invoke("GetGoodsDataSetByTimestamp", new object[] {
                        timestamp});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMaxHReceivableDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetMaxHReceivableDate(string customer_ID) {
            object[] results = this.Invoke("GetMaxHReceivableDate", new object[] {
                        customer_ID});
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMaxSizeCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMaxSizeCount() {
            object[] results = this.Invoke("GetMaxSizeCount", new object[] {});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewBillNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetNewBillNo(string pre, string tableName, string fieldName, string customer_ID) {
            object[] results = this.Invoke("GetNewBillNo", new object[] {
                        pre,
                        tableName,
                        fieldName,
                        customer_ID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOptionsDataSetByTimestamp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetOptionsDataSetByTimestamp(long timestamp) {
            object[] results = this.Invoke("GetOptionsDataSetByTimestamp", new object[] {
                        timestamp});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPageDataTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetPageDataTable(string dataSourceTable, int pageIndex, int pageRecordCount) {
            object[] results = this.Invoke("GetPageDataTable", new object[] {
                        dataSourceTable,
                        pageIndex,
                        pageRecordCount});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRightAddByUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetRightAddByUser(string userNo) {
            object[] results = this.Invoke("GetRightAddByUser", new object[] {
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRightDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetRightDataSet(byte[] buffer) {
            object[] results = this.Invoke("GetRightDataSet", new object[] {
                        buffer});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRightInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torvoza.Com.Agent.RegentCommon.RightInfo GetRightInfo(string userNo, string encryptPassword) {
            object[] results = this.Invoke("GetRightInfo", new object[] {
                        userNo,
                        encryptPassword});
            return ((Torvoza.Com.Agent.RegentCommon.RightInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetServerDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetServerDate() {
            object[] results = this.Invoke("GetServerDate", new object[] {});
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTableDataEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetTableDataEx(string tableName, string columnNames, string where) {
            object[] results = this.Invoke("GetTableDataEx", new object[] {
                        tableName,
                        columnNames,
                        where});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTableDataEx2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetTableDataEx2(string tableName) {
            object[] results = this.Invoke("GetTableDataEx2", new object[] {
                        tableName});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTableDataSetByTimestampEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetTableDataSetByTimestampEx(string tableName, string timestampFieldName, long timestamp, int count, string columnsToTrimAndUpper) {
            object[] results = this.Invoke("GetTableDataSetByTimestampEx", new object[] {
                        tableName,
                        timestampFieldName,
                        timestamp,
                        count,
                        columnsToTrimAndUpper});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUIModuleNetByRight", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetUIModuleNetByRight(string userNo, bool isCompatibleMcs) {
            object[] results = this.Invoke("GetUIModuleNetByRight", new object[] {
                        userNo,
                        isCompatibleMcs});
            return ((byte[])(results[0]));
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MarketPlaceDiscountGetExecList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] MarketPlaceDiscountGetExecList(string userNo, string execDate, byte[] buffer) {
            object[] results = this.Invoke("MarketPlaceDiscountGetExecList", new object[] {
                        userNo,
                        execDate,
                        buffer});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PriceAdjustSelectToExecute", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PriceAdjustSelectToExecute(System.DateTime date, bool toTakeEffect, bool toLapse, string userNo) {
            object[] results = this.Invoke("PriceAdjustSelectToExecute", new object[] {
                        date,
                        toTakeEffect,
                        toLapse,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PriceAdjustSelectToExecuteByCust", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PriceAdjustSelectToExecuteByCust(string customer_ID, System.DateTime date, bool toTakeEffect, bool toLapse, string userNo) {
            object[] results = this.Invoke("PriceAdjustSelectToExecuteByCust", new object[] {
                        customer_ID,
                        date,
                        toTakeEffect,
                        toLapse,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PriceBatchAdjustSelectToExecute", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] PriceBatchAdjustSelectToExecute(System.DateTime date, string userNo) {
            object[] results = this.Invoke("PriceBatchAdjustSelectToExecute", new object[] {
                        date,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllRightAddByUserNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SelectAllRightAddByUserNo(string userNo, string version) {
            object[] results = this.Invoke("SelectAllRightAddByUserNo", new object[] {
                        userNo,
                        version});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectGroupRightByGroupID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SelectGroupRightByGroupID(string userNo, string groupID) {
            object[] results = this.Invoke("SelectGroupRightByGroupID", new object[] {
                        userNo,
                        groupID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectRightAddByUserNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SelectRightAddByUserNo(string userNo) {
            object[] results = this.Invoke("SelectRightAddByUserNo", new object[] {
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectRightAddByUserNoEx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SelectRightAddByUserNoEx(string userNo, string version) {
            object[] results = this.Invoke("SelectRightAddByUserNoEx", new object[] {
                        userNo,
                        version});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectRightData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SelectRightData(string userNo, string columnNames) {
            object[] results = this.Invoke("SelectRightData", new object[] {
                        userNo,
                        columnNames});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectTableDataByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SelectTableDataByID(string tableName, string columnNames, string idFieldName, string idValue) {
            object[] results = this.Invoke("SelectTableDataByID", new object[] {
                        tableName,
                        columnNames,
                        idFieldName,
                        idValue});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectTableDataByID2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SelectTableDataByID2(string tableName, string columnNames, string idFieldName, string idValue, bool usingPt) {
            object[] results = this.Invoke("SelectTableDataByID2", new object[] {
                        tableName,
                        columnNames,
                        idFieldName,
                        idValue,
                        usingPt});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SPromoExNewDataForOffline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SPromoExNewDataForOffline(string customerID, long timestamp) {
            object[] results = this.Invoke("SPromoExNewDataForOffline", new object[] {
                        customerID,
                        timestamp});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SupplyNewDataForOffline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SupplyNewDataForOffline(long timestamp, string arg1) {
            object[] results = this.Invoke("SupplyNewDataForOffline", new object[] {
                        timestamp,
                        arg1});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SysGridViewPropertisGetGridViewPropertis", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] SysGridViewPropertisGetGridViewPropertis(string userNo, string formName) {
            object[] results = this.Invoke("SysGridViewPropertisGetGridViewPropertis", new object[] {
                        userNo,
                        formName});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SysGridViewPropertisSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SysGridViewPropertisSave(byte[] b) {
            this.Invoke("SysGridViewPropertisSave", new object[] {
                        b});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SysManagerCheckExistLoginInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SysManagerCheckExistLoginInfo(System.Guid processId) {
            object[] results = this.Invoke("SysManagerCheckExistLoginInfo", new object[] {
                        processId});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SysManagerLoginSys", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SysManagerLoginSys(byte[] b) {
            object[] results = this.Invoke("SysManagerLoginSys", new object[] {
                        b});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SysManagerLogOutSys", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SysManagerLogOutSys(System.Guid processId) {
            object[] results = this.Invoke("SysManagerLogOutSys", new object[] {
                        processId});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SysManagerRefreashLoginInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SysManagerRefreashLoginInfo(System.Guid processId) {
            object[] results = this.Invoke("SysManagerRefreashLoginInfo", new object[] {
                        processId});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerifyUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerifyUser(string userId, string password) {
            object[] results = this.Invoke("VerifyUser", new object[] {
                        userId,
                        password});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WarningExistCustomerException", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool WarningExistCustomerException(string customer_ID, int days) {
            object[] results = this.Invoke("WarningExistCustomerException", new object[] {
                        customer_ID,
                        days});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WriteLog", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WriteLog(byte[] dsLog) {
            this.Invoke("WriteLog", new object[] {
                        dsLog});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WriteLogDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WriteLogDetail(byte[] dsLog) {
            this.Invoke("WriteLogDetail", new object[] {
                        dsLog});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WriteLogDataInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WriteLogDataInfo(Torvoza.Com.Agent.RegentCommon.LogDataInfo logDataInfo) {
            this.Invoke("WriteLogDataInfo", new object[] {
                        logDataInfo});
        }
        
    }
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    public partial class RegentCommon {
        
        private void OnGetTableDataByOrganizationOperationCompleted(object arg) {
            if ((this.GetTableDataByOrganizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTableDataByOrganizationCompleted(this, new GetTableDataByOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    }
}

namespace Torvoza.Com.Agent.RegentCommon {
    
    public partial class RegentCommon {
        
        private CreditShortGetExecCustCompletedEventHandler CreditShortGetExecCustCompletedEvent;
        
        private PriceAdjustSelectToExecuteByCustCompletedEventHandler PriceAdjustSelectToExecuteByCustCompletedEvent;
        
        private PriceAdjustSelectToExecuteCompletedEventHandler PriceAdjustSelectToExecuteCompletedEvent;
        
        private ColumnRulesSelectByIDCompletedEventHandler ColumnRulesSelectByIDCompletedEvent;
        
        private CustomerVipNewDataForOfflineBySingleCompletedEventHandler CustomerVipNewDataForOfflineBySingleCompletedEvent;
        
        private CustomerVipNewDataForOfflineCompletedEventHandler CustomerVipNewDataForOfflineCompletedEvent;
        
        private GetBarcodeDataSetByTimestampCompletedEventHandler GetBarcodeDataSetByTimestampCompletedEvent;
        
        private GetCustomerRetailPaymentCompletedEventHandler GetCustomerRetailPaymentCompletedEvent;
        
        private GetDataSetFromXmlCompletedEventHandler GetDataSetFromXmlCompletedEvent;
        
        private GetDictColorDataSetByTimestampCompletedEventHandler GetDictColorDataSetByTimestampCompletedEvent;
        
        private GetDictSizeDataSetByTimestampCompletedEventHandler GetDictSizeDataSetByTimestampCompletedEvent;
        
        private GetGoodsDataSetByTimestampCompletedEventHandler GetGoodsDataSetByTimestampCompletedEvent;
        
        private GetMaxSizeCountCompletedEventHandler GetMaxSizeCountCompletedEvent;
        
        private GetOptionsDataSetByTimestampCompletedEventHandler GetOptionsDataSetByTimestampCompletedEvent;
        
        private GetRightDataSetByUserNoCompletedEventHandler GetRightDataSetByUserNoCompletedEvent;
        
        private GetRightDataSetCompletedEventHandler GetRightDataSetCompletedEvent;
        
        private SelectTableDataByID2CompletedEventHandler SelectTableDataByID2CompletedEvent;
        
        private SelectTableDataByIDCompletedEventHandler SelectTableDataByIDCompletedEvent;
        
        private SPromoExNewDataForOfflineCompletedEventHandler SPromoExNewDataForOfflineCompletedEvent;
        
        private SupplyNewDataForOfflineCompletedEventHandler SupplyNewDataForOfflineCompletedEvent;
        
        private ExistTableCompletedEventHandler ExistTableCompletedEvent;
        
        private ExistTableColumnValueCompletedEventHandler ExistTableColumnValueCompletedEvent;
        
        private SysManagerLoginSysCompletedEventHandler SysManagerLoginSysCompletedEvent;
        
        private SysManagerLogOutSysCompletedEventHandler SysManagerLogOutSysCompletedEvent;
        
        private SysManagerRefreashLoginInfoCompletedEventHandler SysManagerRefreashLoginInfoCompletedEvent;
        
        private SysGridViewPropertisGetGridViewPropertisCompletedEventHandler SysGridViewPropertisGetGridViewPropertisCompletedEvent;
        
        private SysGridViewPropertisSaveCompletedEventHandler SysGridViewPropertisSaveCompletedEvent;
        
        private SysManagerCheckExistLoginInfoCompletedEventHandler SysManagerCheckExistLoginInfoCompletedEvent;
        
        private CommonExistProcParamCompletedEventHandler CommonExistProcParamCompletedEvent;
        
        private GetServerDateCompletedEventHandler GetServerDateCompletedEvent;
        
        private GetCustomerDataSetByUserNoCompletedEventHandler GetCustomerDataSetByUserNoCompletedEvent;
        
        private ChannelOptionsSetSelectCustomerOptionsByIDCompletedEventHandler ChannelOptionsSetSelectCustomerOptionsByIDCompletedEvent;
        
        private WarningExistCustomerExceptionCompletedEventHandler WarningExistCustomerExceptionCompletedEvent;
        
        private GetMaxHReceivableDateCompletedEventHandler GetMaxHReceivableDateCompletedEvent;
        
        private GetPageDataTableCompletedEventHandler GetPageDataTableCompletedEvent;
        
        private DropSolidTempTableCompletedEventHandler DropSolidTempTableCompletedEvent;
        
        private WriteLogCompletedEventHandler WriteLogCompletedEvent;
        
        private WriteLogDataInfoCompletedEventHandler WriteLogDataInfoCompletedEvent;
        
        private GetUIModuleNetByRightCompletedEventHandler GetUIModuleNetByRightCompletedEvent;
        
        private GetRightAddByUserCompletedEventHandler GetRightAddByUserCompletedEvent;
        
        private SelectGroupRightByGroupIDCompletedEventHandler SelectGroupRightByGroupIDCompletedEvent;
        
        private PriceBatchAdjustSelectToExecuteCompletedEventHandler PriceBatchAdjustSelectToExecuteCompletedEvent;
        
        private MarketPlaceDiscountGetExecListCompletedEventHandler MarketPlaceDiscountGetExecListCompletedEvent;
        
        private OrganizationSaveCustOrWareRightCompletedEventHandler OrganizationSaveCustOrWareRightCompletedEvent;
        
        private OrganizationSaveOtherRightCompletedEventHandler OrganizationSaveOtherRightCompletedEvent;
        
        private OrganizationGetChannelAndUserByOrganizationCompletedEventHandler OrganizationGetChannelAndUserByOrganizationCompletedEvent;
        
        private CallActionCompletedEventHandler CallActionCompletedEvent;
        
        private CallActionZipCompletedEventHandler CallActionZipCompletedEvent;
        
        private CallMeCompletedEventHandler CallMeCompletedEvent;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRightDataSetByUserNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetRightDataSetByUserNo(string userNo) {
            object[] results = this.Invoke("GetRightDataSetByUserNo", new object[] {
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OrganizationGetChannelAndUserByOrganization", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] OrganizationGetChannelAndUserByOrganization(string userNo) {
            object[] results = this.Invoke("OrganizationGetChannelAndUserByOrganization", new object[] {
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OrganizationSaveCustOrWareRight", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OrganizationSaveCustOrWareRight(int intType, string id, bool isBrow, bool isEdit, byte[] param5) {
            object[] results = this.Invoke("OrganizationSaveCustOrWareRight", new object[] {
                        intType,
                        id,
                        isBrow,
                        isEdit,
                        param5});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OrganizationSaveOtherRight", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OrganizationSaveOtherRight(int intType, string id, byte[] param3) {
            object[] results = this.Invoke("OrganizationSaveOtherRight", new object[] {
                        intType,
                        id,
                        param3});
            return ((bool)(results[0]));
        }
    }
}
