namespace Torvoza.Vip.Agent.RegentModule {
    
    public partial class RegentModule {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipDeleteByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerVipDeleteByID(string vip) {
            this.Invoke("CustomerVipDeleteByID", new object[] {
                        vip});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipGetConsumePrefer", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CustomerVipGetConsumePrefer(string vip) {
            object[] results = this.Invoke("CustomerVipGetConsumePrefer", new object[] {
                        vip});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipGetDictData", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CustomerVipGetDictData() {
            object[] results = this.Invoke("CustomerVipGetDictData", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipGetLastCheckDate", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime CustomerVipGetLastCheckDate(string vip) {
            object[] results = this.Invoke("CustomerVipGetLastCheckDate", new object[] {
                        vip});
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipIsAccordVipUseGroup", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerVipIsAccordVipUseGroup(string vip, string customer_id) {
            object[] results = this.Invoke("CustomerVipIsAccordVipUseGroup", new object[] {
                        vip,
                        customer_id});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipIsExistsVip", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerVipIsExistsVip(string vip) {
            object[] results = this.Invoke("CustomerVipIsExistsVip", new object[] {
                        vip});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipIsExistsVipByEncryptVIP", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerVipIsExistsVipByEncryptVIP(string vip, string encryptVIP) {
            object[] results = this.Invoke("CustomerVipIsExistsVipByEncryptVIP", new object[] {
                        vip,
                        encryptVIP});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipIsExistsVipByTel", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerVipIsExistsVipByTel(string vip, string tel, int telType) {
            object[] results = this.Invoke("CustomerVipIsExistsVipByTel", new object[] {
                        vip,
                        tel,
                        telType});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipModifyVipPassword", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerVipModifyVipPassword(string vip, string newPassword) {
            this.Invoke("CustomerVipModifyVipPassword", new object[] {
                        vip,
                        newPassword});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipPost", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerVipPost(string vip, string userNo) {
            this.Invoke("CustomerVipPost", new object[] {
                        vip,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipSaveBatch", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CustomerVipSaveBatch(byte[] buff) {
            object[] results = this.Invoke("CustomerVipSaveBatch", new object[] {
                        buff});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipSearchData", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CustomerVipSearchData(byte[] dsCondition) {
            object[] results = this.Invoke("CustomerVipSearchData", new object[] {
                        dsCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipSelect", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CustomerVipSelect(string customer_ID, string customer_ID2, byte[] dsCustomerVip) {
            object[] results = this.Invoke("CustomerVipSelect", new object[] {
                        customer_ID,
                        customer_ID2,
                        dsCustomerVip});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/CustomerVipVerifyVip", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerVipVerifyVip(bool useEncryptVip, string vip, System.DateTime dateCheck, string customer_id, out string status) {
            object[] results = this.Invoke("CustomerVipVerifyVip", new object[] {
                        useEncryptVip,
                        vip,
                        dateCheck,
                        customer_id});
            status = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/GenericGetIntegralPolicy", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GenericGetIntegralPolicy(string vip, string goods_No, decimal dprDiscount) {
            object[] results = this.Invoke("GenericGetIntegralPolicy", new object[] {
                        vip,
                        goods_No,
                        dprDiscount});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/IntegralTurnCardDeleteByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void IntegralTurnCardDeleteByID(string integralTurnCardID, string userNo) {
            this.Invoke("IntegralTurnCardDeleteByID", new object[] {
                        integralTurnCardID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/IntegralTurnCardFind", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] IntegralTurnCardFind(byte[] dsCondition) {
            object[] results = this.Invoke("IntegralTurnCardFind", new object[] {
                        dsCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/IntegralTurnCardPost", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int IntegralTurnCardPost(string integralTurnCardID, string userNo) {
            object[] results = this.Invoke("IntegralTurnCardPost", new object[] {
                        integralTurnCardID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/IntegralTurnCardSave", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IntegralTurnCardSave(byte[] ds, bool isModify, string integralTurnCardID, string userNo) {
            object[] results = this.Invoke("IntegralTurnCardSave", new object[] {
                        ds,
                        isModify,
                        integralTurnCardID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/IntegralTurnCardSelectByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet IntegralTurnCardSelectByID(string integralTurnCardID) {
            object[] results = this.Invoke("IntegralTurnCardSelectByID", new object[] {
                        integralTurnCardID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/RechargeTurnCardDeleteByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RechargeTurnCardDeleteByID(string rechargeTurnCardID, string userNo) {
            this.Invoke("RechargeTurnCardDeleteByID", new object[] {
                        rechargeTurnCardID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/RechargeTurnCardFind", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] RechargeTurnCardFind(byte[] dsCondition) {
            object[] results = this.Invoke("RechargeTurnCardFind", new object[] {
                        dsCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/RechargeTurnCardPost", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RechargeTurnCardPost(string rechargeTurnCardID, string userNo) {
            object[] results = this.Invoke("RechargeTurnCardPost", new object[] {
                        rechargeTurnCardID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/RechargeTurnCardSave", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RechargeTurnCardSave(byte[] ds, bool isModify, string rechargeTurnCardID, string userNo) {
            object[] results = this.Invoke("RechargeTurnCardSave", new object[] {
                        ds,
                        isModify,
                        rechargeTurnCardID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/RechargeTurnCardSelectByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet RechargeTurnCardSelectByID(string rechargeTurnCardID) {
            object[] results = this.Invoke("RechargeTurnCardSelectByID", new object[] {
                        rechargeTurnCardID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/RetailPaymentDeleteByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RetailPaymentDeleteByID(string paymentID) {
            this.Invoke("RetailPaymentDeleteByID", new object[] {
                        paymentID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/RetailPaymentExistsByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RetailPaymentExistsByID(string paymentID) {
            object[] results = this.Invoke("RetailPaymentExistsByID", new object[] {
                        paymentID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/RetailPaymentSave", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RetailPaymentSave(byte[] ds) {
            this.Invoke("RetailPaymentSave", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/RetailPaymentSelectAll", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] RetailPaymentSelectAll() {
            object[] results = this.Invoke("RetailPaymentSelectAll", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/RetailPaymentSelectByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] RetailPaymentSelectByID(string paymentID) {
            object[] results = this.Invoke("RetailPaymentSelectByID", new object[] {
                        paymentID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAddIntegralExDeleteByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VipAddIntegralExDeleteByID(string vipAddIntegralID, string userNo) {
            this.Invoke("VipAddIntegralExDeleteByID", new object[] {
                        vipAddIntegralID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAddIntegralExFind", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipAddIntegralExFind(byte[] ds) {
            object[] results = this.Invoke("VipAddIntegralExFind", new object[] {
                        ds});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAddIntegralExPost", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VipAddIntegralExPost(string vipAddIntegralID, string userNo) {
            this.Invoke("VipAddIntegralExPost", new object[] {
                        vipAddIntegralID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAddIntegralExSave", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VipAddIntegralExSave(byte[] ds, bool isModify, string vipAddIntegralID, string userNo) {
            object[] results = this.Invoke("VipAddIntegralExSave", new object[] {
                        ds,
                        isModify,
                        vipAddIntegralID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAddIntegralExSelectByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipAddIntegralExSelectByID(string vipAddIntegralID) {
            object[] results = this.Invoke("VipAddIntegralExSelectByID", new object[] {
                        vipAddIntegralID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAddIntegralImport", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipAddIntegralImport(byte[] buff, string userNo) {
            object[] results = this.Invoke("VipAddIntegralImport", new object[] {
                        buff,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAddValueExDeleteByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VipAddValueExDeleteByID(string vipAddValueID, string userNo) {
            this.Invoke("VipAddValueExDeleteByID", new object[] {
                        vipAddValueID,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAddValueExFind", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipAddValueExFind(byte[] dsCondition) {
            object[] results = this.Invoke("VipAddValueExFind", new object[] {
                        dsCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAddValueExPost", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VipAddValueExPost(string vipAddValueID, string userNo, byte[] photo) {
            this.Invoke("VipAddValueExPost", new object[] {
                        vipAddValueID,
                        userNo,
                        photo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAddValueExSave", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VipAddValueExSave(byte[] ds, bool isModify, string vipAddValueID, string userNo) {
            object[] results = this.Invoke("VipAddValueExSave", new object[] {
                        ds,
                        isModify,
                        vipAddValueID,
                        userNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAddValueExSelectByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipAddValueExSelectByID(string vipAddValueID) {
            object[] results = this.Invoke("VipAddValueExSelectByID", new object[] {
                        vipAddValueID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAddValueExSelectCanCancel", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipAddValueExSelectCanCancel(string vip, string vipAddValueID) {
            object[] results = this.Invoke("VipAddValueExSelectCanCancel", new object[] {
                        vip,
                        vipAddValueID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAddValueImport", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipAddValueImport(byte[] bytBill, string userNo) {
            object[] results = this.Invoke("VipAddValueImport", new object[] {
                        bytBill,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAmountHisDelete", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VipAmountHisDelete(string vip, System.DateTime date) {
            this.Invoke("VipAmountHisDelete", new object[] {
                        vip,
                        date});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAmountHisSave", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VipAmountHisSave(byte[] dsVip, System.DateTime date, bool zeroValue) {
            this.Invoke("VipAmountHisSave", new object[] {
                        dsVip,
                        date,
                        zeroValue});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAmountHisSelectByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipAmountHisSelectByID(string vip) {
            object[] results = this.Invoke("VipAmountHisSelectByID", new object[] {
                        vip});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipAmountHisSelectCheckDataByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipAmountHisSelectCheckDataByID(string vip, System.DateTime beginDate, System.DateTime endDate) {
            object[] results = this.Invoke("VipAmountHisSelectCheckDataByID", new object[] {
                        vip,
                        beginDate,
                        endDate});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipGradeDeleteByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VipGradeDeleteByID(string vipGrade) {
            this.Invoke("VipGradeDeleteByID", new object[] {
                        vipGrade});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VIPGradeDiscountBaseDelete", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VIPGradeDiscountBaseDelete(byte[] ds) {
            this.Invoke("VIPGradeDiscountBaseDelete", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VIPGradeDiscountBaseFind", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VIPGradeDiscountBaseFind(byte[] dsCondition) {
            object[] results = this.Invoke("VIPGradeDiscountBaseFind", new object[] {
                        dsCondition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipGradeExistsByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipGradeExistsByID(string vipGrade) {
            object[] results = this.Invoke("VipGradeExistsByID", new object[] {
                        vipGrade});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VIPGradeIntegralBaseDeleteByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VIPGradeIntegralBaseDeleteByID(string tableName, string fileName, string fileValue) {
            this.Invoke("VIPGradeIntegralBaseDeleteByID", new object[] {
                        tableName,
                        fileName,
                        fileValue});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VIPGradeIntegralBaseSave", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VIPGradeIntegralBaseSave(byte[] ds) {
            this.Invoke("VIPGradeIntegralBaseSave", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VIPGradeIntegralBaseSelectByAll", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet VIPGradeIntegralBaseSelectByAll() {
            object[] results = this.Invoke("VIPGradeIntegralBaseSelectByAll", new object[] {});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipGradeSave", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VipGradeSave(byte[] ds) {
            this.Invoke("VipGradeSave", new object[] {
                        ds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipGradeSelectByGradeGroup", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipGradeSelectByGradeGroup(string vipGradeGroup, string fieldList) {
            object[] results = this.Invoke("VipGradeSelectByGradeGroup", new object[] {
                        vipGradeGroup,
                        fieldList});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipGradeSelectByID", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipGradeSelectByID(string vipGrade) {
            object[] results = this.Invoke("VipGradeSelectByID", new object[] {
                        vipGrade});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vipservice.example/VipGradeSelectSingleTable", RequestNamespace="http://www.vipservice.example/", ResponseNamespace="http://www.vipservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipGradeSelectSingleTable(string fieldList) {
            object[] results = this.Invoke("VipGradeSelectSingleTable", new object[] {
                        fieldList});
            return ((byte[])(results[0]));
        }
        
    }
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    public partial class RegentModule {
        
        private GetCustomerVipListByFilterCompletedEventHandler ub;
        
        private GetCustomerVipListByFilter2CompletedEventHandler uc;
        
        private GetVipGradeListCompletedEventHandler ud;
        
        private SaveTokenCoilCompletedEventHandler ue;
        
        private GetTokenCoilListByFilterCompletedEventHandler uf;
        
        private GetTokenCoilCompletedEventHandler ug;
        
        private PostedTokenCoilCompletedEventHandler uh;
        
        private DeposeTokenCoilCompletedEventHandler ui;
        
        private SaveWarehouseCompletedEventHandler uj;
        
        private GetWarehouseListByFilterCompletedEventHandler uk;
        
        private GetBarcodeDataSetCompletedEventHandler ul;
        
        private SaveBarcodeCompletedEventHandler um;
        
        private GetMaxBarcodeCompletedEventHandler un;
        
        private ExistsBarcodeCompletedEventHandler uo;
        
        private SPromoApplySaveCompletedEventHandler ry;
        
        private SPromoApplyFindCompletedEventHandler rz;
        
        private SPromoApplySelectByIDCompletedEventHandler sa;
        
        private SPromoApplyDeleteByIDCompletedEventHandler sb;
        
        private GetIntegralAmountCompletedEventHandler sc;
        
        private GetVipAmountByVipCompletedEventHandler sd;
        
        private GetVipIntegralByVipCompletedEventHandler se;
        
        private GetVipIntegralByCheckCompletedEventHandler sf;
        
        private GetShopSalesDetailCompletedEventHandler sg;
        
        private GetShopSalesListForExchangeCompletedEventHandler sh;
        
        private GetShopSalesListForExchange2CompletedEventHandler si;
        
        private IsBirthdayByVipCompletedEventHandler sj;
        
        private GetPackQuantityCompletedEventHandler sk;
        
        private IsPrintPosSmallBillCompletedEventHandler sl;
        
        private GetShopOrdersForSizeHorizontalCompletedEventHandler vc;
        
        private GetShopOrdersForSizeVerticalCompletedEventHandler vd;
        
        private GetShopSalesForSizeVerticalCompletedEventHandler ve;
        
        private GetShopSalesForSizeVertical2CompletedEventHandler vf;
        
        private GetShopBalanceForSizeHorizontalCompletedEventHandler vg;
        
        private GetPosPaymentCompletedEventHandler vh;
        
        private GetPosPaymentExCompletedEventHandler vi;
        
        private GetShopDailyDataCompletedEventHandler vj;
        
        private GetShopDailyDataExCompletedEventHandler vk;
        
        private GetShopClassDataCompletedEventHandler vl;
        
        private GetUserDiscountCompletedEventHandler vm;
        
        private GetVipDiscountCompletedEventHandler vn;
        
        private GetVipDiscount2CompletedEventHandler vo;
        
        private GetVipAmountCompletedEventHandler vp;
        
        private IsExistsShopSalesByManualIdExCompletedEventHandler px;
        
        private IsExistsShopSalesByManualId2ExCompletedEventHandler py;
        
        private GetCheckGoodsRecCountCompletedEventHandler pz;
        
        private GetCheckDetailRecCountCompletedEventHandler qa;
        
        private GetNotExistsUserNoCompletedEventHandler qb;
        
        private GetPromotionListCompletedEventHandler qc;
        
        private GetPromotionListByCustomerIDCompletedEventHandler qd;
        
        private GetPromotionDetailListCompletedEventHandler qe;
        
        private GetVipConsumeCompletedEventHandler qf;
        
        private GetCheckIntegralAmountCompletedEventHandler qg;
        
        private GetCheckIntegralAmountByManualIDCompletedEventHandler qh;
        
        private GetVipInfoCompletedEventHandler qi;
        
        private GetVipInfoByUserNoCompletedEventHandler qj;
        
        private GetShopReturnNoticeListForShopReturnCompletedEventHandler tn;
        
        private GetShopReturnNoticeListCompletedEventHandler to;
        
        private GetShopReturnNoticeContainsDetailCompletedEventHandler tp;
        
        private PostedShopReturnNoticeCompletedEventHandler tq;
        
        private SaveShopOrdersCompletedEventHandler tr;
        
        private GetShopOrdersListCompletedEventHandler ts;
        
        private GetShopOrdersListForDelivery12CompletedEventHandler tt;
        
        private GetShopOrdersListForDelivery122CompletedEventHandler tu;
        
        private GetShopOrdersContainsDetailCompletedEventHandler tv;
        
        private PostedShopOrdersCompletedEventHandler tw;
        
        private SaveSalesManCompletedEventHandler tx;
        
        private GetSalesManListByFilterCompletedEventHandler ty;
        
        private SaveCustomerVipCompletedEventHandler tz;
        
        private SaveCustomerVip2CompletedEventHandler ua;
        
        private IsExistsVipByTelCompletedEventHandler rk;
        
        private IsExistsVipByVipAndTelCompletedEventHandler rl;
        
        private IsCanceledVipByIdCompletedEventHandler rm;
        
        private IsExistsVipByPasswordCompletedEventHandler rn;
        
        private ChangeVipPasswordCompletedEventHandler ro;
        
        private ExchangeVipCompletedEventHandler rp;
        
        private VerifyVipCompletedEventHandler rq;
        
        private ReCallBarSaveCompletedEventHandler rr;
        
        private ReCallBarFindCompletedEventHandler rs;
        
        private ReCallBarSelectByVipCompletedEventHandler rt;
        
        private ReCallBarDeleteByVipCompletedEventHandler ru;
        
        private ReCallBarDeleteByCallIDCompletedEventHandler rv;
        
        private GetCustomerAddressListCompletedEventHandler rw;
        
        private GetShopReturnNoticeForSizeHorizontalCompletedEventHandler rx;
        
        private GetWarehouseStockByUser2CompletedEventHandler xu;
        
        private GetWarehouseStockByUser3CompletedEventHandler xv;
        
        private GetWarehouseStockByUserCompletedEventHandler xw;
        
        private GetCustomerGroupStockByCustomer2CompletedEventHandler xx;
        
        private GetCustomerGroupStockByCustomer2ExCompletedEventHandler xy;
        
        private GetCustomerStockByCustomer2CompletedEventHandler xz;
        
        private GetCustomerStockByCustomer2ExCompletedEventHandler ya;
        
        private GetCustomerStockByUser2CompletedEventHandler yb;
        
        private GetCustomerStockByUser2ExCompletedEventHandler yc;
        
        private GetCustomerStockByUserCompletedEventHandler yd;
        
        private GetCustomerBarcodeStockByUserCompletedEventHandler ye;
        
        private GetCustomerBarcodeStockByUserExCompletedEventHandler yf;
        
        private GetCustomerGoodsStockByGroupCompletedEventHandler yg;
        
        private DressingSelectByIDCompletedEventHandler ow;
        
        private DressingDeleteByIDCompletedEventHandler ox;
        
        private DressingPostCompletedEventHandler oy;
        
        private DressingGetPrintDataByIDCompletedEventHandler oz;
        
        private EmulantSaveCompletedEventHandler pa;
        
        private EmulantFindCompletedEventHandler pb;
        
        private EmulantSelectByIDCompletedEventHandler pc;
        
        private EmulantDeleteByIDCompletedEventHandler pd;
        
        private MarketPlaceExplainSaveCompletedEventHandler pe;
        
        private MarketPlaceExplainFindCompletedEventHandler pf;
        
        private MarketPlaceExplainSelectByIDCompletedEventHandler pg;
        
        private MarketPlaceExplainDeleteByIDCompletedEventHandler ph;
        
        private MarketPlaceOrderSaveCompletedEventHandler pi;
        
        private MarketPlaceOrderFindCompletedEventHandler pj;
        
        private TrSaveShopSalesCompletedEventHandler qx;
        
        private GetStoreToRepairSummaryDataCompletedEventHandler qy;
        
        private GetStoreToRepairDetailDataCompletedEventHandler qz;
        
        private SaveBuOrderCompletedEventHandler ra;
        
        private GetCheckDetailDataCompletedEventHandler rb;
        
        private CheckWorkSaveOnDutyCompletedEventHandler rc;
        
        private CheckWorkSaveOffDutyCompletedEventHandler rd;
        
        private CheckWorkIsOnDutyCompletedEventHandler re;
        
        private CheckWorkIsOffDutyCompletedEventHandler rf;
        
        private CheckWorkGetCheckWorkDataCompletedEventHandler rg;
        
        private CheckWorkGetCheckWorkDataForEmployeeCompletedEventHandler rh;
        
        private IsExistsVipByMobileTelCompletedEventHandler ri;
        
        private IsExistsVipByMobileTel2CompletedEventHandler rj;
        
        private IsExistsShopSalesCompletedEventHandler wt;
        
        private IsExistsShopSalesExCompletedEventHandler wu;
        
        private GetPosCompleteRateCompletedEventHandler wv;
        
        private GetQueryShopSalesListCompletedEventHandler ww;
        
        private GetQueryShopSalesList2CompletedEventHandler wx;
        
        private GetQueryShopSalesList2ExCompletedEventHandler wy;
        
        private PostedShopSalesCompletedEventHandler wz;
        
        private GetShopSalesListForRePrintCompletedEventHandler xa;
        
        private GetShopAcceptContainsDetailCompletedEventHandler xb;
        
        private GetShopAcceptCompletedEventHandler xc;
        
        private GetShopAcceptDetail2CompletedEventHandler xd;
        
        private GetShopAcceptDetail2AllCompletedEventHandler xe;
        
        private GetShopAcceptDetail3CompletedEventHandler xf;
        
        private GetShopAcceptListCompletedEventHandler xg;
    }
}

namespace Torvoza.Vip.Agent.RegentModule {
    
    public partial class RegentModule {
        
        /// <remarks/>
        public void CustomerVipExExchangeVipAsync(string oldvip, string newvip, bool updateInputDate, string newpassword, bool autoNewVipNo, int returnId, string returnMessage, object userState) {
            if ((this.CustomerVipExExchangeVipOperationCompleted == null)) {
                this.CustomerVipExExchangeVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipExExchangeVipOperationCompleted);
            }
            this.InvokeAsync("CustomerVipExExchangeVip", new object[] {
                        oldvip,
                        newvip,
                        updateInputDate,
                        newpassword,
                        autoNewVipNo,
                        returnId,
                        returnMessage}, this.CustomerVipExExchangeVipOperationCompleted, userState);
        }
    }
}

namespace Torvoza.Vip.Agent.RegentModule {
    
    public partial class RegentModule {
        
        private void OnCustomerVipExExchangeVipOperationCompleted(object arg) {
            if ((this.CustomerVipExExchangeVipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerVipExExchangeVipCompleted(this, new CustomerVipExExchangeVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    }
}
