namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void AdjustGoodsFlatDeleteByIDCompletedEventHandler(object sender, AdjustGoodsFlatDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AdjustGoodsFlatDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal AdjustGoodsFlatDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void AdjustGoodsFlatGetNewBillNoCompletedEventHandler(object sender, AdjustGoodsFlatGetNewBillNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AdjustGoodsFlatGetNewBillNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AdjustGoodsFlatGetNewBillNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void AdjustGoodsFlatSaveCompletedEventHandler(object sender, AdjustGoodsFlatSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AdjustGoodsFlatSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal AdjustGoodsFlatSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void AdjustGoodsFlatSaveSmartSortingCompletedEventHandler(object sender, AdjustGoodsFlatSaveSmartSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AdjustGoodsFlatSaveSmartSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AdjustGoodsFlatSaveSmartSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void AdjustGoodsFlatSelectAdjustDataCompletedEventHandler(object sender, AdjustGoodsFlatSelectAdjustDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AdjustGoodsFlatSelectAdjustDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AdjustGoodsFlatSelectAdjustDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void AdjustGoodsFlatSelectSmartSortingByIDCompletedEventHandler(object sender, AdjustGoodsFlatSelectSmartSortingByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AdjustGoodsFlatSelectSmartSortingByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AdjustGoodsFlatSelectSmartSortingByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void AdjustGoodsFlatSelectSmartSortingListCompletedEventHandler(object sender, AdjustGoodsFlatSelectSmartSortingListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AdjustGoodsFlatSelectSmartSortingListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AdjustGoodsFlatSelectSmartSortingListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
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
namespace Torvoza.Sorting.Agent.SortingService {
    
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
namespace Torvoza.Sorting.Agent.SortingService {
    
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void PreAssignGoodsDeleteByIDCompletedEventHandler(object sender, PreAssignGoodsDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreAssignGoodsDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal PreAssignGoodsDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void PreAssignGoodsFindCompletedEventHandler(object sender, PreAssignGoodsFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreAssignGoodsFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreAssignGoodsFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void PreAssignGoodsSaveCompletedEventHandler(object sender, PreAssignGoodsSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreAssignGoodsSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal PreAssignGoodsSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void PreAssignGoodsSaveForCustomerHorizontalCompletedEventHandler(object sender, PreAssignGoodsSaveForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreAssignGoodsSaveForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal PreAssignGoodsSaveForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void PreAssignGoodsSelectDataCompletedEventHandler(object sender, PreAssignGoodsSelectDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreAssignGoodsSelectDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreAssignGoodsSelectDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void PreAssignGoodsSelectDataForCustomerHorizontalCompletedEventHandler(object sender, PreAssignGoodsSelectDataForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreAssignGoodsSelectDataForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreAssignGoodsSelectDataForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void PreAssignGoodsSelectGoodsListByArrivalCompletedEventHandler(object sender, PreAssignGoodsSelectGoodsListByArrivalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreAssignGoodsSelectGoodsListByArrivalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreAssignGoodsSelectGoodsListByArrivalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void PreAssignGoodsSelectInformationCompletedEventHandler(object sender, PreAssignGoodsSelectInformationCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreAssignGoodsSelectInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreAssignGoodsSelectInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void PreAssignGoodsSelectInformationForCustomerHorizontalCompletedEventHandler(object sender, PreAssignGoodsSelectInformationForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreAssignGoodsSelectInformationForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreAssignGoodsSelectInformationForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void ScalarSmartOweSortingGetOweAndUsableStockDataCompletedEventHandler(object sender, ScalarSmartOweSortingGetOweAndUsableStockDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartOweSortingGetOweAndUsableStockDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartOweSortingGetOweAndUsableStockDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void ScalarSmartOweSortingSaveSmartSortingCompletedEventHandler(object sender, ScalarSmartOweSortingSaveSmartSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartOweSortingSaveSmartSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartOweSortingSaveSmartSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler(object sender, ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void ScalarSmartOweSortingSelectSmartSortingListCompletedEventHandler(object sender, ScalarSmartOweSortingSelectSmartSortingListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartOweSortingSelectSmartSortingListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartOweSortingSelectSmartSortingListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void ScalarSmartOweSortingSelectSortingDataCompletedEventHandler(object sender, ScalarSmartOweSortingSelectSortingDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartOweSortingSelectSortingDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartOweSortingSelectSortingDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler(object sender, ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void ScalarSmartSortingGetGoodsInformationBatchForCustomer2CompletedEventHandler(object sender, ScalarSmartSortingGetGoodsInformationBatchForCustomer2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartSortingGetGoodsInformationBatchForCustomer2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartSortingGetGoodsInformationBatchForCustomer2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void ScalarSmartSortingGetGoodsInformationBatchForCustomerCompletedEventHandler(object sender, ScalarSmartSortingGetGoodsInformationBatchForCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartSortingGetGoodsInformationBatchForCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartSortingGetGoodsInformationBatchForCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void ScalarSmartSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventHandler(object sender, ScalarSmartSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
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
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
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
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void ScalarSmartSortingSelectSortingDataCompletedEventHandler(object sender, ScalarSmartSortingSelectSortingDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartSortingSelectSortingDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartSortingSelectSortingDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void ScalarSmartSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler(object sender, ScalarSmartSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ScalarSmartSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ScalarSmartSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SendCarManagerDeliveryAdviceSendCarCompletedEventHandler(object sender, SendCarManagerDeliveryAdviceSendCarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SendCarManagerDeliveryAdviceSendCarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SendCarManagerDeliveryAdviceSendCarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SendCarManagerFindByPageIndexCompletedEventHandler(object sender, SendCarManagerFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SendCarManagerFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendCarManagerFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SendCarManagerFindCountCompletedEventHandler(object sender, SendCarManagerFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SendCarManagerFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendCarManagerFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartOweSortingDeleteByIDCompletedEventHandler(object sender, SmartOweSortingDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartOweSortingDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SmartOweSortingDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartOweSortingGetNewBillNoCompletedEventHandler(object sender, SmartOweSortingGetNewBillNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartOweSortingGetNewBillNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartOweSortingGetNewBillNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartOweSortingGetOweAndUsableStockDataCompletedEventHandler(object sender, SmartOweSortingGetOweAndUsableStockDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartOweSortingGetOweAndUsableStockDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartOweSortingGetOweAndUsableStockDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartOweSortingSaveCompletedEventHandler(object sender, SmartOweSortingSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartOweSortingSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartOweSortingSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartOweSortingSaveForCustomerHorizontalCompletedEventHandler(object sender, SmartOweSortingSaveForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartOweSortingSaveForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartOweSortingSaveForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartOweSortingSaveSmartSortingCompletedEventHandler(object sender, SmartOweSortingSaveSmartSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartOweSortingSaveSmartSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartOweSortingSaveSmartSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartOweSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler(object sender, SmartOweSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartOweSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartOweSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartOweSortingSelectSmartSortingByIDCompletedEventHandler(object sender, SmartOweSortingSelectSmartSortingByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartOweSortingSelectSmartSortingByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartOweSortingSelectSmartSortingByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartOweSortingSelectSmartSortingListCompletedEventHandler(object sender, SmartOweSortingSelectSmartSortingListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartOweSortingSelectSmartSortingListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartOweSortingSelectSmartSortingListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartOweSortingSelectSortingDataCompletedEventHandler(object sender, SmartOweSortingSelectSortingDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartOweSortingSelectSortingDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartOweSortingSelectSortingDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartOweSortingSelectSortingDataExCompletedEventHandler(object sender, SmartOweSortingSelectSortingDataExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartOweSortingSelectSortingDataExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartOweSortingSelectSortingDataExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartOweSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler(object sender, SmartOweSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartOweSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartOweSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartOweSortingSelectSortingDataForCustomerHorizontalExCompletedEventHandler(object sender, SmartOweSortingSelectSortingDataForCustomerHorizontalExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartOweSortingSelectSortingDataForCustomerHorizontalExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartOweSortingSelectSortingDataForCustomerHorizontalExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartPuSortingDeleteByIDCompletedEventHandler(object sender, SmartPuSortingDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartPuSortingDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SmartPuSortingDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartPuSortingGetGoodsInformationBatchForCustomerCompletedEventHandler(object sender, SmartPuSortingGetGoodsInformationBatchForCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartPuSortingGetGoodsInformationBatchForCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartPuSortingGetGoodsInformationBatchForCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartPuSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventHandler(object sender, SmartPuSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartPuSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartPuSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartPuSortingGetNewBillNoCompletedEventHandler(object sender, SmartPuSortingGetNewBillNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartPuSortingGetNewBillNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartPuSortingGetNewBillNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartPuSortingSaveCompletedEventHandler(object sender, SmartPuSortingSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartPuSortingSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartPuSortingSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartPuSortingSaveForCustomerHorizontalCompletedEventHandler(object sender, SmartPuSortingSaveForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartPuSortingSaveForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartPuSortingSaveForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartPuSortingSaveSmartSortingCompletedEventHandler(object sender, SmartPuSortingSaveSmartSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartPuSortingSaveSmartSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartPuSortingSaveSmartSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartPuSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler(object sender, SmartPuSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartPuSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartPuSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartPuSortingSelectSmartSortingByIDCompletedEventHandler(object sender, SmartPuSortingSelectSmartSortingByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartPuSortingSelectSmartSortingByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartPuSortingSelectSmartSortingByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartPuSortingSelectSmartSortingListCompletedEventHandler(object sender, SmartPuSortingSelectSmartSortingListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartPuSortingSelectSmartSortingListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartPuSortingSelectSmartSortingListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartPuSortingSelectSortingDataCompletedEventHandler(object sender, SmartPuSortingSelectSortingDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartPuSortingSelectSortingDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartPuSortingSelectSortingDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartPuSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler(object sender, SmartPuSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartPuSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartPuSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingDeleteByIDCompletedEventHandler(object sender, SmartSortingDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SmartSortingDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingFindOrdersCompletedEventHandler(object sender, SmartSortingFindOrdersCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingFindOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingFindOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingGetCreditInformationByBatchCompletedEventHandler(object sender, SmartSortingGetCreditInformationByBatchCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingGetCreditInformationByBatchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingGetCreditInformationByBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingGetCreditInformationCompletedEventHandler(object sender, SmartSortingGetCreditInformationCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingGetCreditInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingGetCreditInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingGetCreditInformationForCustomerHorizontalCompletedEventHandler(object sender, SmartSortingGetCreditInformationForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingGetCreditInformationForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingGetCreditInformationForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingGetCreditInformationForMultipleCustomerCompletedEventHandler(object sender, SmartSortingGetCreditInformationForMultipleCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingGetCreditInformationForMultipleCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingGetCreditInformationForMultipleCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingGetCreditInformationForMultipleOrdersCompletedEventHandler(object sender, SmartSortingGetCreditInformationForMultipleOrdersCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingGetCreditInformationForMultipleOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingGetCreditInformationForMultipleOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingGetGoodsInformationBatchForCustomer2CompletedEventHandler(object sender, SmartSortingGetGoodsInformationBatchForCustomer2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingGetGoodsInformationBatchForCustomer2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingGetGoodsInformationBatchForCustomer2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingGetGoodsInformationBatchForCustomerCompletedEventHandler(object sender, SmartSortingGetGoodsInformationBatchForCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingGetGoodsInformationBatchForCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingGetGoodsInformationBatchForCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingGetGoodsInformationBatchForCustomerHorizontal2CompletedEventHandler(object sender, SmartSortingGetGoodsInformationBatchForCustomerHorizontal2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingGetGoodsInformationBatchForCustomerHorizontal2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingGetGoodsInformationBatchForCustomerHorizontal2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventHandler(object sender, SmartSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingGetGoodsInformationForCustomerCompletedEventHandler(object sender, SmartSortingGetGoodsInformationForCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingGetGoodsInformationForCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingGetGoodsInformationForCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingGetGoodsInformationForCustomerHorizontalCompletedEventHandler(object sender, SmartSortingGetGoodsInformationForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingGetGoodsInformationForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingGetGoodsInformationForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingGetNewBillNoCompletedEventHandler(object sender, SmartSortingGetNewBillNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingGetNewBillNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingGetNewBillNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingSaveCompletedEventHandler(object sender, SmartSortingSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingSaveForCustomerHorizontalCompletedEventHandler(object sender, SmartSortingSaveForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingSaveForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingSaveForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingSaveSmartSortingCompletedEventHandler(object sender, SmartSortingSaveSmartSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingSaveSmartSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingSaveSmartSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler(object sender, SmartSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingSaveSmartSortingForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingSelectSmartSortingByIDCompletedEventHandler(object sender, SmartSortingSelectSmartSortingByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingSelectSmartSortingByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingSelectSmartSortingByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingSelectSmartSortingListCompletedEventHandler(object sender, SmartSortingSelectSmartSortingListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingSelectSmartSortingListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingSelectSmartSortingListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingSelectSortingDataCompletedEventHandler(object sender, SmartSortingSelectSortingDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingSelectSortingDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingSelectSortingDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SmartSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler(object sender, SmartSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SmartSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SmartSortingSelectSortingDataForCustomerHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingByPartRulesDetailSaveCompletedEventHandler(object sender, SortingByPartRulesDetailSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingByPartRulesDetailSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SortingByPartRulesDetailSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingByPartRulesDetailSelectAllCompletedEventHandler(object sender, SortingByPartRulesDetailSelectAllCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingByPartRulesDetailSelectAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingByPartRulesDetailSelectAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingCheckExistGoodsOfSortingCompletedEventHandler(object sender, SortingCheckExistGoodsOfSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingCheckExistGoodsOfSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingCheckExistGoodsOfSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingDeleteByIDCompletedEventHandler(object sender, SortingDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingExportBarcodeDetailCompletedEventHandler(object sender, SortingExportBarcodeDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingExportBarcodeDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingExportBarcodeDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingFindByPageIndexCompletedEventHandler(object sender, SortingFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingFindCompletedEventHandler(object sender, SortingFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingFindCountCompletedEventHandler(object sender, SortingFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingGetBalanceAmountCompletedEventHandler(object sender, SortingGetBalanceAmountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingGetBalanceAmountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingGetBalanceAmountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingGetDisplayAbilityAnalysisCompletedEventHandler(object sender, SortingGetDisplayAbilityAnalysisCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingGetDisplayAbilityAnalysisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingGetDisplayAbilityAnalysisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingGetFuturesNotFinishTotalCompletedEventHandler(object sender, SortingGetFuturesNotFinishTotalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingGetFuturesNotFinishTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingGetFuturesNotFinishTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingGetGoodsStructAnalysisCompletedEventHandler(object sender, SortingGetGoodsStructAnalysisCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingGetGoodsStructAnalysisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingGetGoodsStructAnalysisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingGetPrintDataByIDCompletedEventHandler(object sender, SortingGetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingGetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingGetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingGetSaleStockBiCompletedEventHandler(object sender, SortingGetSaleStockBiCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingGetSaleStockBiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingGetSaleStockBiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingGetSortingNotOutCompletedEventHandler(object sender, SortingGetSortingNotOutCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingGetSortingNotOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingGetSortingNotOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingGetStockForWayCompletedEventHandler(object sender, SortingGetStockForWayCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingGetStockForWayCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingGetStockForWayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingGetSubscriptionBalanceCompletedEventHandler(object sender, SortingGetSubscriptionBalanceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingGetSubscriptionBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingGetSubscriptionBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingGetWareOutBillColorCompletedEventHandler(object sender, SortingGetWareOutBillColorCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingGetWareOutBillColorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingGetWareOutBillColorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingGetWareOutBillCompletedEventHandler(object sender, SortingGetWareOutBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingGetWareOutBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingGetWareOutBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingPickingFindCompletedEventHandler(object sender, SortingPickingFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingPickingFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingPickingFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingPickingSaveCompletedEventHandler(object sender, SortingPickingSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingPickingSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SortingPickingSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingPostCompletedEventHandler(object sender, SortingPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingRulesDetailSaveCompletedEventHandler(object sender, SortingRulesDetailSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingRulesDetailSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SortingRulesDetailSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingRulesDetailSelectAllCompletedEventHandler(object sender, SortingRulesDetailSelectAllCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingRulesDetailSelectAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingRulesDetailSelectAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingSaveCompletedEventHandler(object sender, SortingSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingSaveSortingAddressCompletedEventHandler(object sender, SortingSaveSortingAddressCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingSaveSortingAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SortingSaveSortingAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingSelectAllByRightCompletedEventHandler(object sender, SortingSelectAllByRightCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingSelectAllByRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingSelectAllByRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingSelectByIDCompletedEventHandler(object sender, SortingSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingSelectForDeliveryCompletedEventHandler(object sender, SortingSelectForDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingSelectForDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingSelectForDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingSelectOrderDataCompletedEventHandler(object sender, SortingSelectOrderDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingSelectOrderDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingSelectOrderDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingSelectOrderOweDataCompletedEventHandler(object sender, SortingSelectOrderOweDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingSelectOrderOweDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingSelectOrderOweDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingSelectPrintDataByIDCompletedEventHandler(object sender, SortingSelectPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingSelectPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingSelectPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingSelectReceivableDataCompletedEventHandler(object sender, SortingSelectReceivableDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingSelectReceivableDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingSelectReceivableDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingSelectReceivableDataExCompletedEventHandler(object sender, SortingSelectReceivableDataExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingSelectReceivableDataExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingSelectReceivableDataExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortingSelectSortingAddressCompletedEventHandler(object sender, SortingSelectSortingAddressCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortingSelectSortingAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortingSelectSortingAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortToDistributeByCustGetDataFrame2CompletedEventHandler(object sender, SortToDistributeByCustGetDataFrame2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortToDistributeByCustGetDataFrame2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortToDistributeByCustGetDataFrame2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortToDistributeByCustGetDataFrame3CompletedEventHandler(object sender, SortToDistributeByCustGetDataFrame3CompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortToDistributeByCustGetDataFrame3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortToDistributeByCustGetDataFrame3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortToDistributeByCustGetDataFrameCompletedEventHandler(object sender, SortToDistributeByCustGetDataFrameCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortToDistributeByCustGetDataFrameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortToDistributeByCustGetDataFrameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler(object sender, SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortToDistributeByCustSaveToOrdersCompletedEventHandler(object sender, SortToDistributeByCustSaveToOrdersCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortToDistributeByCustSaveToOrdersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortToDistributeByCustSaveToOrdersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortToDistributeByCustSaveToSortingCompletedEventHandler(object sender, SortToDistributeByCustSaveToSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortToDistributeByCustSaveToSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortToDistributeByCustSaveToSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortToDistributeGetGoodsInformationCompletedEventHandler(object sender, SortToDistributeGetGoodsInformationCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortToDistributeGetGoodsInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortToDistributeGetGoodsInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Sorting.Agent.SortingService {
    
    /// <remarks/>
    public delegate void SortToDistributeGetSortingRulesDetailCompletedEventHandler(object sender, SortToDistributeGetSortingRulesDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SortToDistributeGetSortingRulesDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SortToDistributeGetSortingRulesDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
