namespace Torvoza.Vip.Agent.RegentModule {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void TrSaveShopSalesAsync(Torvoza.Vip.Agent.RegentModule.ShopSales shopSales, System.Data.DataSet otherData, int returnId, string returnMessage, object userState) {
            if ((this.TrSaveShopSalesOperationCompleted == null)) {
                this.TrSaveShopSalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrSaveShopSalesOperationCompleted);
            }
            this.InvokeAsync("TrSaveShopSales", new object[] {
                        shopSales,
                        otherData,
                        returnId,
                        returnMessage}, this.TrSaveShopSalesOperationCompleted, userState);
        }
        
        private void OnTrSaveShopSalesOperationCompleted(object arg) {
            if ((this.qx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.qx(this, new TrSaveShopSalesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetStoreToRepairSummaryData", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetStoreToRepairSummaryData(string customer_id, System.DateTime dtEnd, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetStoreToRepairSummaryData", new object[] {
                        customer_id,
                        dtEnd,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetStoreToRepairSummaryDataAsync(string customer_id, System.DateTime dtEnd, int returnId, string returnMessage) {
            this.GetStoreToRepairSummaryDataAsync(customer_id, dtEnd, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetStoreToRepairSummaryDataAsync(string customer_id, System.DateTime dtEnd, int returnId, string returnMessage, object userState) {
            if ((this.GetStoreToRepairSummaryDataOperationCompleted == null)) {
                this.GetStoreToRepairSummaryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoreToRepairSummaryDataOperationCompleted);
            }
            this.InvokeAsync("GetStoreToRepairSummaryData", new object[] {
                        customer_id,
                        dtEnd,
                        returnId,
                        returnMessage}, this.GetStoreToRepairSummaryDataOperationCompleted, userState);
        }
        
        private void OnGetStoreToRepairSummaryDataOperationCompleted(object arg) {
            if ((this.qy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.qy(this, new GetStoreToRepairSummaryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetStoreToRepairDetailData", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetStoreToRepairDetailData(string userId, string customer_id, string warehouse_no, System.DateTime dtBegin, System.DateTime dtEnd, System.Data.DataSet dsGoods, bool onlySales, bool onlySalesOrStk, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetStoreToRepairDetailData", new object[] {
                        userId,
                        customer_id,
                        warehouse_no,
                        dtBegin,
                        dtEnd,
                        dsGoods,
                        onlySales,
                        onlySalesOrStk,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetStoreToRepairDetailDataAsync(string userId, string customer_id, string warehouse_no, System.DateTime dtBegin, System.DateTime dtEnd, System.Data.DataSet dsGoods, bool onlySales, bool onlySalesOrStk, int returnId, string returnMessage) {
            this.GetStoreToRepairDetailDataAsync(userId, customer_id, warehouse_no, dtBegin, dtEnd, dsGoods, onlySales, onlySalesOrStk, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetStoreToRepairDetailDataAsync(string userId, string customer_id, string warehouse_no, System.DateTime dtBegin, System.DateTime dtEnd, System.Data.DataSet dsGoods, bool onlySales, bool onlySalesOrStk, int returnId, string returnMessage, object userState) {
            if ((this.GetStoreToRepairDetailDataOperationCompleted == null)) {
                this.GetStoreToRepairDetailDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoreToRepairDetailDataOperationCompleted);
            }
            this.InvokeAsync("GetStoreToRepairDetailData", new object[] {
                        userId,
                        customer_id,
                        warehouse_no,
                        dtBegin,
                        dtEnd,
                        dsGoods,
                        onlySales,
                        onlySalesOrStk,
                        returnId,
                        returnMessage}, this.GetStoreToRepairDetailDataOperationCompleted, userState);
        }
        
        private void OnGetStoreToRepairDetailDataOperationCompleted(object arg) {
            if ((this.qz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.qz(this, new GetStoreToRepairDetailDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/SaveBuOrder", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveBuOrder(string customer_id, string manual_id, System.DateTime order_date, string userid, string remark, System.Data.DataSet dsDetail, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("SaveBuOrder", new object[] {
                        customer_id,
                        manual_id,
                        order_date,
                        userid,
                        remark,
                        dsDetail,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SaveBuOrderAsync(string customer_id, string manual_id, System.DateTime order_date, string userid, string remark, System.Data.DataSet dsDetail, int returnId, string returnMessage) {
            this.SaveBuOrderAsync(customer_id, manual_id, order_date, userid, remark, dsDetail, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void SaveBuOrderAsync(string customer_id, string manual_id, System.DateTime order_date, string userid, string remark, System.Data.DataSet dsDetail, int returnId, string returnMessage, object userState) {
            if ((this.SaveBuOrderOperationCompleted == null)) {
                this.SaveBuOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBuOrderOperationCompleted);
            }
            this.InvokeAsync("SaveBuOrder", new object[] {
                        customer_id,
                        manual_id,
                        order_date,
                        userid,
                        remark,
                        dsDetail,
                        returnId,
                        returnMessage}, this.SaveBuOrderOperationCompleted, userState);
        }
        
        private void OnSaveBuOrderOperationCompleted(object arg) {
            if ((this.ra != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ra(this, new SaveBuOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/GetCheckDetailData", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCheckDetailData(string userId, string customer_id, System.DateTime dtBegin, System.DateTime dtEnd, System.Data.DataSet dsGoods, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("GetCheckDetailData", new object[] {
                        userId,
                        customer_id,
                        dtBegin,
                        dtEnd,
                        dsGoods,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCheckDetailDataAsync(string userId, string customer_id, System.DateTime dtBegin, System.DateTime dtEnd, System.Data.DataSet dsGoods, int returnId, string returnMessage) {
            this.GetCheckDetailDataAsync(userId, customer_id, dtBegin, dtEnd, dsGoods, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void GetCheckDetailDataAsync(string userId, string customer_id, System.DateTime dtBegin, System.DateTime dtEnd, System.Data.DataSet dsGoods, int returnId, string returnMessage, object userState) {
            if ((this.GetCheckDetailDataOperationCompleted == null)) {
                this.GetCheckDetailDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckDetailDataOperationCompleted);
            }
            this.InvokeAsync("GetCheckDetailData", new object[] {
                        userId,
                        customer_id,
                        dtBegin,
                        dtEnd,
                        dsGoods,
                        returnId,
                        returnMessage}, this.GetCheckDetailDataOperationCompleted, userState);
        }
        
        private void OnGetCheckDetailDataOperationCompleted(object arg) {
            if ((this.rb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rb(this, new GetCheckDetailDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/CheckWorkSaveOnDuty", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckWorkSaveOnDuty(string customer_id, string posclass, string employee, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("CheckWorkSaveOnDuty", new object[] {
                        customer_id,
                        posclass,
                        employee,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void CheckWorkSaveOnDutyAsync(string customer_id, string posclass, string employee, int returnId, string returnMessage) {
            this.CheckWorkSaveOnDutyAsync(customer_id, posclass, employee, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void CheckWorkSaveOnDutyAsync(string customer_id, string posclass, string employee, int returnId, string returnMessage, object userState) {
            if ((this.CheckWorkSaveOnDutyOperationCompleted == null)) {
                this.CheckWorkSaveOnDutyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckWorkSaveOnDutyOperationCompleted);
            }
            this.InvokeAsync("CheckWorkSaveOnDuty", new object[] {
                        customer_id,
                        posclass,
                        employee,
                        returnId,
                        returnMessage}, this.CheckWorkSaveOnDutyOperationCompleted, userState);
        }
        
        private void OnCheckWorkSaveOnDutyOperationCompleted(object arg) {
            if ((this.rc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rc(this, new CheckWorkSaveOnDutyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/CheckWorkSaveOffDuty", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckWorkSaveOffDuty(string customer_id, string posclass, string employee, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("CheckWorkSaveOffDuty", new object[] {
                        customer_id,
                        posclass,
                        employee,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[0]));
            returnMessage = ((string)(results[1]));
        }
        
        /// <remarks/>
        public void CheckWorkSaveOffDutyAsync(string customer_id, string posclass, string employee, int returnId, string returnMessage) {
            this.CheckWorkSaveOffDutyAsync(customer_id, posclass, employee, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void CheckWorkSaveOffDutyAsync(string customer_id, string posclass, string employee, int returnId, string returnMessage, object userState) {
            if ((this.CheckWorkSaveOffDutyOperationCompleted == null)) {
                this.CheckWorkSaveOffDutyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckWorkSaveOffDutyOperationCompleted);
            }
            this.InvokeAsync("CheckWorkSaveOffDuty", new object[] {
                        customer_id,
                        posclass,
                        employee,
                        returnId,
                        returnMessage}, this.CheckWorkSaveOffDutyOperationCompleted, userState);
        }
        
        private void OnCheckWorkSaveOffDutyOperationCompleted(object arg) {
            if ((this.rd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rd(this, new CheckWorkSaveOffDutyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/CheckWorkIsOnDuty", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckWorkIsOnDuty(string customer_id, string posclass, string employee, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("CheckWorkIsOnDuty", new object[] {
                        customer_id,
                        posclass,
                        employee,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckWorkIsOnDutyAsync(string customer_id, string posclass, string employee, int returnId, string returnMessage) {
            this.CheckWorkIsOnDutyAsync(customer_id, posclass, employee, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void CheckWorkIsOnDutyAsync(string customer_id, string posclass, string employee, int returnId, string returnMessage, object userState) {
            if ((this.CheckWorkIsOnDutyOperationCompleted == null)) {
                this.CheckWorkIsOnDutyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckWorkIsOnDutyOperationCompleted);
            }
            this.InvokeAsync("CheckWorkIsOnDuty", new object[] {
                        customer_id,
                        posclass,
                        employee,
                        returnId,
                        returnMessage}, this.CheckWorkIsOnDutyOperationCompleted, userState);
        }
        
        private void OnCheckWorkIsOnDutyOperationCompleted(object arg) {
            if ((this.re != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.re(this, new CheckWorkIsOnDutyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/CheckWorkIsOffDuty", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckWorkIsOffDuty(string customer_id, string posclass, string employee, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("CheckWorkIsOffDuty", new object[] {
                        customer_id,
                        posclass,
                        employee,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckWorkIsOffDutyAsync(string customer_id, string posclass, string employee, int returnId, string returnMessage) {
            this.CheckWorkIsOffDutyAsync(customer_id, posclass, employee, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void CheckWorkIsOffDutyAsync(string customer_id, string posclass, string employee, int returnId, string returnMessage, object userState) {
            if ((this.CheckWorkIsOffDutyOperationCompleted == null)) {
                this.CheckWorkIsOffDutyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckWorkIsOffDutyOperationCompleted);
            }
            this.InvokeAsync("CheckWorkIsOffDuty", new object[] {
                        customer_id,
                        posclass,
                        employee,
                        returnId,
                        returnMessage}, this.CheckWorkIsOffDutyOperationCompleted, userState);
        }
        
        private void OnCheckWorkIsOffDutyOperationCompleted(object arg) {
            if ((this.rf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rf(this, new CheckWorkIsOffDutyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/CheckWorkGetCheckWorkData", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CheckWorkGetCheckWorkData(string customer_id, string posclass, System.DateTime beginDate, System.DateTime endDate, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("CheckWorkGetCheckWorkData", new object[] {
                        customer_id,
                        posclass,
                        beginDate,
                        endDate,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void CheckWorkGetCheckWorkDataAsync(string customer_id, string posclass, System.DateTime beginDate, System.DateTime endDate, int returnId, string returnMessage) {
            this.CheckWorkGetCheckWorkDataAsync(customer_id, posclass, beginDate, endDate, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void CheckWorkGetCheckWorkDataAsync(string customer_id, string posclass, System.DateTime beginDate, System.DateTime endDate, int returnId, string returnMessage, object userState) {
            if ((this.CheckWorkGetCheckWorkDataOperationCompleted == null)) {
                this.CheckWorkGetCheckWorkDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckWorkGetCheckWorkDataOperationCompleted);
            }
            this.InvokeAsync("CheckWorkGetCheckWorkData", new object[] {
                        customer_id,
                        posclass,
                        beginDate,
                        endDate,
                        returnId,
                        returnMessage}, this.CheckWorkGetCheckWorkDataOperationCompleted, userState);
        }
        
        private void OnCheckWorkGetCheckWorkDataOperationCompleted(object arg) {
            if ((this.rg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rg(this, new CheckWorkGetCheckWorkDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/CheckWorkGetCheckWorkDataForEmployee", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CheckWorkGetCheckWorkDataForEmployee(string employee, System.DateTime date) {
            object[] results = this.Invoke("CheckWorkGetCheckWorkDataForEmployee", new object[] {
                        employee,
                        date});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void CheckWorkGetCheckWorkDataForEmployeeAsync(string employee, System.DateTime date) {
            this.CheckWorkGetCheckWorkDataForEmployeeAsync(employee, date, null);
        }
        
        /// <remarks/>
        public void CheckWorkGetCheckWorkDataForEmployeeAsync(string employee, System.DateTime date, object userState) {
            if ((this.CheckWorkGetCheckWorkDataForEmployeeOperationCompleted == null)) {
                this.CheckWorkGetCheckWorkDataForEmployeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckWorkGetCheckWorkDataForEmployeeOperationCompleted);
            }
            this.InvokeAsync("CheckWorkGetCheckWorkDataForEmployee", new object[] {
                        employee,
                        date}, this.CheckWorkGetCheckWorkDataForEmployeeOperationCompleted, userState);
        }
        
        private void OnCheckWorkGetCheckWorkDataForEmployeeOperationCompleted(object arg) {
            if ((this.rh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rh(this, new CheckWorkGetCheckWorkDataForEmployeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/IsExistsVipByMobileTel", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsVipByMobileTel(string mobileTel, string password, int telType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsExistsVipByMobileTel", new object[] {
                        mobileTel,
                        password,
                        telType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsExistsVipByMobileTelAsync(string mobileTel, string password, int telType, int returnId, string returnMessage) {
            this.IsExistsVipByMobileTelAsync(mobileTel, password, telType, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void IsExistsVipByMobileTelAsync(string mobileTel, string password, int telType, int returnId, string returnMessage, object userState) {
            if ((this.IsExistsVipByMobileTelOperationCompleted == null)) {
                this.IsExistsVipByMobileTelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsVipByMobileTelOperationCompleted);
            }
            this.InvokeAsync("IsExistsVipByMobileTel", new object[] {
                        mobileTel,
                        password,
                        telType,
                        returnId,
                        returnMessage}, this.IsExistsVipByMobileTelOperationCompleted, userState);
        }
        
        private void OnIsExistsVipByMobileTelOperationCompleted(object arg) {
            if ((this.ri != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ri(this, new IsExistsVipByMobileTelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/IsExistsVipByMobileTel2", RequestNamespace="http://www.vendor.example/", ResponseNamespace="http://www.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsVipByMobileTel2(string mobileTel, int telType, ref int returnId, ref string returnMessage) {
            object[] results = this.Invoke("IsExistsVipByMobileTel2", new object[] {
                        mobileTel,
                        telType,
                        returnId,
                        returnMessage});
            returnId = ((int)(results[1]));
            returnMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsExistsVipByMobileTel2Async(string mobileTel, int telType, int returnId, string returnMessage) {
            this.IsExistsVipByMobileTel2Async(mobileTel, telType, returnId, returnMessage, null);
        }
        
        /// <remarks/>
        public void IsExistsVipByMobileTel2Async(string mobileTel, int telType, int returnId, string returnMessage, object userState) {
            if ((this.IsExistsVipByMobileTel2OperationCompleted == null)) {
                this.IsExistsVipByMobileTel2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsVipByMobileTel2OperationCompleted);
            }
            this.InvokeAsync("IsExistsVipByMobileTel2", new object[] {
                        mobileTel,
                        telType,
                        returnId,
                        returnMessage}, this.IsExistsVipByMobileTel2OperationCompleted, userState);
        }
        
        private void OnIsExistsVipByMobileTel2OperationCompleted(object arg) {
            if ((this.rj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rj(this, new IsExistsVipByMobileTel2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
