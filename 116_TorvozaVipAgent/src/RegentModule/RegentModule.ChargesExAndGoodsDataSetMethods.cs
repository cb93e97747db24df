namespace Torvoza.Vip.Agent.RegentModule {
     
     
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetIntegralByVipIntegralSet", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetIntegralByVipIntegralSet(string vip, string customer_ID, System.DateTime date, string goods_No, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetIntegralByVipIntegralSet", new object[] {
                        vip,
                        customer_ID,
                        date,
                        goods_No,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetIntegralByVipIntegralSetAsync(string vip, string customer_ID, System.DateTime date, string goods_No, int returnId, string returnMessage) {
            this.GetIntegralByVipIntegralSetAsync(vip, customer_ID, date, goods_No, returnId, returnMessage, null);
        }
        
        public void GetIntegralByVipIntegralSetAsync(string vip, string customer_ID, System.DateTime date, string goods_No, int returnId, string returnMessage, object userState) {
            if ((this.GetIntegralByVipIntegralSetOperationCompleted == null)) {
                this.GetIntegralByVipIntegralSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIntegralByVipIntegralSetOperationCompleted);
            }
            this.InvokeAsync("GetIntegralByVipIntegralSet", new object[] {
                        vip,
                        customer_ID,
                        date,
                        goods_No,
                        returnId,
                        returnMessage}, this.GetIntegralByVipIntegralSetOperationCompleted, userState);
        }
        
        private void OnGetIntegralByVipIntegralSetOperationCompleted(object arg) {
            if ((this.GetIntegralByVipIntegralSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIntegralByVipIntegralSetCompleted(this, new GetIntegralByVipIntegralSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetVipIntegral", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipIntegral(string vip, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetVipIntegral", new object[] {
                        vip,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetVipIntegralAsync(string vip, int returnId, string returnMessage) {
            this.GetVipIntegralAsync(vip, returnId, returnMessage, null);
        }
        
        public void GetVipIntegralAsync(string vip, int returnId, string returnMessage, object userState) {
            if ((this.GetVipIntegralOperationCompleted == null)) {
                this.GetVipIntegralOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipIntegralOperationCompleted);
            }
            this.InvokeAsync("GetVipIntegral", new object[] {
                        vip,
                        returnId,
                        returnMessage}, this.GetVipIntegralOperationCompleted, userState);
        }
        
        private void OnGetVipIntegralOperationCompleted(object arg) {
            if ((this.GetVipIntegralCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipIntegralCompleted(this, new GetVipIntegralCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/IsExistPGetVipAmount", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistPGetVipAmount(ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsExistPGetVipAmount", new object[] {
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void IsExistPGetVipAmountAsync(int returnId, string returnMessage) {
            this.IsExistPGetVipAmountAsync(returnId, returnMessage, null);
        }
        
        public void IsExistPGetVipAmountAsync(int returnId, string returnMessage, object userState) {
            if ((this.IsExistPGetVipAmountOperationCompleted == null)) {
                this.IsExistPGetVipAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistPGetVipAmountOperationCompleted);
            }
            this.InvokeAsync("IsExistPGetVipAmount", new object[] {
                        returnId,
                        returnMessage}, this.IsExistPGetVipAmountOperationCompleted, userState);
        }
        
        private void OnIsExistPGetVipAmountOperationCompleted(object arg) {
            if ((this.IsExistPGetVipAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistPGetVipAmountCompleted(this, new IsExistPGetVipAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/IsExistTCheckVipAmount", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistTCheckVipAmount(ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsExistTCheckVipAmount", new object[] {
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void IsExistTCheckVipAmountAsync(int returnId, string returnMessage) {
            this.IsExistTCheckVipAmountAsync(returnId, returnMessage, null);
        }
        
        public void IsExistTCheckVipAmountAsync(int returnId, string returnMessage, object userState) {
            if ((this.IsExistTCheckVipAmountOperationCompleted == null)) {
                this.IsExistTCheckVipAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistTCheckVipAmountOperationCompleted);
            }
            this.InvokeAsync("IsExistTCheckVipAmount", new object[] {
                        returnId,
                        returnMessage}, this.IsExistTCheckVipAmountOperationCompleted, userState);
        }
        
        private void OnIsExistTCheckVipAmountOperationCompleted(object arg) {
            if ((this.IsExistTCheckVipAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistTCheckVipAmountCompleted(this, new IsExistTCheckVipAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetRightDataSetByTimestamp", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRightDataSetByTimestamp(long timestamp, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetRightDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetRightDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage) {
            this.GetRightDataSetByTimestampAsync(timestamp, returnId, returnMessage, null);
        }
        
        public void GetRightDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.GetRightDataSetByTimestampOperationCompleted == null)) {
                this.GetRightDataSetByTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRightDataSetByTimestampOperationCompleted);
            }
            this.InvokeAsync("GetRightDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage}, this.GetRightDataSetByTimestampOperationCompleted, userState);
        }
        
        private void OnGetRightDataSetByTimestampOperationCompleted(object arg) {
            if ((this.GetRightDataSetByTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRightDataSetByTimestampCompleted(this, new GetRightDataSetByTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetGoodsDataSetByTimestamp", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetGoodsDataSetByTimestamp(long timestamp, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetGoodsDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((byte[])(results[0]));
        }
        
        public void GetGoodsDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage) {
            this.GetGoodsDataSetByTimestampAsync(timestamp, returnId, returnMessage, null);
        }
        
        public void GetGoodsDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.GetGoodsDataSetByTimestampOperationCompleted == null)) {
                this.GetGoodsDataSetByTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsDataSetByTimestampOperationCompleted);
            }
            this.InvokeAsync("GetGoodsDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage}, this.GetGoodsDataSetByTimestampOperationCompleted, userState);
        }
        
        private void OnGetGoodsDataSetByTimestampOperationCompleted(object arg) {
            if ((this.GetGoodsDataSetByTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGoodsDataSetByTimestampCompleted(this, new GetGoodsDataSetByTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetGoodsDataSetByBrandTimestamp", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetGoodsDataSetByBrandTimestamp(string brand, long timestamp, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetGoodsDataSetByBrandTimestamp", new object[] {
                        brand,
                        timestamp,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((byte[])(results[0]));
        }
        
        public void GetGoodsDataSetByBrandTimestampAsync(string brand, long timestamp, int returnId, string returnMessage) {
            this.GetGoodsDataSetByBrandTimestampAsync(brand, timestamp, returnId, returnMessage, null);
        }
        
        public void GetGoodsDataSetByBrandTimestampAsync(string brand, long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.GetGoodsDataSetByBrandTimestampOperationCompleted == null)) {
                this.GetGoodsDataSetByBrandTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsDataSetByBrandTimestampOperationCompleted);
            }
            this.InvokeAsync("GetGoodsDataSetByBrandTimestamp", new object[] {
                        brand,
                        timestamp,
                        returnId,
                        returnMessage}, this.GetGoodsDataSetByBrandTimestampOperationCompleted, userState);
        }
        
        private void OnGetGoodsDataSetByBrandTimestampOperationCompleted(object arg) {
            if ((this.GetGoodsDataSetByBrandTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGoodsDataSetByBrandTimestampCompleted(this, new GetGoodsDataSetByBrandTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetBarcodeDataSetByBrandTimestamp", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetBarcodeDataSetByBrandTimestamp(string brand, long timestamp, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetBarcodeDataSetByBrandTimestamp", new object[] {
                        brand,
                        timestamp,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((byte[])(results[0]));
        }
        
        public void GetBarcodeDataSetByBrandTimestampAsync(string brand, long timestamp, int returnId, string returnMessage) {
            this.GetBarcodeDataSetByBrandTimestampAsync(brand, timestamp, returnId, returnMessage, null);
        }
        
        public void GetBarcodeDataSetByBrandTimestampAsync(string brand, long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.GetBarcodeDataSetByBrandTimestampOperationCompleted == null)) {
                this.GetBarcodeDataSetByBrandTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBarcodeDataSetByBrandTimestampOperationCompleted);
            }
            this.InvokeAsync("GetBarcodeDataSetByBrandTimestamp", new object[] {
                        brand,
                        timestamp,
                        returnId,
                        returnMessage}, this.GetBarcodeDataSetByBrandTimestampOperationCompleted, userState);
        }
        
        private void OnGetBarcodeDataSetByBrandTimestampOperationCompleted(object arg) {
            if ((this.GetBarcodeDataSetByBrandTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBarcodeDataSetByBrandTimestampCompleted(this, new GetBarcodeDataSetByBrandTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/GetBarcodeDataSetByTimestamp", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetBarcodeDataSetByTimestamp(long timestamp, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetBarcodeDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((byte[])(results[0]));
        }
        
        public void GetBarcodeDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage) {
            this.GetBarcodeDataSetByTimestampAsync(timestamp, returnId, returnMessage, null);
        }
        
        public void GetBarcodeDataSetByTimestampAsync(long timestamp, int returnId, string returnMessage, object userState) {
            if ((this.GetBarcodeDataSetByTimestampOperationCompleted == null)) {
                this.GetBarcodeDataSetByTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBarcodeDataSetByTimestampOperationCompleted);
            }
            this.InvokeAsync("GetBarcodeDataSetByTimestamp", new object[] {
                        timestamp,
                        returnId,
                        returnMessage}, this.GetBarcodeDataSetByTimestampOperationCompleted, userState);
        }
        
        private void OnGetBarcodeDataSetByTimestampOperationCompleted(object arg) {
            if ((this.GetBarcodeDataSetByTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBarcodeDataSetByTimestampCompleted(this, new GetBarcodeDataSetByTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/ChargesExSave", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ChargesExSave(System.Data.DataSet ds, bool isModify, string ChargesExID, string user, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("ChargesExSave", new object[] {
                        ds,
                        isModify,
                        ChargesExID,
                        user,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void ChargesExSaveAsync(System.Data.DataSet ds, bool isModify, string ChargesExID, string user, int returnId, string returnMessage) {
            this.ChargesExSaveAsync(ds, isModify, ChargesExID, user, returnId, returnMessage, null);
        }
        
        public void ChargesExSaveAsync(System.Data.DataSet ds, bool isModify, string ChargesExID, string user, int returnId, string returnMessage, object userState) {
            if ((this.ChargesExSaveOperationCompleted == null)) {
                this.ChargesExSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChargesExSaveOperationCompleted);
            }
            this.InvokeAsync("ChargesExSave", new object[] {
                        ds,
                        isModify,
                        ChargesExID,
                        user,
                        returnId,
                        returnMessage}, this.ChargesExSaveOperationCompleted, userState);
        }
        
        private void OnChargesExSaveOperationCompleted(object arg) {
            if ((this.ChargesExSaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChargesExSaveCompleted(this, new ChargesExSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/ChargesExFind", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ChargesExFind(System.Data.DataSet dsFindCondition, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("ChargesExFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ChargesExFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage) {
            this.ChargesExFindAsync(dsFindCondition, returnId, returnMessage, null);
        }
        
        public void ChargesExFindAsync(System.Data.DataSet dsFindCondition, int returnId, string returnMessage, object userState) {
            if ((this.ChargesExFindOperationCompleted == null)) {
                this.ChargesExFindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChargesExFindOperationCompleted);
            }
            this.InvokeAsync("ChargesExFind", new object[] {
                        dsFindCondition,
                        returnId,
                        returnMessage}, this.ChargesExFindOperationCompleted, userState);
        }
        
        private void OnChargesExFindOperationCompleted(object arg) {
            if ((this.ChargesExFindCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChargesExFindCompleted(this, new ChargesExFindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/ChargesExSelectByID", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ChargesExSelectByID(string id, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("ChargesExSelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ChargesExSelectByIDAsync(string id, int returnId, string returnMessage) {
            this.ChargesExSelectByIDAsync(id, returnId, returnMessage, null);
        }
        
        public void ChargesExSelectByIDAsync(string id, int returnId, string returnMessage, object userState) {
            if ((this.ChargesExSelectByIDOperationCompleted == null)) {
                this.ChargesExSelectByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChargesExSelectByIDOperationCompleted);
            }
            this.InvokeAsync("ChargesExSelectByID", new object[] {
                        id,
                        returnId,
                        returnMessage}, this.ChargesExSelectByIDOperationCompleted, userState);
        }
        
        private void OnChargesExSelectByIDOperationCompleted(object arg) {
            if ((this.ChargesExSelectByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChargesExSelectByIDCompleted(this, new ChargesExSelectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/ChargesExDeleteByID", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ChargesExDeleteByID(string id, string user, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("ChargesExDeleteByID", new object[] {
                        id,
                        user,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void ChargesExDeleteByIDAsync(string id, string user, int returnId, string returnMessage) {
            this.ChargesExDeleteByIDAsync(id, user, returnId, returnMessage, null);
        }
        
        public void ChargesExDeleteByIDAsync(string id, string user, int returnId, string returnMessage, object userState) {
            if ((this.ChargesExDeleteByIDOperationCompleted == null)) {
                this.ChargesExDeleteByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChargesExDeleteByIDOperationCompleted);
            }
            this.InvokeAsync("ChargesExDeleteByID", new object[] {
                        id,
                        user,
                        returnId,
                        returnMessage}, this.ChargesExDeleteByIDOperationCompleted, userState);
        }
        
        private void OnChargesExDeleteByIDOperationCompleted(object arg) {
            if ((this.ChargesExDeleteByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChargesExDeleteByIDCompleted(this, new ChargesExDeleteByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.obrazo.cn/ChargesExPost", RequestNamespace="http://www.obrazo.cn/", ResponseNamespace="http://www.obrazo.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ChargesExPost(string id, string userId, bool post, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("ChargesExPost", new object[] {
                        id,
                        userId,
                        post,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void ChargesExPostAsync(string id, string userId, bool post, int returnId, string returnMessage) {
            this.ChargesExPostAsync(id, userId, post, returnId, returnMessage, null);
        }
        
        public void ChargesExPostAsync(string id, string userId, bool post, int returnId, string returnMessage, object userState) {
            if ((this.ChargesExPostOperationCompleted == null)) {
                this.ChargesExPostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChargesExPostOperationCompleted);
            }
            this.InvokeAsync("ChargesExPost", new object[] {
                        id,
                        userId,
                        post,
                        returnId,
                        returnMessage}, this.ChargesExPostOperationCompleted, userState);
        }
        
        private void OnChargesExPostOperationCompleted(object arg) {
            if ((this.ChargesExPostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChargesExPostCompleted(this, new ChargesExPostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
