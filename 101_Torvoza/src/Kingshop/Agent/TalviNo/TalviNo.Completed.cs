namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void GetCustomerRetailPaymentCompletedEventHandler(object sender, GetCustomerRetailPaymentCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerRetailPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerRetailPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void GetValidTokenCoil2CompletedEventHandler(object sender, GetValidTokenCoil2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetValidTokenCoil2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetValidTokenCoil2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void GetValidTokenCoilList2CompletedEventHandler(object sender, GetValidTokenCoilList2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetValidTokenCoilList2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetValidTokenCoilList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void GetValidTokenCoilListTableCompletedEventHandler(object sender, GetValidTokenCoilListTableCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetValidTokenCoilListTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetValidTokenCoilListTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void GetValidTokenCoilTableCompletedEventHandler(object sender, GetValidTokenCoilTableCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetValidTokenCoilTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetValidTokenCoilTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS_BillPrintBingCompanyCodeCompletedEventHandler(object sender, KS_BillPrintBingCompanyCodeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS_BillPrintBingCompanyCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_BillPrintBingCompanyCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS_BillPrintBingCompanyCodeSingleCompletedEventHandler(object sender, KS_BillPrintBingCompanyCodeSingleCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS_BillPrintBingCompanyCodeSingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_BillPrintBingCompanyCodeSingleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS_BillPrintBingTransportNoCompletedEventHandler(object sender, KS_BillPrintBingTransportNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS_BillPrintBingTransportNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_BillPrintBingTransportNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS_BillPrintBingTransportNoSingleCompletedEventHandler(object sender, KS_BillPrintBingTransportNoSingleCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS_BillPrintBingTransportNoSingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_BillPrintBingTransportNoSingleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS_BillPrintFindCompletedEventHandler(object sender, KS_BillPrintFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS_BillPrintFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_BillPrintFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS_BillPrintGetPrintDataByIDCompletedEventHandler(object sender, KS_BillPrintGetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS_BillPrintGetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_BillPrintGetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS_BillPrintGetPrintDataByListCompletedEventHandler(object sender, KS_BillPrintGetPrintDataByListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS_BillPrintGetPrintDataByListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_BillPrintGetPrintDataByListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS_BillPrintPrintBillBySmartCompletedEventHandler(object sender, KS_BillPrintPrintBillBySmartCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS_BillPrintPrintBillBySmartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_BillPrintPrintBillBySmartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS_BillPrintPrintBillBySmartSingleCompletedEventHandler(object sender, KS_BillPrintPrintBillBySmartSingleCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS_BillPrintPrintBillBySmartSingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_BillPrintPrintBillBySmartSingleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS_BillPrintPrintBillCompletedEventHandler(object sender, KS_BillPrintPrintBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS_BillPrintPrintBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_BillPrintPrintBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS_BillPrintPrintBillSingleCompletedEventHandler(object sender, KS_BillPrintPrintBillSingleCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS_BillPrintPrintBillSingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_BillPrintPrintBillSingleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS_BillPrintSelectDetailByIDCompletedEventHandler(object sender, KS_BillPrintSelectDetailByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS_BillPrintSelectDetailByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS_BillPrintSelectDetailByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS2_CheckFindCompletedEventHandler(object sender, KS2_CheckFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CheckFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CheckFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS2_CheckGetGetKS2_RetailOrderGoodsCompletedEventHandler(object sender, KS2_CheckGetGetKS2_RetailOrderGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CheckGetGetKS2_RetailOrderGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CheckGetGetKS2_RetailOrderGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS2_CheckGetKS2_CustomerReNoticeCompletedEventHandler(object sender, KS2_CheckGetKS2_CustomerReNoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CheckGetKS2_CustomerReNoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CheckGetKS2_CustomerReNoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS2_CheckGetKS2_CustomerReNoticeGoodsCompletedEventHandler(object sender, KS2_CheckGetKS2_CustomerReNoticeGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CheckGetKS2_CustomerReNoticeGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CheckGetKS2_CustomerReNoticeGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS2_CheckGetKS2_RetailOrderCompletedEventHandler(object sender, KS2_CheckGetKS2_RetailOrderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CheckGetKS2_RetailOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CheckGetKS2_RetailOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS2_CheckSaveCompletedEventHandler(object sender, KS2_CheckSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CheckSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CheckSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS2_CheckSaveForKS2_CustomerReNoticeCompletedEventHandler(object sender, KS2_CheckSaveForKS2_CustomerReNoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CheckSaveForKS2_CustomerReNoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CheckSaveForKS2_CustomerReNoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS2_DeliveryFindCompletedEventHandler(object sender, KS2_DeliveryFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_DeliveryFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_DeliveryFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS2_DeliveryRetailOrderRestoreCompletedEventHandler(object sender, KS2_DeliveryRetailOrderRestoreCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_DeliveryRetailOrderRestoreCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_DeliveryRetailOrderRestoreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS2_DeliverySelectByIDCompletedEventHandler(object sender, KS2_DeliverySelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_DeliverySelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_DeliverySelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void KS2_DeliverySetOperatorStatusCompletedEventHandler(object sender, KS2_DeliverySetOperatorStatusCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_DeliverySetOperatorStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_DeliverySetOperatorStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReceiveStockWorkCheckBillBuildBoxFlagCompletedEventHandler(object sender, ReceiveStockWorkCheckBillBuildBoxFlagCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReceiveStockWorkCheckBillBuildBoxFlagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReceiveStockWorkCheckBillBuildBoxFlagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReceiveStockWorkGetBillCompareCompletedEventHandler(object sender, ReceiveStockWorkGetBillCompareCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReceiveStockWorkGetBillCompareCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReceiveStockWorkGetBillCompareCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReceiveStockWorkSelectReferenceNotifyBillCompletedEventHandler(object sender, ReceiveStockWorkSelectReferenceNotifyBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReceiveStockWorkSelectReferenceNotifyBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReceiveStockWorkSelectReferenceNotifyBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReceiveStockWorkUpdateBuildBoxFlagCompletedEventHandler(object sender, ReceiveStockWorkUpdateBuildBoxFlagCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReceiveStockWorkUpdateBuildBoxFlagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReceiveStockWorkUpdateBuildBoxFlagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RenoticeGetPuReturnAndRenoticeDifferenceCompletedEventHandler(object sender, RenoticeGetPuReturnAndRenoticeDifferenceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeGetPuReturnAndRenoticeDifferenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeGetPuReturnAndRenoticeDifferenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEventHandler(object sender, RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RenoticeGetRenoticeListCompletedEventHandler(object sender, RenoticeGetRenoticeListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeGetRenoticeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeGetRenoticeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RenoticeGetRenoticeOweDetailDataCompletedEventHandler(object sender, RenoticeGetRenoticeOweDetailDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeGetRenoticeOweDetailDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeGetRenoticeOweDetailDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RenoticeGetRenoticeOweGoodsDataCompletedEventHandler(object sender, RenoticeGetRenoticeOweGoodsDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeGetRenoticeOweGoodsDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeGetRenoticeOweGoodsDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RenoticeReNoticeIDIsBeQuotedCompletedEventHandler(object sender, RenoticeReNoticeIDIsBeQuotedCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeReNoticeIDIsBeQuotedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeReNoticeIDIsBeQuotedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RenoticeSelectDetailForDealereturnCompletedEventHandler(object sender, RenoticeSelectDetailForDealereturnCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeSelectDetailForDealereturnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeSelectDetailForDealereturnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RenoticeSelectForDealereturnCompletedEventHandler(object sender, RenoticeSelectForDealereturnCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeSelectForDealereturnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeSelectForDealereturnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RenoticeSelectForDealereturnEx2CompletedEventHandler(object sender, RenoticeSelectForDealereturnEx2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeSelectForDealereturnEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeSelectForDealereturnEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RenoticeSelectForDealereturnExCompletedEventHandler(object sender, RenoticeSelectForDealereturnExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeSelectForDealereturnExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeSelectForDealereturnExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RenoticeSelectForPureceiptCompletedEventHandler(object sender, RenoticeSelectForPureceiptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeSelectForPureceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeSelectForPureceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RenoticeSelectGoodsForDealereturnCompletedEventHandler(object sender, RenoticeSelectGoodsForDealereturnCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeSelectGoodsForDealereturnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeSelectGoodsForDealereturnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RepOfficeDeleteByIDCompletedEventHandler(object sender, RepOfficeDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RepOfficeDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RepOfficeDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RepOfficeExistsByIDCompletedEventHandler(object sender, RepOfficeExistsByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RepOfficeExistsByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RepOfficeExistsByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RepOfficeFindCompletedEventHandler(object sender, RepOfficeFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RepOfficeFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RepOfficeFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RepOfficeFindExCompletedEventHandler(object sender, RepOfficeFindExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RepOfficeFindExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RepOfficeFindExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RepOfficeSaveCompletedEventHandler(object sender, RepOfficeSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RepOfficeSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RepOfficeSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RepOfficeSelectAllByRightCompletedEventHandler(object sender, RepOfficeSelectAllByRightCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RepOfficeSelectAllByRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RepOfficeSelectAllByRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RepOfficeSelectAllCompletedEventHandler(object sender, RepOfficeSelectAllCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RepOfficeSelectAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RepOfficeSelectAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void RepOfficeSelectByIDCompletedEventHandler(object sender, RepOfficeSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RepOfficeSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RepOfficeSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlCheckDeliveryAmountForOffSeasonAndSingleSeasonCompletedEventHandler(object sender, ReturnGoodsControlCheckDeliveryAmountForOffSeasonAndSingleSeasonCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlCheckDeliveryAmountForOffSeasonAndSingleSeasonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlCheckDeliveryAmountForOffSeasonAndSingleSeasonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlCheckDeliveryQuantityForOffSeasonCompletedEventHandler(object sender, ReturnGoodsControlCheckDeliveryQuantityForOffSeasonCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlCheckDeliveryQuantityForOffSeasonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlCheckDeliveryQuantityForOffSeasonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlCheckDeliveryQuantityForOffSeasonExCompletedEventHandler(object sender, ReturnGoodsControlCheckDeliveryQuantityForOffSeasonExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlCheckDeliveryQuantityForOffSeasonExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlCheckDeliveryQuantityForOffSeasonExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetDeliveryAmountForExChangeCycCompletedEventHandler(object sender, ReturnGoodsControlGetDeliveryAmountForExChangeCycCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetDeliveryAmountForExChangeCycCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetDeliveryAmountForExChangeCycCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetDeliveryAmountForExChangeCycExCompletedEventHandler(object sender, ReturnGoodsControlGetDeliveryAmountForExChangeCycExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetDeliveryAmountForExChangeCycExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetDeliveryAmountForExChangeCycExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonCompletedEventHandler(object sender, ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonExCompletedEventHandler(object sender, ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonCompletedEventHandler(object sender, ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonExCompletedEventHandler(object sender, ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEventHandler(object sender, ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEventHandler(object sender, ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEventHandler(object sender, ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEventHandler(object sender, ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlCompletedEventHandler(object sender, ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlExCompletedEventHandler(object sender, ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ScalarSmartSortingFindOrdersCompletedEventHandler(object sender, ScalarSmartSortingFindOrdersCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartSortingFindOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartSortingFindOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ScalarSmartSortingSaveSmartSortingCompletedEventHandler(object sender, ScalarSmartSortingSaveSmartSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartSortingSaveSmartSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartSortingSaveSmartSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ScalarSmartSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler(object sender, ScalarSmartSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ScalarSmartSortingSelectSmartSortingListCompletedEventHandler(object sender, ScalarSmartSortingSelectSmartSortingListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartSortingSelectSmartSortingListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartSortingSelectSmartSortingListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ScBackstoreApplyDeleteByIDCompletedEventHandler(object sender, ScBackstoreApplyDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreApplyDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreApplyDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ScBackstoreApplyFindCompletedEventHandler(object sender, ScBackstoreApplyFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreApplyFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreApplyFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ScBackstoreApplyGetPrintDataByIDCompletedEventHandler(object sender, ScBackstoreApplyGetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreApplyGetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreApplyGetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ScBackstoreApplyGetRemainDetailCompletedEventHandler(object sender, ScBackstoreApplyGetRemainDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreApplyGetRemainDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreApplyGetRemainDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ScBackstoreApplyPostCompletedEventHandler(object sender, ScBackstoreApplyPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreApplyPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreApplyPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ScBackstoreApplySaveCompletedEventHandler(object sender, ScBackstoreApplySaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreApplySaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreApplySaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ScBackstoreApplySelectAllByRightCompletedEventHandler(object sender, ScBackstoreApplySelectAllByRightCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreApplySelectAllByRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreApplySelectAllByRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ScBackstoreApplySelectAllCompletedEventHandler(object sender, ScBackstoreApplySelectAllCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreApplySelectAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreApplySelectAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ScBackstoreApplySelectByIDCompletedEventHandler(object sender, ScBackstoreApplySelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreApplySelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreApplySelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.TalviNo {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.TalviNo {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.TalviNo {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.TalviNo {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void ScBackstoreSearchScBackstoreApplyCompletedEventHandler(object sender, ScBackstoreSearchScBackstoreApplyCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScBackstoreSearchScBackstoreApplyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScBackstoreSearchScBackstoreApplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void SendCarManagerDeliveryAdviceSendCarCompletedEventHandler(object sender, SendCarManagerDeliveryAdviceSendCarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SendCarManagerDeliveryAdviceSendCarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendCarManagerDeliveryAdviceSendCarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void SendCarManagerFindSendCarDataCompletedEventHandler(object sender, SendCarManagerFindSendCarDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SendCarManagerFindSendCarDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendCarManagerFindSendCarDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void SendCarManagerGetPrintDataByListCompletedEventHandler(object sender, SendCarManagerGetPrintDataByListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SendCarManagerGetPrintDataByListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendCarManagerGetPrintDataByListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void SendMessageCompletedEventHandler(object sender, SendMessageCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SendMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void TokenCoilDeposeCompletedEventHandler(object sender, TokenCoilDeposeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilDeposeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TokenCoilDeposeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void TokenCoilGetPrintDataByIDCompletedEventHandler(object sender, TokenCoilGetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilGetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TokenCoilGetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void TokenCoilGetValidTokenCoilTableCompletedEventHandler(object sender, TokenCoilGetValidTokenCoilTableCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilGetValidTokenCoilTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TokenCoilGetValidTokenCoilTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void TokenCoilSelectByIDCompletedEventHandler(object sender, TokenCoilSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TokenCoilSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void UnPostGetUnPostApplyUserCompletedEventHandler(object sender, UnPostGetUnPostApplyUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UnPostGetUnPostApplyUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UnPostGetUnPostApplyUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void UnPostGetUnPostBillTypeCompletedEventHandler(object sender, UnPostGetUnPostBillTypeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UnPostGetUnPostBillTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UnPostGetUnPostBillTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningExistCustomerExceptionCompletedEventHandler(object sender, WarningExistCustomerExceptionCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningExistCustomerExceptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningExistCustomerExceptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetBillListCompletedEventHandler(object sender, WarningGetBillListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetBillListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetBillListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetBusinessWareningCompletedEventHandler(object sender, WarningGetBusinessWareningCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetBusinessWareningCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetBusinessWareningCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetCompareProcessCompletedEventHandler(object sender, WarningGetCompareProcessCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetCompareProcessCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetCompareProcessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetCompareProcessCountCompletedEventHandler(object sender, WarningGetCompareProcessCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetCompareProcessCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetCompareProcessCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetExpireSpromoCompletedEventHandler(object sender, WarningGetExpireSpromoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetExpireSpromoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetExpireSpromoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetExpireSpromoCountCompletedEventHandler(object sender, WarningGetExpireSpromoCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetExpireSpromoCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetExpireSpromoCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetFundingInformationCompletedEventHandler(object sender, WarningGetFundingInformationCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetFundingInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetFundingInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetGetKS2_DeliveryCompletedEventHandler(object sender, WarningGetGetKS2_DeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetGetKS2_DeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetGetKS2_DeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetKS2_RetailOrderCompletedEventHandler(object sender, WarningGetKS2_RetailOrderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetKS2_RetailOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetKS2_RetailOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetSaleInformationCompletedEventHandler(object sender, WarningGetSaleInformationCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetSaleInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetSaleInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetShopNotLoadInCompletedEventHandler(object sender, WarningGetShopNotLoadInCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetShopNotLoadInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetShopNotLoadInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetShopNotLoadInCountCompletedEventHandler(object sender, WarningGetShopNotLoadInCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetShopNotLoadInCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetShopNotLoadInCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetShopNotLoadOutCompletedEventHandler(object sender, WarningGetShopNotLoadOutCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetShopNotLoadOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetShopNotLoadOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetShopNotLoadOutExCompletedEventHandler(object sender, WarningGetShopNotLoadOutExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetShopNotLoadOutExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetShopNotLoadOutExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetShopNotLoadOutForRenoticeCompletedEventHandler(object sender, WarningGetShopNotLoadOutForRenoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetShopNotLoadOutForRenoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetShopNotLoadOutForRenoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetShopNotLoadOutForRenoticeCountCompletedEventHandler(object sender, WarningGetShopNotLoadOutForRenoticeCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetShopNotLoadOutForRenoticeCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetShopNotLoadOutForRenoticeCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetShopNotReceiveCompletedEventHandler(object sender, WarningGetShopNotReceiveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetShopNotReceiveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetShopNotReceiveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetShopNotReceiveCountCompletedEventHandler(object sender, WarningGetShopNotReceiveCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetShopNotReceiveCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetShopNotReceiveCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetShopNotReturnForRenoticeCompletedEventHandler(object sender, WarningGetShopNotReturnForRenoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetShopNotReturnForRenoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetShopNotReturnForRenoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetShopNotReturnForRenoticeCountCompletedEventHandler(object sender, WarningGetShopNotReturnForRenoticeCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetShopNotReturnForRenoticeCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetShopNotReturnForRenoticeCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetSortingNotDeliveryCompletedEventHandler(object sender, WarningGetSortingNotDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetSortingNotDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetSortingNotDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetSortingNotDeliveryCountCompletedEventHandler(object sender, WarningGetSortingNotDeliveryCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetSortingNotDeliveryCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetSortingNotDeliveryCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetUnfinishedCheckCompletedEventHandler(object sender, WarningGetUnfinishedCheckCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetUnfinishedCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetUnfinishedCheckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetUnfinishedCustomerArrivalCompletedEventHandler(object sender, WarningGetUnfinishedCustomerArrivalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetUnfinishedCustomerArrivalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetUnfinishedCustomerArrivalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetUnfinishedCustomerPuRenoticeCompletedEventHandler(object sender, WarningGetUnfinishedCustomerPuRenoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetUnfinishedCustomerPuRenoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetUnfinishedCustomerPuRenoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetUnfinishedShopApplyoutForTInShopCompletedEventHandler(object sender, WarningGetUnfinishedShopApplyoutForTInShopCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetUnfinishedShopApplyoutForTInShopCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetUnfinishedShopApplyoutForTInShopCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetWareNotLoadInCompletedEventHandler(object sender, WarningGetWareNotLoadInCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetWareNotLoadInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetWareNotLoadInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetWareNotLoadInCountCompletedEventHandler(object sender, WarningGetWareNotLoadInCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetWareNotLoadInCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetWareNotLoadInCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetWareNotLoadOutForRenoticeCompletedEventHandler(object sender, WarningGetWareNotLoadOutForRenoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetWareNotLoadOutForRenoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetWareNotLoadOutForRenoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetWareNotLoadOutForRenoticeCountCompletedEventHandler(object sender, WarningGetWareNotLoadOutForRenoticeCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetWareNotLoadOutForRenoticeCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetWareNotLoadOutForRenoticeCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetWareNotReceiveForArrivalCompletedEventHandler(object sender, WarningGetWareNotReceiveForArrivalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetWareNotReceiveForArrivalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetWareNotReceiveForArrivalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetWareNotReceiveForArrivalCountCompletedEventHandler(object sender, WarningGetWareNotReceiveForArrivalCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetWareNotReceiveForArrivalCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetWareNotReceiveForArrivalCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetWareNotReturnForPuRenoticeCompletedEventHandler(object sender, WarningGetWareNotReturnForPuRenoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetWareNotReturnForPuRenoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetWareNotReturnForPuRenoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetWareNotReturnForPuRenoticeCountCompletedEventHandler(object sender, WarningGetWareNotReturnForPuRenoticeCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetWareNotReturnForPuRenoticeCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetWareNotReturnForPuRenoticeCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetWareNotShouReturnCompletedEventHandler(object sender, WarningGetWareNotShouReturnCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetWareNotShouReturnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetWareNotShouReturnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Kingshop.Agent.TalviNo {
    
    /// <remarks/>
    public delegate void WarningGetWareNotShouReturnCountCompletedEventHandler(object sender, WarningGetWareNotShouReturnCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetWareNotShouReturnCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetWareNotShouReturnCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
