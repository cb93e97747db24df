namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void AddValuePolicyCancelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void AddValuePolicyDeleteByIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void AddValuePolicyFindCompletedEventHandler(object sender, AddValuePolicyFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AddValuePolicyFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddValuePolicyFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void AddValuePolicyPostCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void AddValuePolicySaveCompletedEventHandler(object sender, AddValuePolicySaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AddValuePolicySaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddValuePolicySaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void AddValuePolicySelectByIDCompletedEventHandler(object sender, AddValuePolicySelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AddValuePolicySelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddValuePolicySelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CallMeCompletedEventHandler(object sender, CallMeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CallMeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CallMeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ChangeVipPasswordCompletedEventHandler(object sender, ChangeVipPasswordCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ChangeVipPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal ChangeVipPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ChargesExDeleteByIDCompletedEventHandler(object sender, ChargesExDeleteByIDCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ChargesExFindCompletedEventHandler(object sender, ChargesExFindCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ChargesExPostCompletedEventHandler(object sender, ChargesExPostCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ChargesExSaveCompletedEventHandler(object sender, ChargesExSaveCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ChargesExSelectByIDCompletedEventHandler(object sender, ChargesExSelectByIDCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CheckOrderDeleteCompletedEventHandler(object sender, CheckOrderDeleteCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CheckOrderSaveCompletedEventHandler(object sender, CheckOrderSaveCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CheckOrderSaveForZensaToCompletedEventHandler(object sender, CheckOrderSaveForZensaToCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CheckOrderSelectByIDCompletedEventHandler(object sender, CheckOrderSelectByIDCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CheckOrderSelectForCheckCompletedEventHandler(object sender, CheckOrderSelectForCheckCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CheckReCallGetReCallListCompletedEventHandler(object sender, CheckReCallGetReCallListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckReCallGetReCallListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckReCallGetReCallListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CheckReCallSaveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CheckWorkGetCheckWorkDataCompletedEventHandler(object sender, CheckWorkGetCheckWorkDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckWorkGetCheckWorkDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckWorkGetCheckWorkDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CheckWorkGetCheckWorkDataForEmployeeCompletedEventHandler(object sender, CheckWorkGetCheckWorkDataForEmployeeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckWorkGetCheckWorkDataForEmployeeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckWorkGetCheckWorkDataForEmployeeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CheckWorkIsOffDutyCompletedEventHandler(object sender, CheckWorkIsOffDutyCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckWorkIsOffDutyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckWorkIsOffDutyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CheckWorkIsOnDutyCompletedEventHandler(object sender, CheckWorkIsOnDutyCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckWorkIsOnDutyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckWorkIsOnDutyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CheckWorkSaveOffDutyCompletedEventHandler(object sender, CheckWorkSaveOffDutyCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckWorkSaveOffDutyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal CheckWorkSaveOffDutyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CheckWorkSaveOnDutyCompletedEventHandler(object sender, CheckWorkSaveOnDutyCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckWorkSaveOnDutyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal CheckWorkSaveOnDutyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipDeleteByIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExBackCompletedEventHandler(object sender, CustomerVipExBackCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExBackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExBackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExDeleteByIDCompletedEventHandler(object sender, CustomerVipExDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExExchangeVipCompletedEventHandler(object sender, CustomerVipExExchangeVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExExchangeVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExExchangeVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExFindCompletedEventHandler(object sender, CustomerVipExFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExGetBackWarningListCompletedEventHandler(object sender, CustomerVipExGetBackWarningListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExGetBackWarningListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExGetBackWarningListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExGetCustomerVIPCapacityCompletedEventHandler(object sender, CustomerVipExGetCustomerVIPCapacityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExGetCustomerVIPCapacityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExGetCustomerVIPCapacityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExGetVipPhotoFileListURLCompletedEventHandler(object sender, CustomerVipExGetVipPhotoFileListURLCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExGetVipPhotoFileListURLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExGetVipPhotoFileListURLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExPostCompletedEventHandler(object sender, CustomerVipExPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExSaveCompletedEventHandler(object sender, CustomerVipExSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExSaveVipPhotoCompletedEventHandler(object sender, CustomerVipExSaveVipPhotoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExSaveVipPhotoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExSaveVipPhotoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExSelectByIDCompletedEventHandler(object sender, CustomerVipExSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExSelectSalesDataByIDCompletedEventHandler(object sender, CustomerVipExSelectSalesDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExSelectSalesDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExSelectSalesDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExSelectSalesIntegralDataByIDCompletedEventHandler(object sender, CustomerVipExSelectSalesIntegralDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExSelectSalesIntegralDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExSelectSalesIntegralDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExSelectSimpleByIDCompletedEventHandler(object sender, CustomerVipExSelectSimpleByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExSelectSimpleByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExSelectSimpleByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExSelectVipByCapacityCompletedEventHandler(object sender, CustomerVipExSelectVipByCapacityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExSelectVipByCapacityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExSelectVipByCapacityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipExSelectVipCognitionRecordCompletedEventHandler(object sender, CustomerVipExSelectVipCognitionRecordCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExSelectVipCognitionRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExSelectVipCognitionRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipGetAccumulationIntegralCompletedEventHandler(object sender, CustomerVipGetAccumulationIntegralCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipGetAccumulationIntegralCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipGetAccumulationIntegralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipGetAmountCompletedEventHandler(object sender, CustomerVipGetAmountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipGetAmountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipGetAmountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipGetConsumePreferCompletedEventHandler(object sender, CustomerVipGetConsumePreferCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipGetConsumePreferCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipGetConsumePreferCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipGetDictDataCompletedEventHandler(object sender, CustomerVipGetDictDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipGetDictDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipGetDictDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipGetIntegralCompletedEventHandler(object sender, CustomerVipGetIntegralCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipGetIntegralCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipGetIntegralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipGetLastCheckDateCompletedEventHandler(object sender, CustomerVipGetLastCheckDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipGetLastCheckDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipGetLastCheckDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipGetMaxVipByCustomerCompletedEventHandler(object sender, CustomerVipGetMaxVipByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipGetMaxVipByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipGetMaxVipByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipIsAccordVipUseGroupCompletedEventHandler(object sender, CustomerVipIsAccordVipUseGroupCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipIsAccordVipUseGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipIsAccordVipUseGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipIsExistsVipByEncryptVIPCompletedEventHandler(object sender, CustomerVipIsExistsVipByEncryptVIPCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipIsExistsVipByEncryptVIPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipIsExistsVipByEncryptVIPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipIsExistsVipByTelCompletedEventHandler(object sender, CustomerVipIsExistsVipByTelCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipIsExistsVipByTelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipIsExistsVipByTelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipIsExistsVipCompletedEventHandler(object sender, CustomerVipIsExistsVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipIsExistsVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipIsExistsVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipModifyVipPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipPostCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipSaveBatchCompletedEventHandler(object sender, CustomerVipSaveBatchCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipSaveBatchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipSaveBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipSaveCompletedEventHandler(object sender, CustomerVipSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipSearchDataCompletedEventHandler(object sender, CustomerVipSearchDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipSearchDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipSearchDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipSelectByIDCompletedEventHandler(object sender, CustomerVipSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipSelectCompletedEventHandler(object sender, CustomerVipSelectCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipSelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipSelectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipSelectSubVipCompletedEventHandler(object sender, CustomerVipSelectSubVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipSelectSubVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipSelectSubVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void CustomerVipVerifyVipCompletedEventHandler(object sender, CustomerVipVerifyVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipVerifyVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipVerifyVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void DeleteHStockByCustomerCompletedEventHandler(object sender, DeleteHStockByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeleteHStockByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DeleteHStockByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void DeliveryGetReceiptUnitCompletedEventHandler(object sender, DeliveryGetReceiptUnitCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void DeposeTokenCoilCompletedEventHandler(object sender, DeposeTokenCoilCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeposeTokenCoilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DeposeTokenCoilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void DressingDeleteByIDCompletedEventHandler(object sender, DressingDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DressingDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DressingDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void DressingFindCompletedEventHandler(object sender, DressingFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DressingFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DressingFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void DressingGetPrintDataByIDCompletedEventHandler(object sender, DressingGetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DressingGetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DressingGetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void DressingPostCompletedEventHandler(object sender, DressingPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DressingPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DressingPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void DressingSaveCompletedEventHandler(object sender, DressingSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DressingSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DressingSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void DressingSelectByIDCompletedEventHandler(object sender, DressingSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DressingSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DressingSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void EmulantDeleteByIDCompletedEventHandler(object sender, EmulantDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EmulantDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EmulantDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void EmulantFindCompletedEventHandler(object sender, EmulantFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EmulantFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EmulantFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void EmulantSaveCompletedEventHandler(object sender, EmulantSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EmulantSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EmulantSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void EmulantSelectByIDCompletedEventHandler(object sender, EmulantSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class EmulantSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EmulantSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ExchangeVipCompletedEventHandler(object sender, ExchangeVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ExchangeVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExchangeVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ExistsBarcodeCompletedEventHandler(object sender, ExistsBarcodeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ExistsBarcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExistsBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GenericGetIntegralPolicyCompletedEventHandler(object sender, GenericGetIntegralPolicyCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GenericGetIntegralPolicyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GenericGetIntegralPolicyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetArrivalContainsDetailCompletedEventHandler(object sender, GetArrivalContainsDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetArrivalContainsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetArrivalContainsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.Arrival Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.Arrival)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetArrivalListForShopTin3CompletedEventHandler(object sender, GetArrivalListForShopTin3CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetArrivalListForShopTin3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetArrivalListForShopTin3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.Arrival[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.Arrival[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetBarcodeDataSetByBrandTimestampCompletedEventHandler(object sender, GetBarcodeDataSetByBrandTimestampCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetBarcodeDataSetByTimestampCompletedEventHandler(object sender, GetBarcodeDataSetByTimestampCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetBarcodeDataSetCompletedEventHandler(object sender, GetBarcodeDataSetCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBarcodeDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBarcodeDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetBillListCompletedEventHandler(object sender, GetBillListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBillListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBillListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetBrandConsumeToVipCompletedEventHandler(object sender, GetBrandConsumeToVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBrandConsumeToVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBrandConsumeToVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetBuisnessManDataSetByTimestampCompletedEventHandler(object sender, GetBuisnessManDataSetByTimestampCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBuisnessManDataSetByTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBuisnessManDataSetByTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCartonDataByDeliveryIDCompletedEventHandler(object sender, GetCartonDataByDeliveryIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCartonDataByDeliveryIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCartonDataByDeliveryIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCartonIDByDeliveryIDCompletedEventHandler(object sender, GetCartonIDByDeliveryIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCartonIDByDeliveryIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCartonIDByDeliveryIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCartonNoByDeliveryIDCompletedEventHandler(object sender, GetCartonNoByDeliveryIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCartonNoByDeliveryIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCartonNoByDeliveryIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCheckDetailDataCompletedEventHandler(object sender, GetCheckDetailDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCheckDetailDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCheckDetailDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCheckDetailRecCountCompletedEventHandler(object sender, GetCheckDetailRecCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCheckDetailRecCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCheckDetailRecCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCheckGoodsRecCountCompletedEventHandler(object sender, GetCheckGoodsRecCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCheckGoodsRecCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCheckGoodsRecCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCheckIDByManualIDCompletedEventHandler(object sender, GetCheckIDByManualIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCheckIDByManualIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCheckIDByManualIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCheckIntegralAmountByManualIDCompletedEventHandler(object sender, GetCheckIntegralAmountByManualIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCheckIntegralAmountByManualIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCheckIntegralAmountByManualIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCheckIntegralAmountCompletedEventHandler(object sender, GetCheckIntegralAmountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCheckIntegralAmountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCheckIntegralAmountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCheckLogDataSetByTimestampCompletedEventHandler(object sender, GetCheckLogDataSetByTimestampCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCheckLogDataSetByTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCheckLogDataSetByTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCheckOrderForSizeVerticalCompletedEventHandler(object sender, GetCheckOrderForSizeVerticalCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCheckWrapCheckCounteractIntegralCompletedEventHandler(object sender, GetCheckWrapCheckCounteractIntegralCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCheckWrapCheckCounteractIntegralCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCheckWrapCheckCounteractIntegralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCompanyListByUserCompletedEventHandler(object sender, GetCompanyListByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCompanyListByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCompanyListByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCStockCompletedEventHandler(object sender, GetCStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerAddressListCompletedEventHandler(object sender, GetCustomerAddressListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerAddressListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerAddressListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerBarcodeAllStockByUserCompletedEventHandler(object sender, GetCustomerBarcodeAllStockByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerBarcodeAllStockByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerBarcodeAllStockByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerBarcodeAllStockByUserExCompletedEventHandler(object sender, GetCustomerBarcodeAllStockByUserExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerBarcodeAllStockByUserExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerBarcodeAllStockByUserExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerBarcodeStockByCustomerCompletedEventHandler(object sender, GetCustomerBarcodeStockByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerBarcodeStockByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerBarcodeStockByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerBarcodeStockByCustomerExCompletedEventHandler(object sender, GetCustomerBarcodeStockByCustomerExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerBarcodeStockByCustomerExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerBarcodeStockByCustomerExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerBarcodeStockByGroupCompletedEventHandler(object sender, GetCustomerBarcodeStockByGroupCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerBarcodeStockByGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerBarcodeStockByGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerBarcodeStockByUserCompletedEventHandler(object sender, GetCustomerBarcodeStockByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerBarcodeStockByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerBarcodeStockByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerBarcodeStockByUserExCompletedEventHandler(object sender, GetCustomerBarcodeStockByUserExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerBarcodeStockByUserExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerBarcodeStockByUserExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerDataSetByTimestampCompletedEventHandler(object sender, GetCustomerDataSetByTimestampCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerDataSetByTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerDataSetByTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerGoodsStockByGroupCompletedEventHandler(object sender, GetCustomerGoodsStockByGroupCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerGoodsStockByGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerGoodsStockByGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerGroupBarcodeAllStockByCustomerCompletedEventHandler(object sender, GetCustomerGroupBarcodeAllStockByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerGroupBarcodeAllStockByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerGroupBarcodeAllStockByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerGroupBarcodeAllStockByCustomerExCompletedEventHandler(object sender, GetCustomerGroupBarcodeAllStockByCustomerExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerGroupBarcodeAllStockByCustomerExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerGroupBarcodeAllStockByCustomerExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerGroupBarcodeStockByCustomerCompletedEventHandler(object sender, GetCustomerGroupBarcodeStockByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerGroupBarcodeStockByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerGroupBarcodeStockByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerGroupBarcodeStockByCustomerExCompletedEventHandler(object sender, GetCustomerGroupBarcodeStockByCustomerExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerGroupBarcodeStockByCustomerExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerGroupBarcodeStockByCustomerExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerGroupStockByCustomer2CompletedEventHandler(object sender, GetCustomerGroupStockByCustomer2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerGroupStockByCustomer2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerGroupStockByCustomer2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerGroupStockByCustomer2ExCompletedEventHandler(object sender, GetCustomerGroupStockByCustomer2ExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerGroupStockByCustomer2ExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerGroupStockByCustomer2ExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerGroupStockByCustomerCompletedEventHandler(object sender, GetCustomerGroupStockByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerGroupStockByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerGroupStockByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerGroupStockCompletedEventHandler(object sender, GetCustomerGroupStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerGroupStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerGroupStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerHStockMaxDateCompletedEventHandler(object sender, GetCustomerHStockMaxDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerHStockMaxDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerHStockMaxDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerStockByCustomer2CompletedEventHandler(object sender, GetCustomerStockByCustomer2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerStockByCustomer2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerStockByCustomer2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerStockByCustomer2ExCompletedEventHandler(object sender, GetCustomerStockByCustomer2ExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerStockByCustomer2ExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerStockByCustomer2ExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerStockByGoodsCompletedEventHandler(object sender, GetCustomerStockByGoodsCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerStockByGoodsExCompletedEventHandler(object sender, GetCustomerStockByGoodsExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerStockByGoodsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerStockByGoodsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerStockByUser2CompletedEventHandler(object sender, GetCustomerStockByUser2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerStockByUser2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerStockByUser2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerStockByUser2ExCompletedEventHandler(object sender, GetCustomerStockByUser2ExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerStockByUser2ExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerStockByUser2ExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerStockByUserCompletedEventHandler(object sender, GetCustomerStockByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerStockByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerStockByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerStockCompletedEventHandler(object sender, GetCustomerStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerStockDataCompletedEventHandler(object sender, GetCustomerStockDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerStockDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerStockDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerStockZipDataCompletedEventHandler(object sender, GetCustomerStockZipDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerStockZipDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerStockZipDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerUsableStockQuantityByCustomerIDCompletedEventHandler(object sender, GetCustomerUsableStockQuantityByCustomerIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerUsableStockQuantityByCustomerIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerUsableStockQuantityByCustomerIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerVipListByFilter2CompletedEventHandler(object sender, GetCustomerVipListByFilter2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerVipListByFilter2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerVipListByFilter2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.CustomerVip[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.CustomerVip[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetCustomerVipListByFilterCompletedEventHandler(object sender, GetCustomerVipListByFilterCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerVipListByFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerVipListByFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.CustomerVip[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.CustomerVip[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetDeliveryCompletedEventHandler(object sender, GetDeliveryCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetDeliveryContainsDetailCompletedEventHandler(object sender, GetDeliveryContainsDetailCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetDeliveryListCompletedEventHandler(object sender, GetDeliveryListCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetDeliveryListForShopAccept2CompletedEventHandler(object sender, GetDeliveryListForShopAccept2CompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetDeliveryListForShopAcceptCompletedEventHandler(object sender, GetDeliveryListForShopAcceptCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetDeliveryListForWarehouseAccept2CompletedEventHandler(object sender, GetDeliveryListForWarehouseAccept2CompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetDeliveryListForWarehouseAcceptCompletedEventHandler(object sender, GetDeliveryListForWarehouseAcceptCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetDictColorDataSetByTimestampCompletedEventHandler(object sender, GetDictColorDataSetByTimestampCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDictColorDataSetByTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDictColorDataSetByTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetDictSizeDataSetByTimestampCompletedEventHandler(object sender, GetDictSizeDataSetByTimestampCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDictSizeDataSetByTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDictSizeDataSetByTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetDictWeatherDataSetByTimestampCompletedEventHandler(object sender, GetDictWeatherDataSetByTimestampCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDictWeatherDataSetByTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDictWeatherDataSetByTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetGoodsDataSetByBrandTimestampCompletedEventHandler(object sender, GetGoodsDataSetByBrandTimestampCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetGoodsDataSetByTimestampCompletedEventHandler(object sender, GetGoodsDataSetByTimestampCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetGoodsPriceCompletedEventHandler(object sender, GetGoodsPriceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsPriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetGoodsPriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetIntegralAmountCompletedEventHandler(object sender, GetIntegralAmountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetIntegralAmountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetIntegralAmountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetIntegralByVipIntegralSetCompletedEventHandler(object sender, GetIntegralByVipIntegralSetCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetMaxBarcodeCompletedEventHandler(object sender, GetMaxBarcodeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetMaxBarcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMaxBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetNegativeStkByCustomerCompletedEventHandler(object sender, GetNegativeStkByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetNegativeStkByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNegativeStkByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetNotExistsUserNoCompletedEventHandler(object sender, GetNotExistsUserNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetNotExistsUserNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNotExistsUserNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetOptionsDataSetByTimestampCompletedEventHandler(object sender, GetOptionsDataSetByTimestampCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetOptionsDataSetByTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetOptionsDataSetByTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetPackQuantityCompletedEventHandler(object sender, GetPackQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPackQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPackQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetPayByIntegralDataCompletedEventHandler(object sender, GetPayByIntegralDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPayByIntegralDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPayByIntegralDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetPosCompleteRateCompletedEventHandler(object sender, GetPosCompleteRateCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetPosPaymentCompletedEventHandler(object sender, GetPosPaymentCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetPosPaymentExCompletedEventHandler(object sender, GetPosPaymentExCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetPromotionDetailListBytesCompletedEventHandler(object sender, GetPromotionDetailListBytesCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPromotionDetailListBytesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPromotionDetailListBytesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetPromotionDetailListCompletedEventHandler(object sender, GetPromotionDetailListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPromotionDetailListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPromotionDetailListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetPromotionListByCustomerIDCompletedEventHandler(object sender, GetPromotionListByCustomerIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPromotionListByCustomerIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPromotionListByCustomerIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetPromotionListCompletedEventHandler(object sender, GetPromotionListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPromotionListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPromotionListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetPurchaseContainsDetailCompletedEventHandler(object sender, GetPurchaseContainsDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPurchaseContainsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPurchaseContainsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetPurchaseListForDealeReturn2CompletedEventHandler(object sender, GetPurchaseListForDealeReturn2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPurchaseListForDealeReturn2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPurchaseListForDealeReturn2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.Purchase[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.Purchase[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetPurchaseListForShopTin3CompletedEventHandler(object sender, GetPurchaseListForShopTin3CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPurchaseListForShopTin3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPurchaseListForShopTin3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.Purchase[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.Purchase[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetPuReNoticeContainsDetailCompletedEventHandler(object sender, GetPuReNoticeContainsDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPuReNoticeContainsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPuReNoticeContainsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.PuReNotice Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.PuReNotice)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetPuReNoticeListForDealeReturn2CompletedEventHandler(object sender, GetPuReNoticeListForDealeReturn2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPuReNoticeListForDealeReturn2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPuReNoticeListForDealeReturn2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.PuReNotice[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.PuReNotice[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetQueryShopSalesDataCompletedEventHandler(object sender, GetQueryShopSalesDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetQueryShopSalesDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetQueryShopSalesDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.QueryShopSales[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.QueryShopSales[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetQueryShopSalesDataExCompletedEventHandler(object sender, GetQueryShopSalesDataExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetQueryShopSalesDataExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetQueryShopSalesDataExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.QueryShopSales[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.QueryShopSales[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetQueryShopSalesList2CompletedEventHandler(object sender, GetQueryShopSalesList2CompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetQueryShopSalesList2ExCompletedEventHandler(object sender, GetQueryShopSalesList2ExCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetQueryShopSalesList3CompletedEventHandler(object sender, GetQueryShopSalesList3CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetQueryShopSalesList3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetQueryShopSalesList3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.QueryShopSales[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.QueryShopSales[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetQueryShopSalesList3ExCompletedEventHandler(object sender, GetQueryShopSalesList3ExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetQueryShopSalesList3ExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetQueryShopSalesList3ExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.QueryShopSales[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.QueryShopSales[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetQueryShopSalesListCompletedEventHandler(object sender, GetQueryShopSalesListCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetRetailPaymentDataSetByTimestampCompletedEventHandler(object sender, GetRetailPaymentDataSetByTimestampCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRetailPaymentDataSetByTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRetailPaymentDataSetByTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetReturnTokenCoilAmountCompletedEventHandler(object sender, GetReturnTokenCoilAmountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetReturnTokenCoilAmountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetReturnTokenCoilAmountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetRightDataSetByCustomerIDCompletedEventHandler(object sender, GetRightDataSetByCustomerIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRightDataSetByCustomerIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRightDataSetByCustomerIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetRightDataSetByTimestampCompletedEventHandler(object sender, GetRightDataSetByTimestampCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetRightDataSetByUserNoCompletedEventHandler(object sender, GetRightDataSetByUserNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRightDataSetByUserNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRightDataSetByUserNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetSalesManListByFilterCompletedEventHandler(object sender, GetSalesManListByFilterCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSalesManListByFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSalesManListByFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.SalesMan[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.SalesMan[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopAcceptCompletedEventHandler(object sender, GetShopAcceptCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopAcceptContainsDetailCompletedEventHandler(object sender, GetShopAcceptContainsDetailCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopAcceptDetail2AllCompletedEventHandler(object sender, GetShopAcceptDetail2AllCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopAcceptDetail2CompletedEventHandler(object sender, GetShopAcceptDetail2CompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopAcceptDetail3CompletedEventHandler(object sender, GetShopAcceptDetail3CompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopAcceptForMergSizeQuantityCompletedEventHandler(object sender, GetShopAcceptForMergSizeQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopAcceptForMergSizeQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopAcceptForMergSizeQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopAcceptForSizeHorizontalCompletedEventHandler(object sender, GetShopAcceptForSizeHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopAcceptForSizeHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopAcceptForSizeHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopAcceptForSizeVerticalCompletedEventHandler(object sender, GetShopAcceptForSizeVerticalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopAcceptForSizeVerticalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopAcceptForSizeVerticalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopAcceptListCompletedEventHandler(object sender, GetShopAcceptListCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopBalanceContainsDetailCompletedEventHandler(object sender, GetShopBalanceContainsDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopBalanceContainsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopBalanceContainsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopBalance Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopBalance)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopBalanceForSizeHorizontalCompletedEventHandler(object sender, GetShopBalanceForSizeHorizontalCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopBalanceListCompletedEventHandler(object sender, GetShopBalanceListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopBalanceListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopBalanceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopBalance[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopBalance[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopClassDataCompletedEventHandler(object sender, GetShopClassDataCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopDailyDataCompletedEventHandler(object sender, GetShopDailyDataCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopDailyDataExCompletedEventHandler(object sender, GetShopDailyDataExCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopDeliveryContainsDetailCompletedEventHandler(object sender, GetShopDeliveryContainsDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopDeliveryContainsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopDeliveryContainsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopDeliveryForMergSizeQuantityCompletedEventHandler(object sender, GetShopDeliveryForMergSizeQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopDeliveryForMergSizeQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopDeliveryForMergSizeQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopDeliveryForSizeHorizontalCompletedEventHandler(object sender, GetShopDeliveryForSizeHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopDeliveryForSizeHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopDeliveryForSizeHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopDeliveryForSizeVerticalCompletedEventHandler(object sender, GetShopDeliveryForSizeVerticalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopDeliveryForSizeVerticalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopDeliveryForSizeVerticalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopDeliveryListByCustomerGroupForShopAcceptCompletedEventHandler(object sender, GetShopDeliveryListByCustomerGroupForShopAcceptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopDeliveryListByCustomerGroupForShopAcceptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopDeliveryListByCustomerGroupForShopAcceptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopDelivery[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopDelivery[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopDeliveryListCompletedEventHandler(object sender, GetShopDeliveryListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopDeliveryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopDeliveryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopDeliveryListForShopAcceptCompletedEventHandler(object sender, GetShopDeliveryListForShopAcceptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopDeliveryListForShopAcceptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopDeliveryListForShopAcceptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopDeliveryNoticeContainsDetailCompletedEventHandler(object sender, GetShopDeliveryNoticeContainsDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopDeliveryNoticeContainsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopDeliveryNoticeContainsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryCompletedEventHandler(object sender, GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopDeliveryNotice[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopDeliveryNotice[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopDeliveryNoticeListCompletedEventHandler(object sender, GetShopDeliveryNoticeListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopDeliveryNoticeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopDeliveryNoticeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopDeliveryNoticeListForShopDeliveryCompletedEventHandler(object sender, GetShopDeliveryNoticeListForShopDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopDeliveryNoticeListForShopDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopDeliveryNoticeListForShopDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopOrdersContainsDetailCompletedEventHandler(object sender, GetShopOrdersContainsDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopOrdersContainsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopOrdersContainsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopOrders Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopOrders)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopOrdersForMergSizeQuantityCompletedEventHandler(object sender, GetShopOrdersForMergSizeQuantityCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopOrdersForSizeHorizontalCompletedEventHandler(object sender, GetShopOrdersForSizeHorizontalCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopOrdersForSizeVerticalCompletedEventHandler(object sender, GetShopOrdersForSizeVerticalCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopOrdersListCompletedEventHandler(object sender, GetShopOrdersListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopOrdersListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopOrdersListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopOrders[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopOrders[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopOrdersListForDelivery122CompletedEventHandler(object sender, GetShopOrdersListForDelivery122CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopOrdersListForDelivery122CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopOrdersListForDelivery122CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopOrders[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopOrders[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopOrdersListForDelivery12CompletedEventHandler(object sender, GetShopOrdersListForDelivery12CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopOrdersListForDelivery12CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopOrdersListForDelivery12CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopOrders[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopOrders[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopReturnContainsDetailCompletedEventHandler(object sender, GetShopReturnContainsDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopReturnContainsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopReturnContainsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopReturn Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopReturn)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopReturnForMergSizeQuantityCompletedEventHandler(object sender, GetShopReturnForMergSizeQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopReturnForMergSizeQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopReturnForMergSizeQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopReturnForSizeHorizontalCompletedEventHandler(object sender, GetShopReturnForSizeHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopReturnForSizeHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopReturnForSizeHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopReturnForSizeVerticalCompletedEventHandler(object sender, GetShopReturnForSizeVerticalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopReturnForSizeVerticalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopReturnForSizeVerticalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopReturnListCompletedEventHandler(object sender, GetShopReturnListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopReturnListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopReturnListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopReturn[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopReturn[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopReturnListForWarehouseAccept2CompletedEventHandler(object sender, GetShopReturnListForWarehouseAccept2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopReturnListForWarehouseAccept2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopReturnListForWarehouseAccept2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopReturn[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopReturn[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopReturnListForWarehouseAcceptCompletedEventHandler(object sender, GetShopReturnListForWarehouseAcceptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopReturnListForWarehouseAcceptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopReturnListForWarehouseAcceptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopReturn[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopReturn[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopReturnNoticeContainsDetailCompletedEventHandler(object sender, GetShopReturnNoticeContainsDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopReturnNoticeContainsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopReturnNoticeContainsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopReturnNotice Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopReturnNotice)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopReturnNoticeForSizeHorizontalCompletedEventHandler(object sender, GetShopReturnNoticeForSizeHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopReturnNoticeForSizeHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopReturnNoticeForSizeHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopReturnNoticeListCompletedEventHandler(object sender, GetShopReturnNoticeListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopReturnNoticeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopReturnNoticeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopReturnNotice[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopReturnNotice[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopReturnNoticeListForShopReturnCompletedEventHandler(object sender, GetShopReturnNoticeListForShopReturnCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopReturnNoticeListForShopReturnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopReturnNoticeListForShopReturnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopReturnNotice[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopReturnNotice[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopSalesDetailCompletedEventHandler(object sender, GetShopSalesDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopSalesDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopSalesDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopSalesForSizeVertical2CompletedEventHandler(object sender, GetShopSalesForSizeVertical2CompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopSalesForSizeVerticalCompletedEventHandler(object sender, GetShopSalesForSizeVerticalCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopSalesIdListCompletedEventHandler(object sender, GetShopSalesIdListCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopSalesListForExchange2CompletedEventHandler(object sender, GetShopSalesListForExchange2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopSalesListForExchange2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopSalesListForExchange2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopSalesListForExchangeCompletedEventHandler(object sender, GetShopSalesListForExchangeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopSalesListForExchangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopSalesListForExchangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopSalesListForExchangeEx2CompletedEventHandler(object sender, GetShopSalesListForExchangeEx2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopSalesListForExchangeEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopSalesListForExchangeEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopSalesListForExchangeEx3CompletedEventHandler(object sender, GetShopSalesListForExchangeEx3CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopSalesListForExchangeEx3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopSalesListForExchangeEx3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopSalesListForExchangeExCompletedEventHandler(object sender, GetShopSalesListForExchangeExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopSalesListForExchangeExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopSalesListForExchangeExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopSalesListForRePrintCompletedEventHandler(object sender, GetShopSalesListForRePrintCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopStocktakeContainsDetailCompletedEventHandler(object sender, GetShopStocktakeContainsDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopStocktakeContainsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopStocktakeContainsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopStocktake Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopStocktake)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopStocktakeDateListCompletedEventHandler(object sender, GetShopStocktakeDateListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopStocktakeDateListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopStocktakeDateListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopStocktakeForMergSizeQuantityCompletedEventHandler(object sender, GetShopStocktakeForMergSizeQuantityCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopStocktakeForSizeHorizontalCompletedEventHandler(object sender, GetShopStocktakeForSizeHorizontalCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopStocktakeForSizeVerticalCompletedEventHandler(object sender, GetShopStocktakeForSizeVerticalCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopStocktakeListCompletedEventHandler(object sender, GetShopStocktakeListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopStocktakeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopStocktakeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.ShopStocktake[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.ShopStocktake[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopStocktakeSummaryCompletedEventHandler(object sender, GetShopStocktakeSummaryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopStocktakeSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopStocktakeSummaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetShopTinCartonCompletedEventHandler(object sender, GetShopTinCartonCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopTinCartonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopTinCartonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetSPromoTokenCoilAmountCompletedEventHandler(object sender, GetSPromoTokenCoilAmountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSPromoTokenCoilAmountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSPromoTokenCoilAmountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetStoreToRepairDetailDataCompletedEventHandler(object sender, GetStoreToRepairDetailDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetStoreToRepairDetailDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStoreToRepairDetailDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetStoreToRepairSummaryDataCompletedEventHandler(object sender, GetStoreToRepairSummaryDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetStoreToRepairSummaryDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStoreToRepairSummaryDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetSupplyAddressListCompletedEventHandler(object sender, GetSupplyAddressListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSupplyAddressListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSupplyAddressListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetSupplyListByUserCompletedEventHandler(object sender, GetSupplyListByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSupplyListByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSupplyListByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetTokenCoilCompletedEventHandler(object sender, GetTokenCoilCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetTokenCoilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTokenCoilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.TokenCoil Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.TokenCoil)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetTokenCoilListByFilterCompletedEventHandler(object sender, GetTokenCoilListByFilterCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetTokenCoilListByFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTokenCoilListByFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.TokenCoil[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.TokenCoil[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetUsableStockByCustomerRepOfficeIDCompletedEventHandler(object sender, GetUsableStockByCustomerRepOfficeIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUsableStockByCustomerRepOfficeIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUsableStockByCustomerRepOfficeIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetUsableStockQuantityCompletedEventHandler(object sender, GetUsableStockQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUsableStockQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUsableStockQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetUserDiscountCompletedEventHandler(object sender, GetUserDiscountCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetVipAmountByVipCompletedEventHandler(object sender, GetVipAmountByVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetVipAmountByVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVipAmountByVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetVipAmountCompletedEventHandler(object sender, GetVipAmountCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetVipConsumeCompletedEventHandler(object sender, GetVipConsumeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetVipConsumeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVipConsumeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetVipDiscount2CompletedEventHandler(object sender, GetVipDiscount2CompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetVipDiscountCompletedEventHandler(object sender, GetVipDiscountCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetVipGradeListCompletedEventHandler(object sender, GetVipGradeListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetVipGradeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVipGradeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.VipGrade[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.VipGrade[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetVipInfoByCustomerIdCompletedEventHandler(object sender, GetVipInfoByCustomerIdCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetVipInfoByCustomerIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVipInfoByCustomerIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetVipInfoByUserNoCompletedEventHandler(object sender, GetVipInfoByUserNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetVipInfoByUserNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVipInfoByUserNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetVipInfoCompletedEventHandler(object sender, GetVipInfoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetVipInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVipInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetVipInfoExCompletedEventHandler(object sender, GetVipInfoExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetVipInfoExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVipInfoExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetVipIntegralByCheckCompletedEventHandler(object sender, GetVipIntegralByCheckCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetVipIntegralByCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVipIntegralByCheckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetVipIntegralByVipCompletedEventHandler(object sender, GetVipIntegralByVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetVipIntegralByVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVipIntegralByVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetVipIntegralCompletedEventHandler(object sender, GetVipIntegralCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventHandler(object sender, GetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetWarehouseBarcodeStockByUser2CompletedEventHandler(object sender, GetWarehouseBarcodeStockByUser2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseBarcodeStockByUser2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseBarcodeStockByUser2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventHandler(object sender, GetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetWarehouseBarcodeStockByUserCompletedEventHandler(object sender, GetWarehouseBarcodeStockByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseBarcodeStockByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseBarcodeStockByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetWarehouseHStockMaxDateCompletedEventHandler(object sender, GetWarehouseHStockMaxDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseHStockMaxDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseHStockMaxDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetWarehouseListByFilterCompletedEventHandler(object sender, GetWarehouseListByFilterCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseListByFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseListByFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.Warehouse[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.Warehouse[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetWarehouseStockByGoodsCompletedEventHandler(object sender, GetWarehouseStockByGoodsCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetWarehouseStockByUser2CompletedEventHandler(object sender, GetWarehouseStockByUser2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseStockByUser2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseStockByUser2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetWarehouseStockByUser3CompletedEventHandler(object sender, GetWarehouseStockByUser3CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseStockByUser3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseStockByUser3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetWarehouseStockByUser3HasCustomerPriceCompletedEventHandler(object sender, GetWarehouseStockByUser3HasCustomerPriceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseStockByUser3HasCustomerPriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseStockByUser3HasCustomerPriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetWarehouseStockByUserCompletedEventHandler(object sender, GetWarehouseStockByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseStockByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseStockByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetWarehouseStockCompletedEventHandler(object sender, GetWarehouseStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentModule.GoodsStock[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentModule.GoodsStock[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void GetWarehouseUsableStockQuantityByWarehouseNoCompletedEventHandler(object sender, GetWarehouseUsableStockQuantityByWarehouseNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseUsableStockQuantityByWarehouseNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseUsableStockQuantityByWarehouseNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IntegralTurnCardDeleteByIDCompletedEventHandler(object sender, IntegralTurnCardDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IntegralTurnCardDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal IntegralTurnCardDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IntegralTurnCardFindCompletedEventHandler(object sender, IntegralTurnCardFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IntegralTurnCardFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IntegralTurnCardFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IntegralTurnCardPostCompletedEventHandler(object sender, IntegralTurnCardPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IntegralTurnCardPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IntegralTurnCardPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IntegralTurnCardSaveCompletedEventHandler(object sender, IntegralTurnCardSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IntegralTurnCardSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IntegralTurnCardSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IntegralTurnCardSelectByIDCompletedEventHandler(object sender, IntegralTurnCardSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IntegralTurnCardSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IntegralTurnCardSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsBirthdayByVipCompletedEventHandler(object sender, IsBirthdayByVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsBirthdayByVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsBirthdayByVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsCanceledVipByIdCompletedEventHandler(object sender, IsCanceledVipByIdCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsCanceledVipByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsCanceledVipByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistPGetVipAmountCompletedEventHandler(object sender, IsExistPGetVipAmountCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsBarcodeDataSetByTimestampCompletedEventHandler(object sender, IsExistsBarcodeDataSetByTimestampCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsBarcodeDataSetByTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsBarcodeDataSetByTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsGoodsDataSetByTimestampCompletedEventHandler(object sender, IsExistsGoodsDataSetByTimestampCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsGoodsDataSetByTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsGoodsDataSetByTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsRightCustCompletedEventHandler(object sender, IsExistsRightCustCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsRightCustCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsRightCustCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsSalesManCompletedEventHandler(object sender, IsExistsSalesManCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsSalesManCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsSalesManCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsShopSalesByManualId2CompletedEventHandler(object sender, IsExistsShopSalesByManualId2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsShopSalesByManualId2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsShopSalesByManualId2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsShopSalesByManualId2ExCompletedEventHandler(object sender, IsExistsShopSalesByManualId2ExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsShopSalesByManualId2ExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsShopSalesByManualId2ExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsShopSalesByManualIdCompletedEventHandler(object sender, IsExistsShopSalesByManualIdCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsShopSalesByManualIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsShopSalesByManualIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsShopSalesByManualIdExCompletedEventHandler(object sender, IsExistsShopSalesByManualIdExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsShopSalesByManualIdExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsShopSalesByManualIdExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsShopSalesCompletedEventHandler(object sender, IsExistsShopSalesCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsShopSalesExCompletedEventHandler(object sender, IsExistsShopSalesExCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsSPromoContentByCustomerCompletedEventHandler(object sender, IsExistsSPromoContentByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsSPromoContentByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsSPromoContentByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsVipByEncryptVIPCompletedEventHandler(object sender, IsExistsVipByEncryptVIPCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsVipByEncryptVIPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsVipByEncryptVIPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsVipByMobileTel2CompletedEventHandler(object sender, IsExistsVipByMobileTel2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsVipByMobileTel2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsVipByMobileTel2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsVipByMobileTelCompletedEventHandler(object sender, IsExistsVipByMobileTelCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsVipByMobileTelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsVipByMobileTelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsVipByPasswordCompletedEventHandler(object sender, IsExistsVipByPasswordCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsVipByPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsVipByPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsVipByTelCompletedEventHandler(object sender, IsExistsVipByTelCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsVipByTelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsVipByTelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistsVipByVipAndTelCompletedEventHandler(object sender, IsExistsVipByVipAndTelCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsVipByVipAndTelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsVipByVipAndTelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsExistTCheckVipAmountCompletedEventHandler(object sender, IsExistTCheckVipAmountCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsPostedShopSalesCompletedEventHandler(object sender, IsPostedShopSalesCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsPrintPosSmallBillCompletedEventHandler(object sender, IsPrintPosSmallBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsPrintPosSmallBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsPrintPosSmallBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void IsShopPdTimesExistsCompletedEventHandler(object sender, IsShopPdTimesExistsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsShopPdTimesExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsShopPdTimesExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void JiZhangShopAcceptCompletedEventHandler(object sender, JiZhangShopAcceptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class JiZhangShopAcceptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal JiZhangShopAcceptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void JiZhangShopBalanceCompletedEventHandler(object sender, JiZhangShopBalanceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class JiZhangShopBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal JiZhangShopBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void JiZhangShopDeliveryCompletedEventHandler(object sender, JiZhangShopDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class JiZhangShopDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal JiZhangShopDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void JiZhangShopReturnCompletedEventHandler(object sender, JiZhangShopReturnCompletedEventArgs e);
    
    /// <remarks/>
    public partial class JiZhangShopReturnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal JiZhangShopReturnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void JiZhangShopStocktakeCompletedEventHandler(object sender, JiZhangShopStocktakeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class JiZhangShopStocktakeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal JiZhangShopStocktakeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void MarketPlaceExplainDeleteByIDCompletedEventHandler(object sender, MarketPlaceExplainDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceExplainDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceExplainDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void MarketPlaceExplainFindCompletedEventHandler(object sender, MarketPlaceExplainFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceExplainFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceExplainFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void MarketPlaceExplainSaveCompletedEventHandler(object sender, MarketPlaceExplainSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceExplainSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceExplainSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void MarketPlaceExplainSelectByIDCompletedEventHandler(object sender, MarketPlaceExplainSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceExplainSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceExplainSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void MarketPlaceOrderDeleteByIDCompletedEventHandler(object sender, MarketPlaceOrderDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceOrderDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceOrderDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void MarketPlaceOrderFindCompletedEventHandler(object sender, MarketPlaceOrderFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceOrderFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceOrderFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void MarketPlaceOrderSaveCompletedEventHandler(object sender, MarketPlaceOrderSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceOrderSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceOrderSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void MarketPlaceOrderSelectByIDCompletedEventHandler(object sender, MarketPlaceOrderSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceOrderSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceOrderSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void PostedShopAcceptCompletedEventHandler(object sender, PostedShopAcceptCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void PostedShopBalanceCompletedEventHandler(object sender, PostedShopBalanceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PostedShopBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal PostedShopBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void PostedShopDeliveryCompletedEventHandler(object sender, PostedShopDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PostedShopDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PostedShopDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void PostedShopDeliveryNoticeCompletedEventHandler(object sender, PostedShopDeliveryNoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PostedShopDeliveryNoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal PostedShopDeliveryNoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void PostedShopOrdersCompletedEventHandler(object sender, PostedShopOrdersCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PostedShopOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal PostedShopOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void PostedShopReturnCompletedEventHandler(object sender, PostedShopReturnCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PostedShopReturnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal PostedShopReturnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void PostedShopReturnNoticeCompletedEventHandler(object sender, PostedShopReturnNoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PostedShopReturnNoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal PostedShopReturnNoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void PostedShopSalesCompletedEventHandler(object sender, PostedShopSalesCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void PostedShopStocktakeCompletedEventHandler(object sender, PostedShopStocktakeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PostedShopStocktakeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal PostedShopStocktakeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void PostedTokenCoilCompletedEventHandler(object sender, PostedTokenCoilCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PostedTokenCoilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal PostedTokenCoilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ReCallBarDeleteByCallIDCompletedEventHandler(object sender, ReCallBarDeleteByCallIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReCallBarDeleteByCallIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReCallBarDeleteByCallIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ReCallBarDeleteByVipCompletedEventHandler(object sender, ReCallBarDeleteByVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReCallBarDeleteByVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReCallBarDeleteByVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ReCallBarFindCompletedEventHandler(object sender, ReCallBarFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReCallBarFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReCallBarFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ReCallBarSaveCompletedEventHandler(object sender, ReCallBarSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReCallBarSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal ReCallBarSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ReCallBarSelectByVipCompletedEventHandler(object sender, ReCallBarSelectByVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReCallBarSelectByVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReCallBarSelectByVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void RechargeTurnCardDeleteByIDCompletedEventHandler(object sender, RechargeTurnCardDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RechargeTurnCardDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal RechargeTurnCardDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void RechargeTurnCardFindCompletedEventHandler(object sender, RechargeTurnCardFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RechargeTurnCardFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RechargeTurnCardFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void RechargeTurnCardPostCompletedEventHandler(object sender, RechargeTurnCardPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RechargeTurnCardPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RechargeTurnCardPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void RechargeTurnCardSaveCompletedEventHandler(object sender, RechargeTurnCardSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RechargeTurnCardSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RechargeTurnCardSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void RechargeTurnCardSelectByIDCompletedEventHandler(object sender, RechargeTurnCardSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RechargeTurnCardSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RechargeTurnCardSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void RetailPaymentDeleteByIDCompletedEventHandler(object sender, RetailPaymentDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RetailPaymentDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal RetailPaymentDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void RetailPaymentExistsByIDCompletedEventHandler(object sender, RetailPaymentExistsByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RetailPaymentExistsByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RetailPaymentExistsByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void RetailPaymentSaveCompletedEventHandler(object sender, RetailPaymentSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RetailPaymentSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal RetailPaymentSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void RetailPaymentSelectAllCompletedEventHandler(object sender, RetailPaymentSelectAllCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RetailPaymentSelectAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RetailPaymentSelectAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void RetailPaymentSelectByIDCompletedEventHandler(object sender, RetailPaymentSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RetailPaymentSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RetailPaymentSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveBarcodeCompletedEventHandler(object sender, SaveBarcodeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveBarcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SaveBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveBuOrderCompletedEventHandler(object sender, SaveBuOrderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveBuOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveBuOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveCustomerVip2CompletedEventHandler(object sender, SaveCustomerVip2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveCustomerVip2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveCustomerVip2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveCustomerVipCompletedEventHandler(object sender, SaveCustomerVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveCustomerVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveCustomerVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveHStockByCustomerCompletedEventHandler(object sender, SaveHStockByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveHStockByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SaveHStockByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveSalesManCompletedEventHandler(object sender, SaveSalesManCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveSalesManCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveSalesManCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveShopAcceptCompletedEventHandler(object sender, SaveShopAcceptCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveShopBalanceCompletedEventHandler(object sender, SaveShopBalanceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveShopBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveShopBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveShopDeliveryCompletedEventHandler(object sender, SaveShopDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveShopDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveShopDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveShopDeliveryNoticeCompletedEventHandler(object sender, SaveShopDeliveryNoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveShopDeliveryNoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveShopDeliveryNoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveShopInByCartonCompletedEventHandler(object sender, SaveShopInByCartonCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveShopInByCartonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveShopInByCartonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveShopOrdersCompletedEventHandler(object sender, SaveShopOrdersCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveShopOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveShopOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveShopReturnCompletedEventHandler(object sender, SaveShopReturnCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveShopReturnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveShopReturnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveShopReturnNoticeCompletedEventHandler(object sender, SaveShopReturnNoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveShopReturnNoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveShopReturnNoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveShopSalesBatchCompletedEventHandler(object sender, SaveShopSalesBatchCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveShopSalesCompletedEventHandler(object sender, SaveShopSalesCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveShopSalesExCompletedEventHandler(object sender, SaveShopSalesExCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveShopStocktake2CompletedEventHandler(object sender, SaveShopStocktake2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveShopStocktake2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveShopStocktake2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveShopStocktakeCompletedEventHandler(object sender, SaveShopStocktakeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveShopStocktakeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveShopStocktakeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveTokenCoilCompletedEventHandler(object sender, SaveTokenCoilCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveTokenCoilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveTokenCoilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SaveWarehouseCompletedEventHandler(object sender, SaveWarehouseCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveWarehouseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveWarehouseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ScBackstoreDeleteByIDCompletedEventHandler(object sender, ScBackstoreDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ScBackstoreFindCompletedEventHandler(object sender, ScBackstoreFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ScBackstoreGetPrintDataByIDCompletedEventHandler(object sender, ScBackstoreGetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreGetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreGetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ScBackstorePostCompletedEventHandler(object sender, ScBackstorePostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstorePostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstorePostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ScBackstoreSaveCompletedEventHandler(object sender, ScBackstoreSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ScBackstoreSelectByIDCompletedEventHandler(object sender, ScBackstoreSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ShopSalesDeleteByIDCompletedEventHandler(object sender, ShopSalesDeleteByIDCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ShopSalesFindCompletedEventHandler(object sender, ShopSalesFindCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ShopSalesSaveCompletedEventHandler(object sender, ShopSalesSaveCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void ShopSalesSelectByIDCompletedEventHandler(object sender, ShopSalesSelectByIDCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SPromoApplyDeleteByIDCompletedEventHandler(object sender, SPromoApplyDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoApplyDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoApplyDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SPromoApplyFindCompletedEventHandler(object sender, SPromoApplyFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoApplyFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoApplyFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SPromoApplySaveCompletedEventHandler(object sender, SPromoApplySaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoApplySaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoApplySaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void SPromoApplySelectByIDCompletedEventHandler(object sender, SPromoApplySelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoApplySelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoApplySelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void StockGetCustomerStockExCompletedEventHandler(object sender, StockGetCustomerStockExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetCustomerStockExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetCustomerStockExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void TrSaveShopOrdersCompletedEventHandler(object sender, TrSaveShopOrdersCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TrSaveShopOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TrSaveShopOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void TrSaveShopSalesCompletedEventHandler(object sender, TrSaveShopSalesCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TrSaveShopSalesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TrSaveShopSalesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void UpdateReturnCheckIDCompletedEventHandler(object sender, UpdateReturnCheckIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UpdateReturnCheckIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateReturnCheckIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void UpdateShopStocktakeToStockCompletedEventHandler(object sender, UpdateShopStocktakeToStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UpdateShopStocktakeToStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal UpdateShopStocktakeToStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void UpdateStockByCustomerCompletedEventHandler(object sender, UpdateStockByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UpdateStockByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal UpdateStockByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VerifyVipCompletedEventHandler(object sender, VerifyVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VerifyVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VerifyVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddIntegralExDeleteByIDCompletedEventHandler(object sender, VipAddIntegralExDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddIntegralExDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal VipAddIntegralExDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddIntegralExFindCompletedEventHandler(object sender, VipAddIntegralExFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddIntegralExFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddIntegralExFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddIntegralExPostCompletedEventHandler(object sender, VipAddIntegralExPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddIntegralExPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal VipAddIntegralExPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddIntegralExSaveCompletedEventHandler(object sender, VipAddIntegralExSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddIntegralExSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddIntegralExSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddIntegralExSelectByIDCompletedEventHandler(object sender, VipAddIntegralExSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddIntegralExSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddIntegralExSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddIntegralImportCompletedEventHandler(object sender, VipAddIntegralImportCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddIntegralImportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddIntegralImportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddValueDeleteByIDCompletedEventHandler(object sender, VipAddValueDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValueDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddValueExDeleteByIDCompletedEventHandler(object sender, VipAddValueExDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueExDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal VipAddValueExDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddValueExFindCompletedEventHandler(object sender, VipAddValueExFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueExFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValueExFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddValueExPostCompletedEventHandler(object sender, VipAddValueExPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueExPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal VipAddValueExPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddValueExSaveCompletedEventHandler(object sender, VipAddValueExSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueExSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValueExSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddValueExSelectByIDCompletedEventHandler(object sender, VipAddValueExSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueExSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValueExSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddValueExSelectCanCancelCompletedEventHandler(object sender, VipAddValueExSelectCanCancelCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueExSelectCanCancelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValueExSelectCanCancelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddValueFindCompletedEventHandler(object sender, VipAddValueFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValueFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddValueImportCompletedEventHandler(object sender, VipAddValueImportCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueImportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValueImportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddValuePostCompletedEventHandler(object sender, VipAddValuePostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValuePostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValuePostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddValuePostForZensaToCompletedEventHandler(object sender, VipAddValuePostForZensaToCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValuePostForZensaToCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValuePostForZensaToCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddValueSaveCompletedEventHandler(object sender, VipAddValueSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValueSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddValueSelectAllCompletedEventHandler(object sender, VipAddValueSelectAllCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueSelectAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValueSelectAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAddValueSelectByIDCompletedEventHandler(object sender, VipAddValueSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValueSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAmountHisDeleteCompletedEventHandler(object sender, VipAmountHisDeleteCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAmountHisDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal VipAmountHisDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAmountHisSaveCompletedEventHandler(object sender, VipAmountHisSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAmountHisSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal VipAmountHisSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAmountHisSelectByIDCompletedEventHandler(object sender, VipAmountHisSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAmountHisSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAmountHisSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipAmountHisSelectCheckDataByIDCompletedEventHandler(object sender, VipAmountHisSelectCheckDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAmountHisSelectCheckDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAmountHisSelectCheckDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipGradeDeleteByIDCompletedEventHandler(object sender, VipGradeDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipGradeDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal VipGradeDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VIPGradeDiscountBaseDeleteCompletedEventHandler(object sender, VIPGradeDiscountBaseDeleteCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VIPGradeDiscountBaseDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal VIPGradeDiscountBaseDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VIPGradeDiscountBaseFindCompletedEventHandler(object sender, VIPGradeDiscountBaseFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VIPGradeDiscountBaseFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VIPGradeDiscountBaseFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipGradeExistsByIDCompletedEventHandler(object sender, VipGradeExistsByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipGradeExistsByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipGradeExistsByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VIPGradeIntegralBaseDeleteByIDCompletedEventHandler(object sender, VIPGradeIntegralBaseDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VIPGradeIntegralBaseDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal VIPGradeIntegralBaseDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VIPGradeIntegralBaseSaveCompletedEventHandler(object sender, VIPGradeIntegralBaseSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VIPGradeIntegralBaseSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal VIPGradeIntegralBaseSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VIPGradeIntegralBaseSelectByAllCompletedEventHandler(object sender, VIPGradeIntegralBaseSelectByAllCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VIPGradeIntegralBaseSelectByAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VIPGradeIntegralBaseSelectByAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipGradeSaveCompletedEventHandler(object sender, VipGradeSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipGradeSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal VipGradeSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipGradeSelectByGradeGroupCompletedEventHandler(object sender, VipGradeSelectByGradeGroupCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipGradeSelectByGradeGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipGradeSelectByGradeGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipGradeSelectByIDCompletedEventHandler(object sender, VipGradeSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipGradeSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipGradeSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void VipGradeSelectSingleTableCompletedEventHandler(object sender, VipGradeSelectSingleTableCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipGradeSelectSingleTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipGradeSelectSingleTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void WriteCustomerNegativeStkCompletedEventHandler(object sender, WriteCustomerNegativeStkCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WriteCustomerNegativeStkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WriteCustomerNegativeStkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentModule {
    
    /// <remarks/>
    public delegate void WriteVipPasswordsCompletedEventHandler(object sender, WriteVipPasswordsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WriteVipPasswordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WriteVipPasswordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
