namespace Torvoza.Vip.Agent.RegentModule {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/VipAddValuePostForZensaTo", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public int VipAddValuePostForZensaTo(string vipAddValueID, string userNo, string customer_ID) {
            object[] results = this.Invoke("VipAddValuePostForZensaTo", new object[] {
                        vipAddValueID,
                        userNo,
                        customer_ID});
            return ((int)(results[0]));
        }
        
        public void VipAddValuePostForZensaToAsync(string vipAddValueID, string userNo, string customer_ID) {
            this.VipAddValuePostForZensaToAsync(vipAddValueID, userNo, customer_ID, null);
        }
        
        public void VipAddValuePostForZensaToAsync(string vipAddValueID, string userNo, string customer_ID, object userState) {
            if ((this.VipAddValuePostForZensaToOperationCompleted == null)) {
                this.VipAddValuePostForZensaToOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipAddValuePostForZensaToOperationCompleted);
            }
            this.InvokeAsync("VipAddValuePostForZensaTo", new object[] {
                        vipAddValueID,
                        userNo,
                        customer_ID}, this.VipAddValuePostForZensaToOperationCompleted, userState);
        }
        
        private void OnVipAddValuePostForZensaToOperationCompleted(object arg) {
            if ((this.VipAddValuePostForZensaToCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VipAddValuePostForZensaToCompleted(this, new VipAddValuePostForZensaToCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/CheckReCallGetReCallList", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public System.Data.DataSet CheckReCallGetReCallList(string vip, System.DateTime dateBegin, System.DateTime dateEnd, string userNo, BoolState reCallStatus) {
            object[] results = this.Invoke("CheckReCallGetReCallList", new object[] {
                        vip,
                        dateBegin,
                        dateEnd,
                        userNo,
                        reCallStatus});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void CheckReCallGetReCallListAsync(string vip, System.DateTime dateBegin, System.DateTime dateEnd, string userNo, BoolState reCallStatus) {
            this.CheckReCallGetReCallListAsync(vip, dateBegin, dateEnd, userNo, reCallStatus, null);
        }
        
        public void CheckReCallGetReCallListAsync(string vip, System.DateTime dateBegin, System.DateTime dateEnd, string userNo, BoolState reCallStatus, object userState) {
            if ((this.CheckReCallGetReCallListOperationCompleted == null)) {
                this.CheckReCallGetReCallListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckReCallGetReCallListOperationCompleted);
            }
            this.InvokeAsync("CheckReCallGetReCallList", new object[] {
                        vip,
                        dateBegin,
                        dateEnd,
                        userNo,
                        reCallStatus}, this.CheckReCallGetReCallListOperationCompleted, userState);
        }
        
        private void OnCheckReCallGetReCallListOperationCompleted(object arg) {
            if ((this.CheckReCallGetReCallListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckReCallGetReCallListCompleted(this, new CheckReCallGetReCallListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/CheckReCallSave", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void CheckReCallSave(string checkID, string reCallDate, string reCallResult, string reCallUser) {
            this.Invoke("CheckReCallSave", new object[] {
                        checkID,
                        reCallDate,
                        reCallResult,
                        reCallUser});
        }
        
        public void CheckReCallSaveAsync(string checkID, string reCallDate, string reCallResult, string reCallUser) {
            this.CheckReCallSaveAsync(checkID, reCallDate, reCallResult, reCallUser, null);
        }
        
        public void CheckReCallSaveAsync(string checkID, string reCallDate, string reCallResult, string reCallUser, object userState) {
            if ((this.CheckReCallSaveOperationCompleted == null)) {
                this.CheckReCallSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckReCallSaveOperationCompleted);
            }
            this.InvokeAsync("CheckReCallSave", new object[] {
                        checkID,
                        reCallDate,
                        reCallResult,
                        reCallUser}, this.CheckReCallSaveOperationCompleted, userState);
        }
        
        private void OnCheckReCallSaveOperationCompleted(object arg) {
            if ((this.CheckReCallSaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckReCallSaveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/AddValuePolicySelectByID", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] AddValuePolicySelectByID(string addValuePolicyID) {
            object[] results = this.Invoke("AddValuePolicySelectByID", new object[] {
                        addValuePolicyID});
            return ((byte[])(results[0]));
        }
        
        public void AddValuePolicySelectByIDAsync(string addValuePolicyID) {
            this.AddValuePolicySelectByIDAsync(addValuePolicyID, null);
        }
        
        public void AddValuePolicySelectByIDAsync(string addValuePolicyID, object userState) {
            if ((this.AddValuePolicySelectByIDOperationCompleted == null)) {
                this.AddValuePolicySelectByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddValuePolicySelectByIDOperationCompleted);
            }
            this.InvokeAsync("AddValuePolicySelectByID", new object[] {
                        addValuePolicyID}, this.AddValuePolicySelectByIDOperationCompleted, userState);
        }
        
        private void OnAddValuePolicySelectByIDOperationCompleted(object arg) {
            if ((this.AddValuePolicySelectByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddValuePolicySelectByIDCompleted(this, new AddValuePolicySelectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/AddValuePolicyDeleteByID", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void AddValuePolicyDeleteByID(string addValuePolicyID, string userNo) {
            this.Invoke("AddValuePolicyDeleteByID", new object[] {
                        addValuePolicyID,
                        userNo});
        }
        
        public void AddValuePolicyDeleteByIDAsync(string addValuePolicyID, string userNo) {
            this.AddValuePolicyDeleteByIDAsync(addValuePolicyID, userNo, null);
        }
        
        public void AddValuePolicyDeleteByIDAsync(string addValuePolicyID, string userNo, object userState) {
            if ((this.AddValuePolicyDeleteByIDOperationCompleted == null)) {
                this.AddValuePolicyDeleteByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddValuePolicyDeleteByIDOperationCompleted);
            }
            this.InvokeAsync("AddValuePolicyDeleteByID", new object[] {
                        addValuePolicyID,
                        userNo}, this.AddValuePolicyDeleteByIDOperationCompleted, userState);
        }
        
        private void OnAddValuePolicyDeleteByIDOperationCompleted(object arg) {
            if ((this.AddValuePolicyDeleteByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddValuePolicyDeleteByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/AddValuePolicySave", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string AddValuePolicySave([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btDs, bool isModify, string addValuePolicyID, string userNo) {
            object[] results = this.Invoke("AddValuePolicySave", new object[] {
                        btDs,
                        isModify,
                        addValuePolicyID,
                        userNo});
            return ((string)(results[0]));
        }
        
        public void AddValuePolicySaveAsync(byte[] btDs, bool isModify, string addValuePolicyID, string userNo) {
            this.AddValuePolicySaveAsync(btDs, isModify, addValuePolicyID, userNo, null);
        }
        
        public void AddValuePolicySaveAsync(byte[] btDs, bool isModify, string addValuePolicyID, string userNo, object userState) {
            if ((this.AddValuePolicySaveOperationCompleted == null)) {
                this.AddValuePolicySaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddValuePolicySaveOperationCompleted);
            }
            this.InvokeAsync("AddValuePolicySave", new object[] {
                        btDs,
                        isModify,
                        addValuePolicyID,
                        userNo}, this.AddValuePolicySaveOperationCompleted, userState);
        }
        
        private void OnAddValuePolicySaveOperationCompleted(object arg) {
            if ((this.AddValuePolicySaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddValuePolicySaveCompleted(this, new AddValuePolicySaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/AddValuePolicyFind", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] AddValuePolicyFind([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dsBt) {
            object[] results = this.Invoke("AddValuePolicyFind", new object[] {
                        dsBt});
            return ((byte[])(results[0]));
        }
        
        public void AddValuePolicyFindAsync(byte[] dsBt) {
            this.AddValuePolicyFindAsync(dsBt, null);
        }
        
        public void AddValuePolicyFindAsync(byte[] dsBt, object userState) {
            if ((this.AddValuePolicyFindOperationCompleted == null)) {
                this.AddValuePolicyFindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddValuePolicyFindOperationCompleted);
            }
            this.InvokeAsync("AddValuePolicyFind", new object[] {
                        dsBt}, this.AddValuePolicyFindOperationCompleted, userState);
        }
        
        private void OnAddValuePolicyFindOperationCompleted(object arg) {
            if ((this.AddValuePolicyFindCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddValuePolicyFindCompleted(this, new AddValuePolicyFindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/AddValuePolicyPost", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void AddValuePolicyPost(string addValuePolicyID, string userNo) {
            this.Invoke("AddValuePolicyPost", new object[] {
                        addValuePolicyID,
                        userNo});
        }
        
        public void AddValuePolicyPostAsync(string addValuePolicyID, string userNo) {
            this.AddValuePolicyPostAsync(addValuePolicyID, userNo, null);
        }
        
        public void AddValuePolicyPostAsync(string addValuePolicyID, string userNo, object userState) {
            if ((this.AddValuePolicyPostOperationCompleted == null)) {
                this.AddValuePolicyPostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddValuePolicyPostOperationCompleted);
            }
            this.InvokeAsync("AddValuePolicyPost", new object[] {
                        addValuePolicyID,
                        userNo}, this.AddValuePolicyPostOperationCompleted, userState);
        }
        
        private void OnAddValuePolicyPostOperationCompleted(object arg) {
            if ((this.AddValuePolicyPostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddValuePolicyPostCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/AddValuePolicyCancel", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public void AddValuePolicyCancel(string addValuePolicyID, string userNo) {
            this.Invoke("AddValuePolicyCancel", new object[] {
                        addValuePolicyID,
                        userNo});
        }
        
        public void AddValuePolicyCancelAsync(string addValuePolicyID, string userNo) {
            this.AddValuePolicyCancelAsync(addValuePolicyID, userNo, null);
        }
        
        public void AddValuePolicyCancelAsync(string addValuePolicyID, string userNo, object userState) {
            if ((this.AddValuePolicyCancelOperationCompleted == null)) {
                this.AddValuePolicyCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddValuePolicyCancelOperationCompleted);
            }
            this.InvokeAsync("AddValuePolicyCancel", new object[] {
                        addValuePolicyID,
                        userNo}, this.AddValuePolicyCancelOperationCompleted, userState);
        }
        
        private void OnAddValuePolicyCancelOperationCompleted(object arg) {
            if ((this.AddValuePolicyCancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddValuePolicyCancelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/CustomerVipSelectSubVip", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerVipSelectSubVip(string vip) {
            object[] results = this.Invoke("CustomerVipSelectSubVip", new object[] {
                        vip});
            return ((byte[])(results[0]));
        }
        
        public void CustomerVipSelectSubVipAsync(string vip) {
            this.CustomerVipSelectSubVipAsync(vip, null);
        }
        
        public void CustomerVipSelectSubVipAsync(string vip, object userState) {
            if ((this.CustomerVipSelectSubVipOperationCompleted == null)) {
                this.CustomerVipSelectSubVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipSelectSubVipOperationCompleted);
            }
            this.InvokeAsync("CustomerVipSelectSubVip", new object[] {
                        vip}, this.CustomerVipSelectSubVipOperationCompleted, userState);
        }
        
        private void OnCustomerVipSelectSubVipOperationCompleted(object arg) {
            if ((this.CustomerVipSelectSubVipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerVipSelectSubVipCompleted(this, new CustomerVipSelectSubVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/CustomerVipSelectByID", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerVipSelectByID(string vip) {
            object[] results = this.Invoke("CustomerVipSelectByID", new object[] {
                        vip});
            return ((byte[])(results[0]));
        }
        
        public void CustomerVipSelectByIDAsync(string vip) {
            this.CustomerVipSelectByIDAsync(vip, null);
        }
        
        public void CustomerVipSelectByIDAsync(string vip, object userState) {
            if ((this.CustomerVipSelectByIDOperationCompleted == null)) {
                this.CustomerVipSelectByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipSelectByIDOperationCompleted);
            }
            this.InvokeAsync("CustomerVipSelectByID", new object[] {
                        vip}, this.CustomerVipSelectByIDOperationCompleted, userState);
        }
        
        private void OnCustomerVipSelectByIDOperationCompleted(object arg) {
            if ((this.CustomerVipSelectByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerVipSelectByIDCompleted(this, new CustomerVipSelectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/CustomerVipSave", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        public string CustomerVipSave([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btDs, bool isModify, string vip, bool autoNo, string userNo) {
            object[] results = this.Invoke("CustomerVipSave", new object[] {
                        btDs,
                        isModify,
                        vip,
                        autoNo,
                        userNo});
            return ((string)(results[0]));
        }
        
        public void CustomerVipSaveAsync(byte[] btDs, bool isModify, string vip, bool autoNo, string userNo) {
            this.CustomerVipSaveAsync(btDs, isModify, vip, autoNo, userNo, null);
        }
        
        public void CustomerVipSaveAsync(byte[] btDs, bool isModify, string vip, bool autoNo, string userNo, object userState) {
            if ((this.CustomerVipSaveOperationCompleted == null)) {
                this.CustomerVipSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipSaveOperationCompleted);
            }
            this.InvokeAsync("CustomerVipSave", new object[] {
                        btDs,
                        isModify,
                        vip,
                        autoNo,
                        userNo}, this.CustomerVipSaveOperationCompleted, userState);
        }
        
        private void OnCustomerVipSaveOperationCompleted(object arg) {
            if ((this.CustomerVipSaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerVipSaveCompleted(this, new CustomerVipSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/CustomerVipGetIntegral", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerVipGetIntegral([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btDs, System.DateTime startDate, System.DateTime endDate, bool usable) {
            object[] results = this.Invoke("CustomerVipGetIntegral", new object[] {
                        btDs,
                        startDate,
                        endDate,
                        usable});
            return ((byte[])(results[0]));
        }
        
        public void CustomerVipGetIntegralAsync(byte[] btDs, System.DateTime startDate, System.DateTime endDate, bool usable) {
            this.CustomerVipGetIntegralAsync(btDs, startDate, endDate, usable, null);
        }
        
        public void CustomerVipGetIntegralAsync(byte[] btDs, System.DateTime startDate, System.DateTime endDate, bool usable, object userState) {
            if ((this.CustomerVipGetIntegralOperationCompleted == null)) {
                this.CustomerVipGetIntegralOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipGetIntegralOperationCompleted);
            }
            this.InvokeAsync("CustomerVipGetIntegral", new object[] {
                        btDs,
                        startDate,
                        endDate,
                        usable}, this.CustomerVipGetIntegralOperationCompleted, userState);
        }
        
        private void OnCustomerVipGetIntegralOperationCompleted(object arg) {
            if ((this.CustomerVipGetIntegralCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerVipGetIntegralCompleted(this, new CustomerVipGetIntegralCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/CustomerVipGetAccumulationIntegral", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerVipGetAccumulationIntegral([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btDs, System.DateTime startDate, System.DateTime endDate, bool usable) {
            object[] results = this.Invoke("CustomerVipGetAccumulationIntegral", new object[] {
                        btDs,
                        startDate,
                        endDate,
                        usable});
            return ((byte[])(results[0]));
        }
        
        public void CustomerVipGetAccumulationIntegralAsync(byte[] btDs, System.DateTime startDate, System.DateTime endDate, bool usable) {
            this.CustomerVipGetAccumulationIntegralAsync(btDs, startDate, endDate, usable, null);
        }
        
        public void CustomerVipGetAccumulationIntegralAsync(byte[] btDs, System.DateTime startDate, System.DateTime endDate, bool usable, object userState) {
            if ((this.CustomerVipGetAccumulationIntegralOperationCompleted == null)) {
                this.CustomerVipGetAccumulationIntegralOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipGetAccumulationIntegralOperationCompleted);
            }
            this.InvokeAsync("CustomerVipGetAccumulationIntegral", new object[] {
                        btDs,
                        startDate,
                        endDate,
                        usable}, this.CustomerVipGetAccumulationIntegralOperationCompleted, userState);
        }
        
        private void OnCustomerVipGetAccumulationIntegralOperationCompleted(object arg) {
            if ((this.CustomerVipGetAccumulationIntegralCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerVipGetAccumulationIntegralCompleted(this, new CustomerVipGetAccumulationIntegralCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.memberservice.example/CustomerVipGetAmount", RequestNamespace="http://www.memberservice.example/", ResponseNamespace="http://www.memberservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerVipGetAmount([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] btDs, System.DateTime startDate, System.DateTime endDate, bool usable) {
            object[] results = this.Invoke("CustomerVipGetAmount", new object[] {
                        btDs,
                        startDate,
                        endDate,
                        usable});
            return ((byte[])(results[0]));
        }
        
        public void CustomerVipGetAmountAsync(byte[] btDs, System.DateTime startDate, System.DateTime endDate, bool usable) {
            this.CustomerVipGetAmountAsync(btDs, startDate, endDate, usable, null);
        }
        
        public void CustomerVipGetAmountAsync(byte[] btDs, System.DateTime startDate, System.DateTime endDate, bool usable, object userState) {
            if ((this.CustomerVipGetAmountOperationCompleted == null)) {
                this.CustomerVipGetAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipGetAmountOperationCompleted);
            }
            this.InvokeAsync("CustomerVipGetAmount", new object[] {
                        btDs,
                        startDate,
                        endDate,
                        usable}, this.CustomerVipGetAmountOperationCompleted, userState);
        }
        
        private void OnCustomerVipGetAmountOperationCompleted(object arg) {
            if ((this.CustomerVipGetAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerVipGetAmountCompleted(this, new CustomerVipGetAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
