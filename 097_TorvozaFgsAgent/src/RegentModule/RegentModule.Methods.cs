namespace Torvoza.Fgs.Agent.RegentModule {
    
    public partial class RegentModule {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CheckWorkGetCheckWorkData", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CheckWorkGetCheckWorkData(string customer_id, string posclass, System.DateTime beginDate, System.DateTime endDate, ref int er, ref string em) {
            object[] results = this.Invoke("CheckWorkGetCheckWorkData", new object[] {
                        customer_id,
                        posclass,
                        beginDate,
                        endDate,
                        er,
                        em});
            er = ((int)(results[1]));
            em = ((string)(results[2]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CheckWorkGetCheckWorkDataForEmployee", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CheckWorkGetCheckWorkDataForEmployee(string employee, System.DateTime date) {
            object[] results = this.Invoke("CheckWorkGetCheckWorkDataForEmployee", new object[] {
                        employee,
                        date});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CheckWorkIsOffDuty", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckWorkIsOffDuty(string customer_id, string posclass, string employee, ref int er, ref string em) {
            object[] results = this.Invoke("CheckWorkIsOffDuty", new object[] {
                        customer_id,
                        posclass,
                        employee,
                        er,
                        em});
            er = ((int)(results[1]));
            em = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CheckWorkIsOnDuty", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckWorkIsOnDuty(string customer_id, string posclass, string employee, ref int er, ref string em) {
            object[] results = this.Invoke("CheckWorkIsOnDuty", new object[] {
                        customer_id,
                        posclass,
                        employee,
                        er,
                        em});
            er = ((int)(results[1]));
            em = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CheckWorkSaveOffDuty", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckWorkSaveOffDuty(string customer_id, string posclass, string employee, ref int er, ref string em) {
            object[] results = this.Invoke("CheckWorkSaveOffDuty", new object[] {
                        customer_id,
                        posclass,
                        employee,
                        er,
                        em});
            er = ((int)(results[0]));
            em = ((string)(results[1]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CheckWorkSaveOnDuty", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckWorkSaveOnDuty(string customer_id, string posclass, string employee, ref int er, ref string em) {
            object[] results = this.Invoke("CheckWorkSaveOnDuty", new object[] {
                        customer_id,
                        posclass,
                        employee,
                        er,
                        em});
            er = ((int)(results[0]));
            em = ((string)(results[1]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CustomerVipExFind", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CustomerVipExFind(byte[] bigData) {
            object[] results = this.Invoke("CustomerVipExFind", new object[] {
                        bigData});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CustomerVipExFindTokenCoil", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CustomerVipExFindTokenCoil(byte[] bigData) {
            object[] results = this.Invoke("CustomerVipExFindTokenCoil", new object[] {
                        bigData});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CustomerVipExFindTokenCoilByVip", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CustomerVipExFindTokenCoilByVip(string vip) {
            object[] results = this.Invoke("CustomerVipExFindTokenCoilByVip", new object[] {
                        vip});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CustomerVipExGetCustomerVIPCapacity", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CustomerVipExGetCustomerVIPCapacity() {
            object[] results = this.Invoke("CustomerVipExGetCustomerVIPCapacity", new object[] {});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CustomerVipExGetVipInfoEx", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CustomerVipExGetVipInfoEx(byte[] bigData) {
            object[] results = this.Invoke("CustomerVipExGetVipInfoEx", new object[] {
                        bigData});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CustomerVipExIsAccordVipUseGroup", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerVipExIsAccordVipUseGroup(string vip, string customer_ID) {
            object[] results = this.Invoke("CustomerVipExIsAccordVipUseGroup", new object[] {
                        vip,
                        customer_ID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CustomerVipExIsCanExchange", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerVipExIsCanExchange(string vip, System.DateTime checkDate) {
            object[] results = this.Invoke("CustomerVipExIsCanExchange", new object[] {
                        vip,
                        checkDate});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CustomerVipExSelectVipByCapacity", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CustomerVipExSelectVipByCapacity(string customerID, string userNo, int days, string capacityType) {
            object[] results = this.Invoke("CustomerVipExSelectVipByCapacity", new object[] {
                        customerID,
                        userNo,
                        days,
                        capacityType});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CustomerVipGetMaxVipAmountHisDate", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomerVipGetMaxVipAmountHisDate(string vip) {
            object[] results = this.Invoke("CustomerVipGetMaxVipAmountHisDate", new object[] {
                        vip});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CustomerVipGetMaxVipIntegralHisDate", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomerVipGetMaxVipIntegralHisDate(string vip) {
            object[] results = this.Invoke("CustomerVipGetMaxVipIntegralHisDate", new object[] {
                        vip});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CustomerVipImportAllVip", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerVipImportAllVip(byte[] bigData) {
            this.Invoke("CustomerVipImportAllVip", new object[] {
                        bigData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.myregent.cn/CustomerVipImportNewVip", RequestNamespace="http://www.myregent.cn/", ResponseNamespace="http://www.myregent.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerVipImportNewVip(byte[] bigData) {
            this.Invoke("CustomerVipImportNewVip", new object[] {
                        bigData});
        }
    }
}
