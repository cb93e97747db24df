namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void CallActionCompletedEventHandler(object sender, CallActionCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CallActionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CallActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void CallActionZipCompletedEventHandler(object sender, CallActionZipCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CallActionZipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CallActionZipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS_OptionsProcessGetOptionsDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_OptionsProcessGetOptionsDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS_OptionsProcessSaveOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_OptionsProcessSaveOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_ActualFreightFindCompletedEventHandler(object sender, KS2_ActualFreightFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_ActualFreightFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_ActualFreightFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_ActualFreightSaveCompletedEventHandler(object sender, KS2_ActualFreightSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_ActualFreightSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_ActualFreightSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_AreaSelectByNameCompletedEventHandler(object sender, KS2_AreaSelectByNameCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_AreaSelectByNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_AreaSelectByNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_AreaSelectByTypeCompletedEventHandler(object sender, KS2_AreaSelectByTypeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_AreaSelectByTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_AreaSelectByTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CashBackDownTraderatesCompletedEventHandler(object sender, KS2_CashBackDownTraderatesCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CashBackDownTraderatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CashBackDownTraderatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CashBackFindCompletedEventHandler(object sender, KS2_CashBackFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CashBackFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CashBackFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CashBackGetPraiseGradeCompletedEventHandler(object sender, KS2_CashBackGetPraiseGradeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CashBackGetPraiseGradeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CashBackGetPraiseGradeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CashBackSaveCompletedEventHandler(object sender, KS2_CashBackSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CashBackSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CashBackSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CommissionDefaultCommissionDeleteByIDCompletedEventHandler(object sender, KS2_CommissionDefaultCommissionDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CommissionDefaultCommissionDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CommissionDefaultCommissionDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CommissionDefaultCommissionFindCompletedEventHandler(object sender, KS2_CommissionDefaultCommissionFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CommissionDefaultCommissionFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CommissionDefaultCommissionFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CommissionDefaultCommissionSaveCompletedEventHandler(object sender, KS2_CommissionDefaultCommissionSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CommissionDefaultCommissionSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CommissionDefaultCommissionSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CommissionDeleteByIDCompletedEventHandler(object sender, KS2_CommissionDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CommissionDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CommissionDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CommissionFindCompletedEventHandler(object sender, KS2_CommissionFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CommissionFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CommissionFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CommissionSaveCompletedEventHandler(object sender, KS2_CommissionSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CommissionSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CommissionSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CommissionSelectByIDCompletedEventHandler(object sender, KS2_CommissionSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CommissionSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CommissionSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CommissionVerificationGoodsNoCompletedEventHandler(object sender, KS2_CommissionVerificationGoodsNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CommissionVerificationGoodsNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CommissionVerificationGoodsNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CommonsExistTableColumnValueCompletedEventHandler(object sender, KS2_CommonsExistTableColumnValueCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CommonsExistTableColumnValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CommonsExistTableColumnValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CommonsGetOptionsDataCompletedEventHandler(object sender, KS2_CommonsGetOptionsDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CommonsGetOptionsDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CommonsGetOptionsDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CommonsSavaOptionsCompletedEventHandler(object sender, KS2_CommonsSavaOptionsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CommonsSavaOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CommonsSavaOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CommonsUpdateTableColumnValueCompletedEventHandler(object sender, KS2_CommonsUpdateTableColumnValueCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CommonsUpdateTableColumnValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CommonsUpdateTableColumnValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CustomerDeleteByIDCompletedEventHandler(object sender, KS2_CustomerDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CustomerDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_CustomerDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CustomerFindAccessControlCompletedEventHandler(object sender, KS2_CustomerFindAccessControlCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CustomerFindAccessControlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CustomerFindAccessControlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CustomerFindCompletedEventHandler(object sender, KS2_CustomerFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CustomerFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CustomerFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CustomerGetRightCustomerCompletedEventHandler(object sender, KS2_CustomerGetRightCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CustomerGetRightCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CustomerGetRightCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CustomerReNoticeDeleteByIDCompletedEventHandler(object sender, KS2_CustomerReNoticeDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CustomerReNoticeDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_CustomerReNoticeDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CustomerReNoticeFindCompletedEventHandler(object sender, KS2_CustomerReNoticeFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CustomerReNoticeFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CustomerReNoticeFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CustomerReNoticeGetCanResultInfoCompletedEventHandler(object sender, KS2_CustomerReNoticeGetCanResultInfoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CustomerReNoticeGetCanResultInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CustomerReNoticeGetCanResultInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CustomerReNoticeSaveCompletedEventHandler(object sender, KS2_CustomerReNoticeSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CustomerReNoticeSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_CustomerReNoticeSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CustomerReNoticeSelectByIDCompletedEventHandler(object sender, KS2_CustomerReNoticeSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CustomerReNoticeSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CustomerReNoticeSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CustomerSaveCompletedEventHandler(object sender, KS2_CustomerSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CustomerSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_CustomerSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_CustomerSelectByIDCompletedEventHandler(object sender, KS2_CustomerSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CustomerSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CustomerSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_ExpressEBillFillExpressEBillCompletedEventHandler(object sender, KS2_ExpressEBillFillExpressEBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_ExpressEBillFillExpressEBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_ExpressEBillFillExpressEBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_ExpressEBillGetExpressEBillByExpressNoCompletedEventHandler(object sender, KS2_ExpressEBillGetExpressEBillByExpressNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_ExpressEBillGetExpressEBillByExpressNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_ExpressEBillGetExpressEBillByExpressNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_ExpressEBillGetExpressEBillCompletedEventHandler(object sender, KS2_ExpressEBillGetExpressEBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_ExpressEBillGetExpressEBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_ExpressEBillGetExpressEBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_GoodsHandSendFindCompletedEventHandler(object sender, KS2_GoodsHandSendFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_GoodsHandSendFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_GoodsHandSendFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_GoodsHandSendGetGoodsHandSendSettingCompletedEventHandler(object sender, KS2_GoodsHandSendGetGoodsHandSendSettingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_GoodsHandSendGetGoodsHandSendSettingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_GoodsHandSendGetGoodsHandSendSettingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_GoodsHandSendSaveGoodsHandSendSettingCompletedEventHandler(object sender, KS2_GoodsHandSendSaveGoodsHandSendSettingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_GoodsHandSendSaveGoodsHandSendSettingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_GoodsHandSendSaveGoodsHandSendSettingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_GoodsHeavyFindCompletedEventHandler(object sender, KS2_GoodsHeavyFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_GoodsHeavyFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_GoodsHeavyFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_GoodsHeavySaveCompletedEventHandler(object sender, KS2_GoodsHeavySaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_GoodsHeavySaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_GoodsHeavySaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_GoodsProcessCheckGoodsStatusLogCompletedEventHandler(object sender, KS2_GoodsProcessCheckGoodsStatusLogCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_GoodsProcessCheckGoodsStatusLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_GoodsProcessCheckGoodsStatusLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_GoodsProcessFindBarcodeCompletedEventHandler(object sender, KS2_GoodsProcessFindBarcodeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_GoodsProcessFindBarcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_GoodsProcessFindBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_GoodsProcessFindGoodsStatusLogCompletedEventHandler(object sender, KS2_GoodsProcessFindGoodsStatusLogCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_GoodsProcessFindGoodsStatusLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_GoodsProcessFindGoodsStatusLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_GoodsProcessGetOnlineGoodsByKSCustomer_IDCompletedEventHandler(object sender, KS2_GoodsProcessGetOnlineGoodsByKSCustomer_IDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_GoodsProcessGetOnlineGoodsByKSCustomer_IDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_GoodsProcessGetOnlineGoodsByKSCustomer_IDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_GoodsProcessGetOnlineGoodsCompletedEventHandler(object sender, KS2_GoodsProcessGetOnlineGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_GoodsProcessGetOnlineGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_GoodsProcessGetOnlineGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_GoodsProcessSaveGoodsStatusCompletedEventHandler(object sender, KS2_GoodsProcessSaveGoodsStatusCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_GoodsProcessSaveGoodsStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_GoodsProcessSaveGoodsStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_GoodsProcessSaveGoodsStatusLogCompletedEventHandler(object sender, KS2_GoodsProcessSaveGoodsStatusLogCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_GoodsProcessSaveGoodsStatusLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_GoodsProcessSaveGoodsStatusLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDangPrintFindCompletedEventHandler(object sender, KS2_JingDangPrintFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDangPrintFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDangPrintFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDangPrintGetExpressNoByRetailOrderIDCompletedEventHandler(object sender, KS2_JingDangPrintGetExpressNoByRetailOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDangPrintGetExpressNoByRetailOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDangPrintGetExpressNoByRetailOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDangPrintGetExpressNoCompletedEventHandler(object sender, KS2_JingDangPrintGetExpressNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDangPrintGetExpressNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDangPrintGetExpressNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDangPrintGetPrintBillBySortingIDCompletedEventHandler(object sender, KS2_JingDangPrintGetPrintBillBySortingIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDangPrintGetPrintBillBySortingIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDangPrintGetPrintBillBySortingIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDangPrintUpDatePackageBySortingIDCompletedEventHandler(object sender, KS2_JingDangPrintUpDatePackageBySortingIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDangPrintUpDatePackageBySortingIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDangPrintUpDatePackageBySortingIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDangPrintUploadExpressNoCompletedEventHandler(object sender, KS2_JingDangPrintUploadExpressNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDangPrintUploadExpressNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDangPrintUploadExpressNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudDeleteByIdCompletedEventHandler(object sender, KS2_JingDongCloudDeleteByIdCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudDeleteByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_JingDongCloudDeleteByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudDeleteJDGoodsCompletedEventHandler(object sender, KS2_JingDongCloudDeleteJDGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudDeleteJDGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDongCloudDeleteJDGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudDownloadJDLevelCategoriesCompletedEventHandler(object sender, KS2_JingDongCloudDownloadJDLevelCategoriesCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudDownloadJDLevelCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_JingDongCloudDownloadJDLevelCategoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudDownloadJDWarehouseCompletedEventHandler(object sender, KS2_JingDongCloudDownloadJDWarehouseCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudDownloadJDWarehouseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_JingDongCloudDownloadJDWarehouseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudFindCompletedEventHandler(object sender, KS2_JingDongCloudFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDongCloudFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudGetJDFirstLevelCategoriesCompletedEventHandler(object sender, KS2_JingDongCloudGetJDFirstLevelCategoriesCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudGetJDFirstLevelCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDongCloudGetJDFirstLevelCategoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudGetJDGoodsCompletedEventHandler(object sender, KS2_JingDongCloudGetJDGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudGetJDGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDongCloudGetJDGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudGetJDSecondLevelCategoriesCompletedEventHandler(object sender, KS2_JingDongCloudGetJDSecondLevelCategoriesCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudGetJDSecondLevelCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDongCloudGetJDSecondLevelCategoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudGetJDSettingByKeyCompletedEventHandler(object sender, KS2_JingDongCloudGetJDSettingByKeyCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudGetJDSettingByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDongCloudGetJDSettingByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudGetJDSettingCompletedEventHandler(object sender, KS2_JingDongCloudGetJDSettingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudGetJDSettingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDongCloudGetJDSettingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudGetJDThirdLevelCategoriesCompletedEventHandler(object sender, KS2_JingDongCloudGetJDThirdLevelCategoriesCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudGetJDThirdLevelCategoriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDongCloudGetJDThirdLevelCategoriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudGetJDWarehouseCompletedEventHandler(object sender, KS2_JingDongCloudGetJDWarehouseCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudGetJDWarehouseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDongCloudGetJDWarehouseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudSaveCompletedEventHandler(object sender, KS2_JingDongCloudSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_JingDongCloudSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudSaveJDGoodsByBarCodesCompletedEventHandler(object sender, KS2_JingDongCloudSaveJDGoodsByBarCodesCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudSaveJDGoodsByBarCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDongCloudSaveJDGoodsByBarCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudSaveJDIsvWarehouseNoCompletedEventHandler(object sender, KS2_JingDongCloudSaveJDIsvWarehouseNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudSaveJDIsvWarehouseNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDongCloudSaveJDIsvWarehouseNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudSaveJDSettingCompletedEventHandler(object sender, KS2_JingDongCloudSaveJDSettingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudSaveJDSettingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDongCloudSaveJDSettingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudSelectCompletedEventHandler(object sender, KS2_JingDongCloudSelectCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudSelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_JingDongCloudSelectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudUploadJDGoodsCompletedEventHandler(object sender, KS2_JingDongCloudUploadJDGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudUploadJDGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_JingDongCloudUploadJDGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudUploadKS2_CustomerCompletedEventHandler(object sender, KS2_JingDongCloudUploadKS2_CustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudUploadKS2_CustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_JingDongCloudUploadKS2_CustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_JingDongCloudUploadKS2_RetailOrderCompletedEventHandler(object sender, KS2_JingDongCloudUploadKS2_RetailOrderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_JingDongCloudUploadKS2_RetailOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_JingDongCloudUploadKS2_RetailOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_LogisticsCostFindCompletedEventHandler(object sender, KS2_LogisticsCostFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_LogisticsCostFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_LogisticsCostFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_LogisticsCostSaveCompletedEventHandler(object sender, KS2_LogisticsCostSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_LogisticsCostSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_LogisticsCostSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_LogisticsDeleteByIDCompletedEventHandler(object sender, KS2_LogisticsDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_LogisticsDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_LogisticsDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_LogisticsFindCompletedEventHandler(object sender, KS2_LogisticsFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_LogisticsFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_LogisticsFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_LogisticsGetExpressTypeCompletedEventHandler(object sender, KS2_LogisticsGetExpressTypeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_LogisticsGetExpressTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_LogisticsGetExpressTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_LogisticsSaveCompletedEventHandler(object sender, KS2_LogisticsSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_LogisticsSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_LogisticsSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_LogisticsSelectByIDCompletedEventHandler(object sender, KS2_LogisticsSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_LogisticsSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_LogisticsSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_O2OCustomerDeleteByIDCompletedEventHandler(object sender, KS2_O2OCustomerDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_O2OCustomerDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_O2OCustomerDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_O2OCustomerFindCompletedEventHandler(object sender, KS2_O2OCustomerFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_O2OCustomerFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_O2OCustomerFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_O2OCustomerSaveCompletedEventHandler(object sender, KS2_O2OCustomerSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_O2OCustomerSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_O2OCustomerSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_O2ODownloadCompletedEventHandler(object sender, KS2_O2ODownloadCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_O2ODownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_O2ODownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_O2ODownLoadGoodsCompletedEventHandler(object sender, KS2_O2ODownLoadGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_O2ODownLoadGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_O2ODownLoadGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_O2OStockSyncGetKSStockCompletedEventHandler(object sender, KS2_O2OStockSyncGetKSStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_O2OStockSyncGetKSStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_O2OStockSyncGetKSStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_O2OStockSyncUpLoadStockCompletedEventHandler(object sender, KS2_O2OStockSyncUpLoadStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_O2OStockSyncUpLoadStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_O2OStockSyncUpLoadStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_O2OUpLoadStockByBillCompletedEventHandler(object sender, KS2_O2OUpLoadStockByBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_O2OUpLoadStockByBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_O2OUpLoadStockByBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_OnLineGoodsDownOnLineGoods1688CompletedEventHandler(object sender, KS2_OnLineGoodsDownOnLineGoods1688CompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_OnLineGoodsDownOnLineGoods1688CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_OnLineGoodsDownOnLineGoods1688CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_OnLineGoodsDownOnLineGoodsCompletedEventHandler(object sender, KS2_OnLineGoodsDownOnLineGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_OnLineGoodsDownOnLineGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_OnLineGoodsDownOnLineGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_OnLineGoodsFindOnLine1688CompletedEventHandler(object sender, KS2_OnLineGoodsFindOnLine1688CompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_OnLineGoodsFindOnLine1688CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_OnLineGoodsFindOnLine1688CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_OnLineGoodsFindOnLineGoodsCompletedEventHandler(object sender, KS2_OnLineGoodsFindOnLineGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_OnLineGoodsFindOnLineGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_OnLineGoodsFindOnLineGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_OrderStatusSelectByPlatformIDCompletedEventHandler(object sender, KS2_OrderStatusSelectByPlatformIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_OrderStatusSelectByPlatformIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_OrderStatusSelectByPlatformIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_OrderStatusSelectCompletedEventHandler(object sender, KS2_OrderStatusSelectCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_OrderStatusSelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_OrderStatusSelectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RegionSettingDeleteRegionSettingCompletedEventHandler(object sender, KS2_RegionSettingDeleteRegionSettingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RegionSettingDeleteRegionSettingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RegionSettingDeleteRegionSettingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RegionSettingGetCrossRegionSettingCompletedEventHandler(object sender, KS2_RegionSettingGetCrossRegionSettingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RegionSettingGetCrossRegionSettingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RegionSettingGetCrossRegionSettingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RegionSettingGetItemCompletedEventHandler(object sender, KS2_RegionSettingGetItemCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RegionSettingGetItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RegionSettingGetItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RegionSettingGetRegionSettingCompletedEventHandler(object sender, KS2_RegionSettingGetRegionSettingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RegionSettingGetRegionSettingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RegionSettingGetRegionSettingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RegionSettingSaveCrossRegionSettingCompletedEventHandler(object sender, KS2_RegionSettingSaveCrossRegionSettingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RegionSettingSaveCrossRegionSettingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RegionSettingSaveCrossRegionSettingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RegionSettingSaveRegionSettingCompletedEventHandler(object sender, KS2_RegionSettingSaveRegionSettingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RegionSettingSaveRegionSettingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RegionSettingSaveRegionSettingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailExchangeCheckRetailExchangeExistsSortingCompletedEventHandler(object sender, KS2_RetailExchangeCheckRetailExchangeExistsSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailExchangeCheckRetailExchangeExistsSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailExchangeCheckRetailExchangeExistsSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailExchangeCheckRetailExchangeExistsSortingForBatchCompletedEventHandler(object sender, KS2_RetailExchangeCheckRetailExchangeExistsSortingForBatchCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailExchangeCheckRetailExchangeExistsSortingForBatchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailExchangeCheckRetailExchangeExistsSortingForBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailExchangeExistTableColumnValueCompletedEventHandler(object sender, KS2_RetailExchangeExistTableColumnValueCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailExchangeExistTableColumnValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailExchangeExistTableColumnValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailExchangeSaveReturnReasonCompletedEventHandler(object sender, KS2_RetailExchangeSaveReturnReasonCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailExchangeSaveReturnReasonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailExchangeSaveReturnReasonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderDeleteByIDCompletedEventHandler(object sender, KS2_RetailOrderDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderDeliveryAddDeliveryCompletedEventHandler(object sender, KS2_RetailOrderDeliveryAddDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderDeliveryAddDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderDeliveryAddDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderDeliveryCallAPICompletedEventHandler(object sender, KS2_RetailOrderDeliveryCallAPICompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderDeliveryCallAPICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderDeliveryCallAPICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderDeliveryFindCompletedEventHandler(object sender, KS2_RetailOrderDeliveryFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderDeliveryFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderDeliveryFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderDeliverySendForMcsCompletedEventHandler(object sender, KS2_RetailOrderDeliverySendForMcsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderDeliverySendForMcsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderDeliverySendForMcsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderDeliveryUpdateHeavyCompletedEventHandler(object sender, KS2_RetailOrderDeliveryUpdateHeavyCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderDeliveryUpdateHeavyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderDeliveryUpdateHeavyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressGetCaiNiaoPrintParameterCompletedEventHandler(object sender, KS2_RetailOrderExpressGetCaiNiaoPrintParameterCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressGetCaiNiaoPrintParameterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressGetCaiNiaoPrintParameterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintBillCustomerByRetailOrderIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintBillCustomerByRetailOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintBillCustomerByRetailOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintBillCustomerByRetailOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNoCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDBatchCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDBatchCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDBatchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintCheckExistExpressNoBatchCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintCheckExistExpressNoBatchCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintCheckExistExpressNoBatchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintCheckExistExpressNoBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintCheckExistExpressNoCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintCheckExistExpressNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintCheckExistExpressNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintCheckExistExpressNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintDeliverBillBySortingIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintDeliverBillBySortingIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintDeliverBillBySortingIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintDeliverBillBySortingIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintExamineGoodsSucceedCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintExamineGoodsSucceedCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintExamineGoodsSucceedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintExamineGoodsSucceedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintExpressBillBySortingIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintExpressBillBySortingIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintExpressBillBySortingIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintExpressBillBySortingIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintFindCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintGetBarCodeByGoodsNoCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintGetBarCodeByGoodsNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintGetBarCodeByGoodsNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintGetBarCodeByGoodsNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintGetBarcodeFromBarcodeSettingCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintGetBarcodeFromBarcodeSettingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintGetBarcodeFromBarcodeSettingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintGetBarcodeFromBarcodeSettingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNoCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingleCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingleCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintGetPickingPrintBillGroupCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintGetPickingPrintBillGroupCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintGetPickingPrintBillGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintGetPickingPrintBillGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintGetPrinterNameByOtherCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintGetPrinterNameByOtherCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintGetPrinterNameByOtherCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintGetPrinterNameByOtherCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintInvoiceBillBySortingIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintInvoiceBillBySortingIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintInvoiceBillBySortingIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintInvoiceBillBySortingIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintInvoiceBillCustomerByRetailOrderIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintInvoiceBillCustomerByRetailOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintInvoiceBillCustomerByRetailOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintInvoiceBillCustomerByRetailOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintIsExpressNoUsedCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintIsExpressNoUsedCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintIsExpressNoUsedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintIsExpressNoUsedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintLockPrintByRetailOrderIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintLockPrintByRetailOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintLockPrintByRetailOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintLockPrintByRetailOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintLockPrintBySortingIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintLockPrintBySortingIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintLockPrintBySortingIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintLockPrintBySortingIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintModifyPrintInfoCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintModifyPrintInfoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintModifyPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintModifyPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintPickingBillBySortingIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintPickingBillBySortingIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintPickingBillBySortingIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintPickingBillBySortingIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintSavaExpressPrintSerialNumberCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintSavaExpressPrintSerialNumberCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintSavaExpressPrintSerialNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderExpressPrintSavaExpressPrintSerialNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintSaveExpressPrintSetCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintSaveExpressPrintSetCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintSaveExpressPrintSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintSaveExpressPrintSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintUnLockPrintByRetailOrderIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintUnLockPrintByRetailOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintUnLockPrintByRetailOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderExpressPrintUnLockPrintByRetailOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintUnLockPrintBySortingIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintUnLockPrintBySortingIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintUnLockPrintBySortingIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderExpressPrintUnLockPrintBySortingIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintUpdateIsPexamineGoodsBySortingIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintUpdateIsPexamineGoodsBySortingIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintUpdateIsPexamineGoodsBySortingIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintUpdateIsPexamineGoodsBySortingIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintUpdateIsPrintPickBySortingIDCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintUpdateIsPrintPickBySortingIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintUpdateIsPrintPickBySortingIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderExpressPrintUpdateIsPrintPickBySortingIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintUpdateOrderOperatorStatusCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintUpdateOrderOperatorStatusCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintUpdateOrderOperatorStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderExpressPrintUpdateOrderOperatorStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderExpressPrintUpdateSortingExpressCompletedEventHandler(object sender, KS2_RetailOrderExpressPrintUpdateSortingExpressCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderExpressPrintUpdateSortingExpressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderExpressPrintUpdateSortingExpressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderFind2CompletedEventHandler(object sender, KS2_RetailOrderFind2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderFind2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderFind2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderFindCompletedEventHandler(object sender, KS2_RetailOrderFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderGetBillNoCompletedEventHandler(object sender, KS2_RetailOrderGetBillNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderGetBillNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderGetBillNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderImportRetailOrderCompletedEventHandler(object sender, KS2_RetailOrderImportRetailOrderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderImportRetailOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderImportRetailOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderProcessAutoSortingSetingFindCompletedEventHandler(object sender, KS2_RetailOrderProcessAutoSortingSetingFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessAutoSortingSetingFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessAutoSortingSetingFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderProcessAutoSortingSetingSaveCompletedEventHandler(object sender, KS2_RetailOrderProcessAutoSortingSetingSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessAutoSortingSetingSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderProcessAutoSortingSetingSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderProcessCalculationStockCompletedEventHandler(object sender, KS2_RetailOrderProcessCalculationStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessCalculationStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderProcessCalculationStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderProcessCheckMergeSortingCompletedEventHandler(object sender, KS2_RetailOrderProcessCheckMergeSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessCheckMergeSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessCheckMergeSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderProcessCloseRetailOrderCompletedEventHandler(object sender, KS2_RetailOrderProcessCloseRetailOrderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessCloseRetailOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderProcessCloseRetailOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderProcessCloseRetailOrderForGoodsRefundStatusCompletedEventHandler(object sender, KS2_RetailOrderProcessCloseRetailOrderForGoodsRefundStatusCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessCloseRetailOrderForGoodsRefundStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderProcessCloseRetailOrderForGoodsRefundStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderProcessCreateDeliveryByOldCompletedEventHandler(object sender, KS2_RetailOrderProcessCreateDeliveryByOldCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessCreateDeliveryByOldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderProcessCreateDeliveryByOldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderProcessCreateDeliveryCompletedEventHandler(object sender, KS2_RetailOrderProcessCreateDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessCreateDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderProcessCreateDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderProcessCustomerRenoticeCompletedEventHandler(object sender, KS2_RetailOrderProcessCustomerRenoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessCustomerRenoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RetailOrderProcessCustomerRenoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2_RetailOrderProcessDeleteVipShopReceiptNoCompletedEventHandler(object sender, KS2_RetailOrderProcessDeleteVipShopReceiptNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessDeleteVipShopReceiptNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessDeleteVipShopReceiptNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessFindPostedAgainCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessFindPostedAgainCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessFindRenoticeApplyByRetailOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessFindRenoticeApplyByRetailOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessFindRenoticeApplyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessFindRenoticeApplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessGetCurrDateTop10PaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessGetCurrDateTop10PaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessGetExpressEBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessGetExpressEBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessGetOptionOfColorSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessGetOptionOfColorSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessGetOutStockGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessGetOutStockGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessGetQrcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessGetQrcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessGetSFExpressEBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessGetSFExpressEBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessGetStockByKSCustomerIDGoodsNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessGetStockByKSCustomerIDGoodsNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessGetUsableStockInfoByRetailOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessGetUsableStockInfoByRetailOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessImportDeliveryDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessImportDeliveryDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessIsWaitingImportDeliveryDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessIsWaitingImportDeliveryDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessMerge_GetReceiverDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessMerge_GetReceiverDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessMergeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessMergeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessMergeOneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessMergeOneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessMicroMartPost_BuildSortingByRetailOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessMicroMartPost_BuildSortingByRetailOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessPost_BuildSortingBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessPost_BuildSortingBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessPost_GetRetailOrderSortingDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessPost_GetRetailOrderSortingDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessRestoreRetailOrder2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessRestoreRetailOrder2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessRestoreRetailOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessRestoreRetailOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessReturn_CheckRetailOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessReturn_CheckRetailOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessReturn_GetReturnDataByEOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessReturn_GetReturnDataByEOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessReturn_GetReturnDataByRetailOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessReturn_GetReturnDataByRetailOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessRevokeRenoticeApplyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessRevokeRenoticeApplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessSplit_CheckRetailOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessSplit_CheckRetailOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessSplit_GetDefaultDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessSplit_GetDefaultDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessSplit_GetOrderDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessSplit_GetOrderDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessSplit_RestoreRetailOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessSplit_RestoreRetailOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessUpdateJingDongStoreOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessUpdateJingDongStoreOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderProcessUpdateRetailOrderGoodsRefundStatusByAutoIDListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderProcessUpdateRetailOrderGoodsRefundStatusByAutoIDListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderSaveGiftsInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderSaveGiftsInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderSelectByBuyerNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderSelectByBuyerNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderSelectDetailByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderSelectDetailByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_RetailOrderSplitRetailOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RetailOrderSplitRetailOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_StockLogFindStockLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_StockLogFindStockLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_StockSyncCheckUsableStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_StockSyncCheckUsableStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_StockSyncDeleteStockScaleOptionsByKSCustomer_IDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_StockSyncDeleteStockScaleOptionsByKSCustomer_IDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_StockSyncFindOutOfSyncGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_StockSyncFindOutOfSyncGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_StockSyncFindStockSKUScaleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_StockSyncFindStockSKUScaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_StockSyncGetKSStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_StockSyncGetKSStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_StockSyncGetStockInfoByKSCustomer_IDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_StockSyncGetStockInfoByKSCustomer_IDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_StockSyncGetStockScaleOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_StockSyncGetStockScaleOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_StockSyncSaveOutOfSyncGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_StockSyncSaveOutOfSyncGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_StockSyncSaveStockScaleOptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_StockSyncSaveStockScaleOptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_StockSyncSaveStockSKUScaleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_StockSyncSaveStockSKUScaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_TaoBaoO2ODownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_TaoBaoO2ODownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_TaoBaoSafeGetUserKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_TaoBaoSafeGetUserKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public partial class KS2_WarehouseDefaultLogisticsFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_WarehouseDefaultLogisticsFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    public delegate void KS2CallAPICompletedEventHandler(object sender, KS2CallAPICompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2CallAPICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2CallAPICompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
