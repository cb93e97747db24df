namespace Torvoza.Vip.Agent.RegentWarehouse {
    
    public partial class RegentWarehouse {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerVipCustomerReceiveCard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerVipCustomerReceiveCard(string customer_ID, byte[] dsVip, string userNo) {
            this.Invoke("CustomerVipCustomerReceiveCard", new object[] {
                        customer_ID,
                        dsVip,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerVipCustomerReturnCard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CustomerVipCustomerReturnCard(string customer_ID, byte[] dsVip, string userNo) {
            this.Invoke("CustomerVipCustomerReturnCard", new object[] {
                        customer_ID,
                        dsVip,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerVipGetIOData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CustomerVipGetIOData(string vip) {
            object[] results = this.Invoke("CustomerVipGetIOData", new object[] {
                        vip});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerVipGetMaxVipByCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomerVipGetMaxVipByCustomer(string customer_id) {
            object[] results = this.Invoke("CustomerVipGetMaxVipByCustomer", new object[] {
                        customer_id});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerVipGetOccupyIntegralByVip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal CustomerVipGetOccupyIntegralByVip(string vip) {
            object[] results = this.Invoke("CustomerVipGetOccupyIntegralByVip", new object[] {
                        vip});
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerVipGetVipUsabeIntegralByVip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal CustomerVipGetVipUsabeIntegralByVip(string vip) {
            object[] results = this.Invoke("CustomerVipGetVipUsabeIntegralByVip", new object[] {
                        vip});
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerVipVerifyGiftVip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerVipVerifyGiftVip(bool useEncryptVip, string vip, System.DateTime dateCheck, string customer_id, out string status) {
            object[] results = this.Invoke("CustomerVipVerifyGiftVip", new object[] {
                        useEncryptVip,
                        vip,
                        dateCheck,
                        customer_id});
            status = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewBillNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralExchangeCheckImportData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipIntegralExchangeCheckImportData(byte[] comDs) {
            object[] results = this.Invoke("VipIntegralExchangeCheckImportData", new object[] {
                        comDs});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralExchangeDeleteByTokenCoilID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int VipIntegralExchangeDeleteByTokenCoilID(string tokenCoilID, string userNo) {
            object[] results = this.Invoke("VipIntegralExchangeDeleteByTokenCoilID", new object[] {
                        tokenCoilID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralExchangeDeleteByVIP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int VipIntegralExchangeDeleteByVIP(string vip, string userNo) {
            object[] results = this.Invoke("VipIntegralExchangeDeleteByVIP", new object[] {
                        vip,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralExchangeFind", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable VipIntegralExchangeFind(byte[] dsFindCondition) {
            object[] results = this.Invoke("VipIntegralExchangeFind", new object[] {
                        dsFindCondition});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralExchangeFindByPageIndex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipIntegralExchangeFindByPageIndex(byte[] comDs, int pageIndex, int pageSize) {
            object[] results = this.Invoke("VipIntegralExchangeFindByPageIndex", new object[] {
                        comDs,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralExchangeFindCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int VipIntegralExchangeFindCount(byte[] comDs) {
            object[] results = this.Invoke("VipIntegralExchangeFindCount", new object[] {
                        comDs});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralExchangeGetTokenCoilList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable VipIntegralExchangeGetTokenCoilList() {
            object[] results = this.Invoke("VipIntegralExchangeGetTokenCoilList", new object[] {});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralExchangeImport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VipIntegralExchangeImport(byte[] ds, string userNo) {
            this.Invoke("VipIntegralExchangeImport", new object[] {
                        ds,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralExchangeIsExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipIntegralExchangeIsExists(string tokenCoilID) {
            object[] results = this.Invoke("VipIntegralExchangeIsExists", new object[] {
                        tokenCoilID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralExchangePost", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int VipIntegralExchangePost(string tokenCoilID, string userNo) {
            object[] results = this.Invoke("VipIntegralExchangePost", new object[] {
                        tokenCoilID,
                        userNo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralExchangeSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VipIntegralExchangeSave(byte[] ds, bool isModify, string userNo) {
            this.Invoke("VipIntegralExchangeSave", new object[] {
                        ds,
                        isModify,
                        userNo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralExchangeSelectByTokenCoilID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable VipIntegralExchangeSelectByTokenCoilID(string tokenCoilID) {
            object[] results = this.Invoke("VipIntegralExchangeSelectByTokenCoilID", new object[] {
                        tokenCoilID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralExchangeSelectByVIP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable VipIntegralExchangeSelectByVIP(string vip) {
            object[] results = this.Invoke("VipIntegralExchangeSelectByVIP", new object[] {
                        vip});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralHisDelete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int VipIntegralHisDelete(string vip, System.DateTime date) {
            object[] results = this.Invoke("VipIntegralHisDelete", new object[] {
                        vip,
                        date});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralHisSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int VipIntegralHisSave(byte[] dsVip, System.DateTime date, bool zeroIntegral) {
            object[] results = this.Invoke("VipIntegralHisSave", new object[] {
                        dsVip,
                        date,
                        zeroIntegral});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralHisSelectByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipIntegralHisSelectByID(string vip) {
            object[] results = this.Invoke("VipIntegralHisSelectByID", new object[] {
                        vip});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralHisSelectCheckDataByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] VipIntegralHisSelectCheckDataByID(string vip, System.DateTime beginDate, System.DateTime endDate) {
            object[] results = this.Invoke("VipIntegralHisSelectCheckDataByID", new object[] {
                        vip,
                        beginDate,
                        endDate});
            return ((byte[])(results[0]));
        }
        
    }
}
namespace Torvoza.Vip.Agent.RegentWarehouse {
    
    public partial class RegentWarehouse {
        
        private System.Threading.SendOrPostCallback CustomerVipExFindTokenCoilOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExFindTokenCoilByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExGetVipInfoExOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExIsAccordVipUseGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExSelectVipByCapacityOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExGetCustomerVIPCapacityOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExIsCanExchangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipNewDataForOfflineOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipImportVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipImportAllVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipImportNewVipOperationCompleted;
        
        public event System.ComponentModel.AsyncCompletedEventHandler AssignScalarOccupyStockSaveSortingOccupyByFieldNameCompleted;
        
        public event System.ComponentModel.AsyncCompletedEventHandler AssignScalarOccupyStockSaveSortingOccupyByVerticalCompleted;
        
        public event System.ComponentModel.AsyncCompletedEventHandler CallMeCompleted;
    }
}

namespace Torvoza.Vip.Agent.RegentWarehouse {
    
    public partial class RegentWarehouse {
        
        /// <remarks/>
        public void CustomerVipResetAsync(string vip, string userNo, object userState) {
            if ((this.CustomerVipResetOperationCompleted == null)) {
                this.CustomerVipResetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipResetOperationCompleted);
            }
            this.InvokeAsync("CustomerVipReset", new object[] {
                        vip,
                        userNo}, this.CustomerVipResetOperationCompleted, userState);
        }
    }
}

namespace Torvoza.Vip.Agent.RegentWarehouse {
    
    public partial class RegentWarehouse {
        
        private void OnCustomerVipResetOperationCompleted(object arg) {
            if ((this.CustomerVipResetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerVipResetCompleted(this, new CustomerVipResetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    }
}
namespace Torvoza.Vip.Agent.RegentWarehouse {
    
    public partial class RegentWarehouse {
        
        private System.Threading.SendOrPostCallback CustomerVipResetOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerVipGetMaxVipAmountHisDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime CustomerVipGetMaxVipAmountHisDate(string vip) {
            object[] results = this.Invoke("CustomerVipGetMaxVipAmountHisDate", new object[] {
                        vip});
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerVipGetMaxVipIntegralHisDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime CustomerVipGetMaxVipIntegralHisDate(string vip) {
            object[] results = this.Invoke("CustomerVipGetMaxVipIntegralHisDate", new object[] {
                        vip});
            return ((System.DateTime)(results[0]));
        }
    }
}
