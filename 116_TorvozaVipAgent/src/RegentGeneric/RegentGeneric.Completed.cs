namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void BillPrintCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void CanDeleteBaseCompletedEventHandler(object sender, CanDeleteBaseCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CanDeleteBaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CanDeleteBaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void CanRedemptionByIntegralCompletedEventHandler(object sender, CanRedemptionByIntegralCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CanRedemptionByIntegralCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CanRedemptionByIntegralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void CopyUserCompletedEventHandler(object sender, CopyUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CopyUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CopyUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void DemoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void ExecuteToDataSetCompletedEventHandler(object sender, ExecuteToDataSetCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ExecuteToDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecuteToDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void ExistsHelpRememberCompletedEventHandler(object sender, ExistsHelpRememberCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ExistsHelpRememberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExistsHelpRememberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetAddVipSmsMessageCompletedEventHandler(object sender, GetAddVipSmsMessageCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetAddVipSmsMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAddVipSmsMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetAlertOutInDiffDetailCompletedEventHandler(object sender, GetAlertOutInDiffDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetAlertOutInDiffDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAlertOutInDiffDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetAlertOutInDiffQuantityCompletedEventHandler(object sender, GetAlertOutInDiffQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetAlertOutInDiffQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAlertOutInDiffQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetBalancePriceByRetailCompletedEventHandler(object sender, GetBalancePriceByRetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBalancePriceByRetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBalancePriceByRetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetBaseDataSetByIDCompletedEventHandler(object sender, GetBaseDataSetByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBaseDataSetByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBaseDataSetByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetBaseDataSetCompletedEventHandler(object sender, GetBaseDataSetCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBaseDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBaseDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetBillMaxIdByCustomerIDCompletedEventHandler(object sender, GetBillMaxIdByCustomerIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBillMaxIdByCustomerIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBillMaxIdByCustomerIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetBillMaxIdCompletedEventHandler(object sender, GetBillMaxIdCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBillMaxIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBillMaxIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetBillPrintQuantityCompletedEventHandler(object sender, GetBillPrintQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBillPrintQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBillPrintQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetBrandByCustomerCompletedEventHandler(object sender, GetBrandByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBrandByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBrandByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetBrandListByUserCompletedEventHandler(object sender, GetBrandListByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBrandListByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBrandListByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerByUserCompletedEventHandler(object sender, GetCustomerByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerCompletedEventHandler(object sender, GetCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerCreditDataCompletedEventHandler(object sender, GetCustomerCreditDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerCreditDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerCreditDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerDataSetCompletedEventHandler(object sender, GetCustomerDataSetCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerEditListByUserCompletedEventHandler(object sender, GetCustomerEditListByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerEditListByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerEditListByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerHStockDateListCompletedEventHandler(object sender, GetCustomerHStockDateListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerHStockDateListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerHStockDateListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerListByCustomerGroupForMoveIOCompletedEventHandler(object sender, GetCustomerListByCustomerGroupForMoveIOCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerListByCustomerGroupForMoveIOCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerListByCustomerGroupForMoveIOCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.Customer[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.Customer[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerListByFilterCompletedEventHandler(object sender, GetCustomerListByFilterCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerListByFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerListByFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerListByUserAndMathodCompletedEventHandler(object sender, GetCustomerListByUserAndMathodCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerListByUserAndMathodCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerListByUserAndMathodCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.Customer[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.Customer[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerListByUserCompletedEventHandler(object sender, GetCustomerListByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerListByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerListByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerListByUserForMoveIOCompletedEventHandler(object sender, GetCustomerListByUserForMoveIOCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerListByUserForMoveIOCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerListByUserForMoveIOCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerMachineListCompletedEventHandler(object sender, GetCustomerMachineListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerMachineListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerMachineListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerMaxHStockDateCompletedEventHandler(object sender, GetCustomerMaxHStockDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerMaxHStockDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerMaxHStockDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerVip2CompletedEventHandler(object sender, GetCustomerVip2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerVip2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerVip2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.CustomerVip Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.CustomerVip)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerVipByEncryptVIP2CompletedEventHandler(object sender, GetCustomerVipByEncryptVIP2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerVipByEncryptVIP2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerVipByEncryptVIP2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.CustomerVip Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.CustomerVip)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerVipByEncryptVIPCompletedEventHandler(object sender, GetCustomerVipByEncryptVIPCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerVipByEncryptVIPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerVipByEncryptVIPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.CustomerVip Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.CustomerVip)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetCustomerVipCompletedEventHandler(object sender, GetCustomerVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.CustomerVip Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.CustomerVip)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetDealeReturnBalancePriceCompletedEventHandler(object sender, GetDealeReturnBalancePriceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDealeReturnBalancePriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDealeReturnBalancePriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetDepartmentListCompletedEventHandler(object sender, GetDepartmentListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDepartmentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDepartmentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetDictBrandListCompletedEventHandler(object sender, GetDictBrandListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDictBrandListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDictBrandListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetDictListCompletedEventHandler(object sender, GetDictListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDictListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDictListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetDiscountTicketDiscountCompletedEventHandler(object sender, GetDiscountTicketDiscountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDiscountTicketDiscountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDiscountTicketDiscountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetExceptionStockCompletedEventHandler(object sender, GetExceptionStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetExceptionStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetExceptionStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetFieldScaleCompletedEventHandler(object sender, GetFieldScaleCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetFieldScaleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFieldScaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetFreightCorpCompletedEventHandler(object sender, GetFreightCorpCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetFreightCorpCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFreightCorpCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetFreightModeCompletedEventHandler(object sender, GetFreightModeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetFreightModeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFreightModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoods2ByBarcode2CompletedEventHandler(object sender, GetGoods2ByBarcode2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoods2ByBarcode2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoods2ByBarcode2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.Goods2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.Goods2)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoods2ByBarcodeCompletedEventHandler(object sender, GetGoods2ByBarcodeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoods2ByBarcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoods2ByBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.Goods2 Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.Goods2)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoods2ByDetailCompletedEventHandler(object sender, GetGoods2ByDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoods2ByDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoods2ByDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.Goods Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.Goods)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoods2CompletedEventHandler(object sender, GetGoods2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoods2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoods2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.Goods Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.Goods)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsBarcodeCompletedEventHandler(object sender, GetGoodsBarcodeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsBarcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.GoodsBarcode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.GoodsBarcode)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsByUserCompletedEventHandler(object sender, GetGoodsByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.Goods Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.Goods)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsColorListCompletedEventHandler(object sender, GetGoodsColorListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsColorListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsColorListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.GoodsColor[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.GoodsColor[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsCompletedEventHandler(object sender, GetGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.Goods Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.Goods)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsInfoByBarcodeByModeCompletedEventHandler(object sender, GetGoodsInfoByBarcodeByModeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsInfoByBarcodeByModeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsInfoByBarcodeByModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsInfoByBarcodeCompletedEventHandler(object sender, GetGoodsInfoByBarcodeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsInfoByBarcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsInfoByBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsInfoByBarcodeExCompletedEventHandler(object sender, GetGoodsInfoByBarcodeExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsInfoByBarcodeExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsInfoByBarcodeExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsListByFilterCompletedEventHandler(object sender, GetGoodsListByFilterCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsListByFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsListByFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsListByUserCompletedEventHandler(object sender, GetGoodsListByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsListByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsListByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.Goods[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.Goods[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsLongListCompletedEventHandler(object sender, GetGoodsLongListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsLongListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsLongListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsPictureUrlCompletedEventHandler(object sender, GetGoodsPictureUrlCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsPictureUrlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsPictureUrlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsPlanCostCompletedEventHandler(object sender, GetGoodsPlanCostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsPlanCostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsPlanCostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsPriceCompletedEventHandler(object sender, GetGoodsPriceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsPriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsPriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.GoodsPrice Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.GoodsPrice)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsSizeClassHorzListCompletedEventHandler(object sender, GetGoodsSizeClassHorzListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsSizeClassHorzListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsSizeClassHorzListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.GoodsSizeClass[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.GoodsSizeClass[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsSizeClassListCompletedEventHandler(object sender, GetGoodsSizeClassListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsSizeClassListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsSizeClassListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.GoodsSizeClass[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.GoodsSizeClass[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsSizeListCompletedEventHandler(object sender, GetGoodsSizeListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsSizeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsSizeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsStockByGoodsNoCompletedEventHandler(object sender, GetGoodsStockByGoodsNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsStockByGoodsNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsStockByGoodsNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsTableByUserCompletedEventHandler(object sender, GetGoodsTableByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsTableByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsTableByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGoodsTiDaiCompletedEventHandler(object sender, GetGoodsTiDaiCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsTiDaiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsTiDaiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetGroupListCompletedEventHandler(object sender, GetGroupListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGroupListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGroupListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetInitModuleDataSetCompletedEventHandler(object sender, GetInitModuleDataSetCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetInitModuleDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInitModuleDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetInShopCountCompletedEventHandler(object sender, GetInShopCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetInShopCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInShopCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetLocaleStringCompletedEventHandler(object sender, GetLocaleStringCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetLocaleStringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLocaleStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetMarketPlaceDiscountCompletedEventHandler(object sender, GetMarketPlaceDiscountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetMarketPlaceDiscountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMarketPlaceDiscountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public double Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetMaxCheckBillIdCompletedEventHandler(object sender, GetMaxCheckBillIdCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetMaxCheckBillIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMaxCheckBillIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetMaxCheckManualIdByMac2CompletedEventHandler(object sender, GetMaxCheckManualIdByMac2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetMaxCheckManualIdByMac2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMaxCheckManualIdByMac2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetMaxCheckManualIdByMacCompletedEventHandler(object sender, GetMaxCheckManualIdByMacCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetMaxCheckManualIdByMacCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMaxCheckManualIdByMacCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetMaxCheckManualIdCompletedEventHandler(object sender, GetMaxCheckManualIdCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetMaxCheckManualIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMaxCheckManualIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetMaxCheckManualIdExCompletedEventHandler(object sender, GetMaxCheckManualIdExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetMaxCheckManualIdExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMaxCheckManualIdExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetMaxSizeCountCompletedEventHandler(object sender, GetMaxSizeCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetMaxSizeCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMaxSizeCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetModeListCompletedEventHandler(object sender, GetModeListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetModeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetModeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetOptionsComboListCompletedEventHandler(object sender, GetOptionsComboListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetOptionsComboListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetOptionsComboListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetOptionsCompletedEventHandler(object sender, GetOptionsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetOrderModeCompletedEventHandler(object sender, GetOrderModeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetOrderModeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetOrderModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetPasswordHistoryMaxBuildDateCompletedEventHandler(object sender, GetPasswordHistoryMaxBuildDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPasswordHistoryMaxBuildDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPasswordHistoryMaxBuildDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetPosBalaceDateCompletedEventHandler(object sender, GetPosBalaceDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPosBalaceDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPosBalaceDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetPosClassListByCustomerCompletedEventHandler(object sender, GetPosClassListByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPosClassListByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPosClassListByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetPosClassListCompletedEventHandler(object sender, GetPosClassListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPosClassListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPosClassListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetPosDayBalanceDateListCompletedEventHandler(object sender, GetPosDayBalanceDateListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPosDayBalanceDateListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPosDayBalanceDateListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetPriceByBatchCompletedEventHandler(object sender, GetPriceByBatchCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPriceByBatchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPriceByBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.CustomerGoodsPrice Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.CustomerGoodsPrice)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetPriceByRetail2CompletedEventHandler(object sender, GetPriceByRetail2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPriceByRetail2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPriceByRetail2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetPriceByRetailCompletedEventHandler(object sender, GetPriceByRetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPriceByRetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPriceByRetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetPurchasePriceCompletedEventHandler(object sender, GetPurchasePriceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPurchasePriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPurchasePriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetRedemptionIntegralCompletedEventHandler(object sender, GetRedemptionIntegralCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRedemptionIntegralCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRedemptionIntegralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetRetailPaymentCompletedEventHandler(object sender, GetRetailPaymentCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRetailPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRetailPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RetailPayment Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RetailPayment)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetRetailPaymentListCompletedEventHandler(object sender, GetRetailPaymentListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRetailPaymentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRetailPaymentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RetailPayment[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RetailPayment[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetRightAddCompletedEventHandler(object sender, GetRightAddCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRightAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRightAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetRightAddExCompletedEventHandler(object sender, GetRightAddExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRightAddExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRightAddExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetRightAddListCompletedEventHandler(object sender, GetRightAddListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRightAddListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRightAddListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetRightAddListEx2CompletedEventHandler(object sender, GetRightAddListEx2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRightAddListEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRightAddListEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetRightAddListEx3CompletedEventHandler(object sender, GetRightAddListEx3CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRightAddListEx3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRightAddListEx3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.RightAdd[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.RightAdd[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetRightAddListExCompletedEventHandler(object sender, GetRightAddListExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRightAddListExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRightAddListExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetSalesManByCustomerGroupCompletedEventHandler(object sender, GetSalesManByCustomerGroupCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSalesManByCustomerGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSalesManByCustomerGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.SalesMan Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.SalesMan)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetSalesManCompletedEventHandler(object sender, GetSalesManCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSalesManCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSalesManCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.SalesMan Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.SalesMan)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetSalesManListCompletedEventHandler(object sender, GetSalesManListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSalesManListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSalesManListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.SalesMan[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.SalesMan[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetSaleSmsMessageCompletedEventHandler(object sender, GetSaleSmsMessageCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSaleSmsMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSaleSmsMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetSalesStatusCompletedEventHandler(object sender, GetSalesStatusCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSalesStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSalesStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetServerDateCompletedEventHandler(object sender, GetServerDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetServerDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetServerDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetShopBillSummaryCompletedEventHandler(object sender, GetShopBillSummaryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopBillSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopBillSummaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.BillSummary[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.BillSummary[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetShopSalesmanQuantityCompletedEventHandler(object sender, GetShopSalesmanQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetShopSalesmanQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShopSalesmanQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetSizeClassListCompletedEventHandler(object sender, GetSizeClassListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSizeClassListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSizeClassListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.Property[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.Property[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetSizeFieldNameCompletedEventHandler(object sender, GetSizeFieldNameCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSizeFieldNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSizeFieldNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetSizeListBySizeClassCompletedEventHandler(object sender, GetSizeListBySizeClassCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSizeListBySizeClassCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSizeListBySizeClassCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetSizeTypeListCompletedEventHandler(object sender, GetSizeTypeListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSizeTypeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSizeTypeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Vip.Agent.RegentGeneric.Property[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Vip.Agent.RegentGeneric.Property[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetSmsMessageCompletedEventHandler(object sender, GetSmsMessageCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSmsMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSmsMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetSomeColumnLengthDataCompletedEventHandler(object sender, GetSomeColumnLengthDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSomeColumnLengthDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSomeColumnLengthDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetStaticMarketPlaceDiscountByCustomerCompletedEventHandler(object sender, GetStaticMarketPlaceDiscountByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetStaticMarketPlaceDiscountByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStaticMarketPlaceDiscountByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetStaticPriceByCustomerCompletedEventHandler(object sender, GetStaticPriceByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetStaticPriceByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStaticPriceByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetStaticPriceZipDataByCustomerCompletedEventHandler(object sender, GetStaticPriceZipDataByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetStaticPriceZipDataByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStaticPriceZipDataByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetStaticStockByCustomerCompletedEventHandler(object sender, GetStaticStockByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetStaticStockByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStaticStockByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetStaticStockZipDataByCustomerCompletedEventHandler(object sender, GetStaticStockZipDataByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetStaticStockZipDataByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStaticStockZipDataByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetUnaffectedPriceAdjustCompletedEventHandler(object sender, GetUnaffectedPriceAdjustCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUnaffectedPriceAdjustCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnaffectedPriceAdjustCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetUnaffectedPromoCompletedEventHandler(object sender, GetUnaffectedPromoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUnaffectedPromoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnaffectedPromoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetUnfinishedDataListCompletedEventHandler(object sender, GetUnfinishedDataListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUnfinishedDataListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnfinishedDataListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetUnfinishedRenoticeCompletedEventHandler(object sender, GetUnfinishedRenoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUnfinishedRenoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnfinishedRenoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetUnfinishedShopApplyoutCompletedEventHandler(object sender, GetUnfinishedShopApplyoutCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUnfinishedShopApplyoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnfinishedShopApplyoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetUnitPriceByRetailCompletedEventHandler(object sender, GetUnitPriceByRetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUnitPriceByRetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnitPriceByRetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetUnPostedBillByCustomerCompletedEventHandler(object sender, GetUnPostedBillByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUnPostedBillByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnPostedBillByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetUnPostedBillByWarehouseCompletedEventHandler(object sender, GetUnPostedBillByWarehouseCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUnPostedBillByWarehouseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnPostedBillByWarehouseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetUnreceiptedDeliveryCompletedEventHandler(object sender, GetUnreceiptedDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUnreceiptedDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnreceiptedDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetUnreceiptedShoptoutCompletedEventHandler(object sender, GetUnreceiptedShoptoutCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUnreceiptedShoptoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUnreceiptedShoptoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetUserCompletedEventHandler(object sender, GetUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetUserListCompletedEventHandler(object sender, GetUserListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUserListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetUserListExCompletedEventHandler(object sender, GetUserListExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUserListExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserListExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetValidTokenCoilCompletedEventHandler(object sender, GetValidTokenCoilCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetValidTokenCoilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetValidTokenCoilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetValidTokenCoilListCompletedEventHandler(object sender, GetValidTokenCoilListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetValidTokenCoilListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetValidTokenCoilListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetVersionCompletedEventHandler(object sender, GetVersionCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetWarehouseByUserCompletedEventHandler(object sender, GetWarehouseByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetWarehouseCompletedEventHandler(object sender, GetWarehouseCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetWarehouseHStockDateListCompletedEventHandler(object sender, GetWarehouseHStockDateListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseHStockDateListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseHStockDateListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetWarehouseListByUserCompletedEventHandler(object sender, GetWarehouseListByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseListByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseListByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetWarehouseMaxHStockDateCompletedEventHandler(object sender, GetWarehouseMaxHStockDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWarehouseMaxHStockDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWarehouseMaxHStockDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetWeatherCompletedEventHandler(object sender, GetWeatherCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWeatherCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWeatherCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void GetWebAddressCompletedEventHandler(object sender, GetWebAddressCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetWebAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWebAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void HasSuperPowerRightCompletedEventHandler(object sender, HasSuperPowerRightCompletedEventArgs e);
    
    /// <remarks/>
    public partial class HasSuperPowerRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal HasSuperPowerRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void InsertShopSalesmanQuantityCompletedEventHandler(object sender, InsertShopSalesmanQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class InsertShopSalesmanQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal InsertShopSalesmanQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsDictExistsCompletedEventHandler(object sender, IsDictExistsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsDictExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsDictExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsExistBarcodeCompletedEventHandler(object sender, IsExistBarcodeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistBarcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsExistColumnCompletedEventHandler(object sender, IsExistColumnCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistColumnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistColumnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsExistGoodsCompletedEventHandler(object sender, IsExistGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsExistObjectCompletedEventHandler(object sender, IsExistObjectCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistObjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistObjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsExistsCustomerCompletedEventHandler(object sender, IsExistsCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsExistsModeCompletedEventHandler(object sender, IsExistsModeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsModeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsExistsModuleCompletedEventHandler(object sender, IsExistsModuleCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsModuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsModuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsExistsShopSalesmanQuantityCompletedEventHandler(object sender, IsExistsShopSalesmanQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsShopSalesmanQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsShopSalesmanQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsExistsStaticPriceFileByCustomerCompletedEventHandler(object sender, IsExistsStaticPriceFileByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsStaticPriceFileByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsStaticPriceFileByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsExistsStaticStockFileByCustomerCompletedEventHandler(object sender, IsExistsStaticStockFileByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsStaticStockFileByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsStaticStockFileByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsLockedCompletedEventHandler(object sender, IsLockedCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsLockedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsLockedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsPosBalanceCompletedEventHandler(object sender, IsPosBalanceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsPosBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsPosBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsPostedCompletedEventHandler(object sender, IsPostedCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsPostedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsPostedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void IsSelfCustomerCompletedEventHandler(object sender, IsSelfCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsSelfCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsSelfCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void ModifyPwdCompletedEventHandler(object sender, ModifyPwdCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ModifyPwdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ModifyPwdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void MustBuisnessManIDCompletedEventHandler(object sender, MustBuisnessManIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MustBuisnessManIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MustBuisnessManIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void RemoveCustomerCompletedEventHandler(object sender, RemoveCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RemoveCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RemoveCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void RemovePosDayBalanceCompletedEventHandler(object sender, RemovePosDayBalanceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RemovePosDayBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RemovePosDayBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SalesStatusToIntCompletedEventHandler(object sender, SalesStatusToIntCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SalesStatusToIntCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SalesStatusToIntCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SaveBaseCompletedEventHandler(object sender, SaveBaseCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveBaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SaveBaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SaveCustomerCompletedEventHandler(object sender, SaveCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SaveCustomerDataSetCompletedEventHandler(object sender, SaveCustomerDataSetCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveCustomerDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveCustomerDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SaveCustomerDataSetExCompletedEventHandler(object sender, SaveCustomerDataSetExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveCustomerDataSetExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveCustomerDataSetExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SaveDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SaveDictCompletedEventHandler(object sender, SaveDictCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveDictCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveDictCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SaveGoodsCompletedEventHandler(object sender, SaveGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SaveInShopCountCompletedEventHandler(object sender, SaveInShopCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveInShopCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveInShopCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SaveModeCompletedEventHandler(object sender, SaveModeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveModeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SaveModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SaveOptionsCompletedEventHandler(object sender, SaveOptionsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SaveOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SaveRightCompletedEventHandler(object sender, SaveRightCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SendAddVipSmsMessageCompletedEventHandler(object sender, SendAddVipSmsMessageCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SendAddVipSmsMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SendAddVipSmsMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SendMessageCompletedEventHandler(object sender, SendMessageCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SendMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SendMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SendSaleSmsMessageCompletedEventHandler(object sender, SendSaleSmsMessageCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SendSaleSmsMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SendSaleSmsMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SendSmsMessageCompletedEventHandler(object sender, SendSmsMessageCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SendSmsMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendSmsMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void SmsSendMessageByVipCompletedEventHandler(object sender, SmsSendMessageByVipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmsSendMessageByVipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SmsSendMessageByVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void UseLogCompletedEventHandler(object sender, UseLogCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UseLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UseLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void VerifyPasswordHistoryCompletedEventHandler(object sender, VerifyPasswordHistoryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VerifyPasswordHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VerifyPasswordHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void VerifyUserCompletedEventHandler(object sender, VerifyUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class VerifyUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VerifyUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void WriteCustomerUnfinishedCompletedEventHandler(object sender, WriteCustomerUnfinishedCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WriteCustomerUnfinishedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WriteCustomerUnfinishedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void WriteLogCompletedEventHandler(object sender, WriteLogCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WriteLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WriteLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void WritePosBalanceDate2CompletedEventHandler(object sender, WritePosBalanceDate2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class WritePosBalanceDate2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WritePosBalanceDate2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void WritePosBalanceDateCompletedEventHandler(object sender, WritePosBalanceDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WritePosBalanceDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WritePosBalanceDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    /// <remarks/>
    public delegate void WritePosClassCompletedEventHandler(object sender, WritePosClassCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WritePosClassCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WritePosClassCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
