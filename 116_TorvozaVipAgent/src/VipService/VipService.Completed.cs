namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void AddValuePolicyCancelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void AddValuePolicyDeleteByIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void AddValuePolicyFindByPageIndexCompletedEventHandler(object sender, AddValuePolicyFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AddValuePolicyFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddValuePolicyFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void AddValuePolicyFindCountCompletedEventHandler(object sender, AddValuePolicyFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AddValuePolicyFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddValuePolicyFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void AddValuePolicyPostCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CheckReCallGetReturnTypeListCompletedEventHandler(object sender, CheckReCallGetReturnTypeListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckReCallGetReturnTypeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckReCallGetReturnTypeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CheckReCallSaveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipCustomerReceiveCardCompletedEventHandler(object sender, CustomerVipCustomerReceiveCardCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipCustomerReceiveCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipCustomerReceiveCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipCustomerReturnCardCompletedEventHandler(object sender, CustomerVipCustomerReturnCardCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipCustomerReturnCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipCustomerReturnCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipDeleteByIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipExFindByPageIndexCompletedEventHandler(object sender, CustomerVipExFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipExFindCountCompletedEventHandler(object sender, CustomerVipExFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipExFindTokenCoilByVipCompletedEventHandler(object sender, CustomerVipExFindTokenCoilByVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExFindTokenCoilByVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExFindTokenCoilByVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipExFindTokenCoilCompletedEventHandler(object sender, CustomerVipExFindTokenCoilCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExFindTokenCoilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExFindTokenCoilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipExGetVipInfoExCompletedEventHandler(object sender, CustomerVipExGetVipInfoExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExGetVipInfoExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExGetVipInfoExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipExIsAccordVipUseGroupCompletedEventHandler(object sender, CustomerVipExIsAccordVipUseGroupCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExIsAccordVipUseGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExIsAccordVipUseGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipExIsCanExchangeCompletedEventHandler(object sender, CustomerVipExIsCanExchangeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipExIsCanExchangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipExIsCanExchangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipFindByPageIndexCompletedEventHandler(object sender, CustomerVipFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipFindCompletedEventHandler(object sender, CustomerVipFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipFindCountCompletedEventHandler(object sender, CustomerVipFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipGetIODataCompletedEventHandler(object sender, CustomerVipGetIODataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipGetIODataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipGetIODataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipGetMaxVipAmountHisDateCompletedEventHandler(object sender, CustomerVipGetMaxVipAmountHisDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipGetMaxVipAmountHisDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipGetMaxVipAmountHisDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipGetMaxVipIntegralHisDateCompletedEventHandler(object sender, CustomerVipGetMaxVipIntegralHisDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipGetMaxVipIntegralHisDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipGetMaxVipIntegralHisDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipGetOccupyIntegralByVipCompletedEventHandler(object sender, CustomerVipGetOccupyIntegralByVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipGetOccupyIntegralByVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipGetOccupyIntegralByVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipGetVipUsabeIntegralByVipCompletedEventHandler(object sender, CustomerVipGetVipUsabeIntegralByVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipGetVipUsabeIntegralByVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipGetVipUsabeIntegralByVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipImportAllVipCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipImportNewVipCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipImportVipCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipModifyVipPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipNewDataForOfflineCompletedEventHandler(object sender, CustomerVipNewDataForOfflineCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipNewDataForOfflineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipNewDataForOfflineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipPostCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipResetCompletedEventHandler(object sender, CustomerVipResetCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipResetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipResetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void CustomerVipVerifyGiftVipCompletedEventHandler(object sender, CustomerVipVerifyGiftVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipVerifyGiftVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipVerifyGiftVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void GetLowestVipGradeCompletedEventHandler(object sender, GetLowestVipGradeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetLowestVipGradeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLowestVipGradeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void GetTokenCompletedEventHandler(object sender, GetTokenCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void GetVipChildrenCompletedEventHandler(object sender, GetVipChildrenCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetVipChildrenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVipChildrenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void IntegralTurnCardDeleteByIDCompletedEventHandler(object sender, IntegralTurnCardDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IntegralTurnCardDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IntegralTurnCardDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void IntegralTurnCardFindByPageIndexCompletedEventHandler(object sender, IntegralTurnCardFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IntegralTurnCardFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IntegralTurnCardFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void IntegralTurnCardFindCountCompletedEventHandler(object sender, IntegralTurnCardFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IntegralTurnCardFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IntegralTurnCardFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void RechargeTurnCardDeleteByIDCompletedEventHandler(object sender, RechargeTurnCardDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RechargeTurnCardDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RechargeTurnCardDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void RechargeTurnCardFindByPageIndexCompletedEventHandler(object sender, RechargeTurnCardFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RechargeTurnCardFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RechargeTurnCardFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void RechargeTurnCardFindCountCompletedEventHandler(object sender, RechargeTurnCardFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RechargeTurnCardFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RechargeTurnCardFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void RetailPaymentDeleteByIDCompletedEventHandler(object sender, RetailPaymentDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RetailPaymentDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RetailPaymentDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void RetailPaymentSaveCompletedEventHandler(object sender, RetailPaymentSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RetailPaymentSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RetailPaymentSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void UseCardDeleteByIDCompletedEventHandler(object sender, UseCardDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UseCardDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UseCardDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void UseCardGetGoodsListCompletedEventHandler(object sender, UseCardGetGoodsListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UseCardGetGoodsListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UseCardGetGoodsListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void UseCardGetUseCardLogCompletedEventHandler(object sender, UseCardGetUseCardLogCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UseCardGetUseCardLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UseCardGetUseCardLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void UseCardQueryDataByVipCompletedEventHandler(object sender, UseCardQueryDataByVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UseCardQueryDataByVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UseCardQueryDataByVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void UseCardSaveCompletedEventHandler(object sender, UseCardSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UseCardSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UseCardSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void UseCardSelectByIDCompletedEventHandler(object sender, UseCardSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UseCardSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UseCardSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void UseCardSelectPrintByIDCompletedEventHandler(object sender, UseCardSelectPrintByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UseCardSelectPrintByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UseCardSelectPrintByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipAddIntegralExDeleteByIDCompletedEventHandler(object sender, VipAddIntegralExDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddIntegralExDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddIntegralExDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipAddIntegralExFindByPageIndexCompletedEventHandler(object sender, VipAddIntegralExFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddIntegralExFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddIntegralExFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipAddIntegralExFindCountCompletedEventHandler(object sender, VipAddIntegralExFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddIntegralExFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddIntegralExFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipAddIntegralExPostCompletedEventHandler(object sender, VipAddIntegralExPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddIntegralExPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddIntegralExPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipAddValueExDeleteByIDCompletedEventHandler(object sender, VipAddValueExDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueExDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValueExDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipAddValueExFindCountCompletedEventHandler(object sender, VipAddValueExFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueExFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValueExFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipAddValueExPostCompletedEventHandler(object sender, VipAddValueExPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueExPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValueExPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipAddValueFindByPageIndexCompletedEventHandler(object sender, VipAddValueFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAddValueFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAddValueFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipAmountHisDeleteCompletedEventHandler(object sender, VipAmountHisDeleteCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAmountHisDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAmountHisDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipAmountHisSaveCompletedEventHandler(object sender, VipAmountHisSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipAmountHisSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipAmountHisSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipGradeDeleteByIDCompletedEventHandler(object sender, VipGradeDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipGradeDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipGradeDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VIPGradeDiscountBaseDeleteCompletedEventHandler(object sender, VIPGradeDiscountBaseDeleteCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VIPGradeDiscountBaseDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VIPGradeDiscountBaseDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipGradeGetInfoByVipCompletedEventHandler(object sender, VipGradeGetInfoByVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipGradeGetInfoByVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipGradeGetInfoByVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VIPGradeIntegralBaseDeleteByIDCompletedEventHandler(object sender, VIPGradeIntegralBaseDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VIPGradeIntegralBaseDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VIPGradeIntegralBaseDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VIPGradeIntegralBaseSaveCompletedEventHandler(object sender, VIPGradeIntegralBaseSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VIPGradeIntegralBaseSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VIPGradeIntegralBaseSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipGradeSaveCompletedEventHandler(object sender, VipGradeSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipGradeSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipGradeSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipGradeSelectAllCompletedEventHandler(object sender, VipGradeSelectAllCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipGradeSelectAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipGradeSelectAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipGradeSelectVipGradeGroupCompletedEventHandler(object sender, VipGradeSelectVipGradeGroupCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipGradeSelectVipGradeGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipGradeSelectVipGradeGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralExchangeCheckImportDataCompletedEventHandler(object sender, VipIntegralExchangeCheckImportDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralExchangeCheckImportDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralExchangeCheckImportDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralExchangeDeleteByTokenCoilIDCompletedEventHandler(object sender, VipIntegralExchangeDeleteByTokenCoilIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralExchangeDeleteByTokenCoilIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralExchangeDeleteByTokenCoilIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralExchangeDeleteByVIPCompletedEventHandler(object sender, VipIntegralExchangeDeleteByVIPCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralExchangeDeleteByVIPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralExchangeDeleteByVIPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralExchangeFindByPageIndexCompletedEventHandler(object sender, VipIntegralExchangeFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralExchangeFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralExchangeFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralExchangeFindCompletedEventHandler(object sender, VipIntegralExchangeFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralExchangeFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralExchangeFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralExchangeFindCountCompletedEventHandler(object sender, VipIntegralExchangeFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralExchangeFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralExchangeFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralExchangeGetTokenCoilListCompletedEventHandler(object sender, VipIntegralExchangeGetTokenCoilListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralExchangeGetTokenCoilListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralExchangeGetTokenCoilListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralExchangeImportCompletedEventHandler(object sender, VipIntegralExchangeImportCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralExchangeImportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralExchangeImportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralExchangeIsExistsCompletedEventHandler(object sender, VipIntegralExchangeIsExistsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralExchangeIsExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralExchangeIsExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralExchangePostCompletedEventHandler(object sender, VipIntegralExchangePostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralExchangePostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralExchangePostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralExchangeSaveCompletedEventHandler(object sender, VipIntegralExchangeSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralExchangeSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralExchangeSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralExchangeSelectByTokenCoilIDCompletedEventHandler(object sender, VipIntegralExchangeSelectByTokenCoilIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralExchangeSelectByTokenCoilIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralExchangeSelectByTokenCoilIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralExchangeSelectByVIPCompletedEventHandler(object sender, VipIntegralExchangeSelectByVIPCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralExchangeSelectByVIPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralExchangeSelectByVIPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralHisDeleteCompletedEventHandler(object sender, VipIntegralHisDeleteCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralHisDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralHisDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralHisSaveCompletedEventHandler(object sender, VipIntegralHisSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralHisSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralHisSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralHisSelectByIDCompletedEventHandler(object sender, VipIntegralHisSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralHisSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralHisSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.VipService {
    
    /// <remarks/>
    public delegate void VipIntegralHisSelectCheckDataByIDCompletedEventHandler(object sender, VipIntegralHisSelectCheckDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VipIntegralHisSelectCheckDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VipIntegralHisSelectCheckDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
