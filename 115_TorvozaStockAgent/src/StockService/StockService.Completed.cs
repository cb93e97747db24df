namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarDeleteAssignScalarByIDCompletedEventHandler(object sender, AssignScalarDeleteAssignScalarByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarDeleteAssignScalarByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarDeleteAssignScalarByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarFindByPageIndexCompletedEventHandler(object sender, AssignScalarFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarFindCompletedEventHandler(object sender, AssignScalarFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarFindCountCompletedEventHandler(object sender, AssignScalarFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarGetAssignScalarChangeCompletedEventHandler(object sender, AssignScalarGetAssignScalarChangeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarGetAssignScalarChangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarGetAssignScalarChangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarGetAssignScalarDataCompletedEventHandler(object sender, AssignScalarGetAssignScalarDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarGetAssignScalarDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarGetAssignScalarDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarGetAssignScalarDeliveryCompletedEventHandler(object sender, AssignScalarGetAssignScalarDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarGetAssignScalarDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarGetAssignScalarDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarGetAssignScalarIDCompletedEventHandler(object sender, AssignScalarGetAssignScalarIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarGetAssignScalarIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarGetAssignScalarIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarGetAssignScalarInformationCompletedEventHandler(object sender, AssignScalarGetAssignScalarInformationCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarGetAssignScalarInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarGetAssignScalarInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarGetAssignScalarSortingCompletedEventHandler(object sender, AssignScalarGetAssignScalarSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarGetAssignScalarSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarGetAssignScalarSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarGetCanAssignScalarDataByGoodsCompletedEventHandler(object sender, AssignScalarGetCanAssignScalarDataByGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarGetCanAssignScalarDataByGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarGetCanAssignScalarDataByGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarGetCanAssignScalarDataByGoodsExCompletedEventHandler(object sender, AssignScalarGetCanAssignScalarDataByGoodsExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarGetCanAssignScalarDataByGoodsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarGetCanAssignScalarDataByGoodsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarGetCanAssignScalarDataCompletedEventHandler(object sender, AssignScalarGetCanAssignScalarDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarGetCanAssignScalarDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarGetCanAssignScalarDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarGetCanAssignScalarDataExCompletedEventHandler(object sender, AssignScalarGetCanAssignScalarDataExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarGetCanAssignScalarDataExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarGetCanAssignScalarDataExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarGetUsableStockForScalar2CompletedEventHandler(object sender, AssignScalarGetUsableStockForScalar2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarGetUsableStockForScalar2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarGetUsableStockForScalar2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarGetUsableStockForScalarCompletedEventHandler(object sender, AssignScalarGetUsableStockForScalarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarGetUsableStockForScalarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarGetUsableStockForScalarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarGetUsableStockForScalarEx2CompletedEventHandler(object sender, AssignScalarGetUsableStockForScalarEx2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarGetUsableStockForScalarEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarGetUsableStockForScalarEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarGetUsableStockForScalarExCompletedEventHandler(object sender, AssignScalarGetUsableStockForScalarExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarGetUsableStockForScalarExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarGetUsableStockForScalarExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarIsExistAssignScalarReferenceCompletedEventHandler(object sender, AssignScalarIsExistAssignScalarReferenceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarIsExistAssignScalarReferenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarIsExistAssignScalarReferenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarOccupyStockDeleteCompletedEventHandler(object sender, AssignScalarOccupyStockDeleteCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarOccupyStockDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal AssignScalarOccupyStockDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarOccupyStockDeleteExCompletedEventHandler(object sender, AssignScalarOccupyStockDeleteExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarOccupyStockDeleteExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal AssignScalarOccupyStockDeleteExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarOccupyStockSaveSortingOccupyByFieldNameCompletedEventHandler(object sender, AssignScalarOccupyStockSaveSortingOccupyByFieldNameCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarOccupyStockSaveSortingOccupyByFieldNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal AssignScalarOccupyStockSaveSortingOccupyByFieldNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarOccupyStockSaveSortingOccupyByHorizontalCompletedEventHandler(object sender, AssignScalarOccupyStockSaveSortingOccupyByHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarOccupyStockSaveSortingOccupyByHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal AssignScalarOccupyStockSaveSortingOccupyByHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarOccupyStockSaveSortingOccupyByHorizontalExCompletedEventHandler(object sender, AssignScalarOccupyStockSaveSortingOccupyByHorizontalExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarOccupyStockSaveSortingOccupyByHorizontalExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal AssignScalarOccupyStockSaveSortingOccupyByHorizontalExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarOccupyStockSaveSortingOccupyBySizeCompletedEventHandler(object sender, AssignScalarOccupyStockSaveSortingOccupyBySizeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarOccupyStockSaveSortingOccupyBySizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal AssignScalarOccupyStockSaveSortingOccupyBySizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarOccupyStockSaveSortingOccupyByVerticalCompletedEventHandler(object sender, AssignScalarOccupyStockSaveSortingOccupyByVerticalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarOccupyStockSaveSortingOccupyByVerticalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal AssignScalarOccupyStockSaveSortingOccupyByVerticalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarOccupyStockSaveSortingOccupyByVerticalExCompletedEventHandler(object sender, AssignScalarOccupyStockSaveSortingOccupyByVerticalExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarOccupyStockSaveSortingOccupyByVerticalExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal AssignScalarOccupyStockSaveSortingOccupyByVerticalExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarSaveAssignScalarCompletedEventHandler(object sender, AssignScalarSaveAssignScalarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarSaveAssignScalarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal AssignScalarSaveAssignScalarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarSaveAssignScalarDataCompletedEventHandler(object sender, AssignScalarSaveAssignScalarDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarSaveAssignScalarDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal AssignScalarSaveAssignScalarDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarSaveAssignScalarDataExCompletedEventHandler(object sender, AssignScalarSaveAssignScalarDataExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarSaveAssignScalarDataExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal AssignScalarSaveAssignScalarDataExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarSaveCustomerAssignScalarCompletedEventHandler(object sender, AssignScalarSaveCustomerAssignScalarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarSaveCustomerAssignScalarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal AssignScalarSaveCustomerAssignScalarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarSelectAssignScalarDataCompletedEventHandler(object sender, AssignScalarSelectAssignScalarDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarSelectAssignScalarDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarSelectAssignScalarDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarSelectAssignScalarInformationDataCompletedEventHandler(object sender, AssignScalarSelectAssignScalarInformationDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarSelectAssignScalarInformationDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarSelectAssignScalarInformationDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarSelectCustomerAssignScalarByBatchCompletedEventHandler(object sender, AssignScalarSelectCustomerAssignScalarByBatchCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarSelectCustomerAssignScalarByBatchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarSelectCustomerAssignScalarByBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void AssignScalarSelectCustomerAssignScalarByIDCompletedEventHandler(object sender, AssignScalarSelectCustomerAssignScalarByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarSelectCustomerAssignScalarByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarSelectCustomerAssignScalarByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void BalanceFindByPageIndexCompletedEventHandler(object sender, BalanceFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BalanceFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BalanceFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void BalanceFindCompletedEventHandler(object sender, BalanceFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BalanceFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BalanceFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void BalanceFindCountCompletedEventHandler(object sender, BalanceFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BalanceFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BalanceFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void BalanceFindExCompletedEventHandler(object sender, BalanceFindExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BalanceFindExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BalanceFindExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void BalanceGetPrintSizeVerticalDataByIDCompletedEventHandler(object sender, BalanceGetPrintSizeVerticalDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BalanceGetPrintSizeVerticalDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BalanceGetPrintSizeVerticalDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void BalanceJiZhangShopBalanceCompletedEventHandler(object sender, BalanceJiZhangShopBalanceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BalanceJiZhangShopBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal BalanceJiZhangShopBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void BalancePostCompletedEventHandler(object sender, BalancePostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BalancePostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BalancePostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void BalanceSelectGoodsLabelDataByIDCompletedEventHandler(object sender, BalanceSelectGoodsLabelDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BalanceSelectGoodsLabelDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BalanceSelectGoodsLabelDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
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
namespace Torvoza.Stock.Agent.StockService {
    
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void DeliveryStockWorkCheckBillBuildBoxFlagCompletedEventHandler(object sender, DeliveryStockWorkCheckBillBuildBoxFlagCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeliveryStockWorkCheckBillBuildBoxFlagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeliveryStockWorkCheckBillBuildBoxFlagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void DeliveryStockWorkCompleteBill2CompletedEventHandler(object sender, DeliveryStockWorkCompleteBill2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeliveryStockWorkCompleteBill2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DeliveryStockWorkCompleteBill2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void DeliveryStockWorkDeleteBillCompletedEventHandler(object sender, DeliveryStockWorkDeleteBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeliveryStockWorkDeleteBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeliveryStockWorkDeleteBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void DeliveryStockWorkDeleteBillExCompletedEventHandler(object sender, DeliveryStockWorkDeleteBillExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeliveryStockWorkDeleteBillExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeliveryStockWorkDeleteBillExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void DeliveryStockWorkFindByPageIndexCompletedEventHandler(object sender, DeliveryStockWorkFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeliveryStockWorkFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeliveryStockWorkFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void DeliveryStockWorkFindCompletedEventHandler(object sender, DeliveryStockWorkFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeliveryStockWorkFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeliveryStockWorkFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void DeliveryStockWorkFindCountCompletedEventHandler(object sender, DeliveryStockWorkFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeliveryStockWorkFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeliveryStockWorkFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void DeliveryStockWorkIsBillCompleteCompletedEventHandler(object sender, DeliveryStockWorkIsBillCompleteCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeliveryStockWorkIsBillCompleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeliveryStockWorkIsBillCompleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void DeliveryStockWorkSelectDataByIDCompletedEventHandler(object sender, DeliveryStockWorkSelectDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeliveryStockWorkSelectDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeliveryStockWorkSelectDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void DeliveryStockWorkSelectReferenceNotifyBillCompletedEventHandler(object sender, DeliveryStockWorkSelectReferenceNotifyBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeliveryStockWorkSelectReferenceNotifyBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeliveryStockWorkSelectReferenceNotifyBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void DeliveryStockWorkUpdateBuildBoxFlagCompletedEventHandler(object sender, DeliveryStockWorkUpdateBuildBoxFlagCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeliveryStockWorkUpdateBuildBoxFlagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DeliveryStockWorkUpdateBuildBoxFlagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void DeliveryStockWorkUpdateFlagCompletedEventHandler(object sender, DeliveryStockWorkUpdateFlagCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DeliveryStockWorkUpdateFlagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DeliveryStockWorkUpdateFlagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void GetBillBoxNoStringBatchCompletedEventHandler(object sender, GetBillBoxNoStringBatchCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBillBoxNoStringBatchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBillBoxNoStringBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void GetHStockMaxDateByCustomerCompletedEventHandler(object sender, GetHStockMaxDateByCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetHStockMaxDateByCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetHStockMaxDateByCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void GetHStockMaxDateByWarehouseCompletedEventHandler(object sender, GetHStockMaxDateByWarehouseCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetHStockMaxDateByWarehouseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetHStockMaxDateByWarehouseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void GetNegativeCStockCompletedEventHandler(object sender, GetNegativeCStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetNegativeCStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNegativeCStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void HCStockIsExistsCompletedEventHandler(object sender, HCStockIsExistsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class HCStockIsExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal HCStockIsExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void HStockIsExistsCompletedEventHandler(object sender, HStockIsExistsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class HStockIsExistsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal HStockIsExistsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void OccupyStockDeleteCompletedEventHandler(object sender, OccupyStockDeleteCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OccupyStockDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal OccupyStockDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void OccupyStockDeleteExCompletedEventHandler(object sender, OccupyStockDeleteExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OccupyStockDeleteExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal OccupyStockDeleteExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void OccupyStockFindCompletedEventHandler(object sender, OccupyStockFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OccupyStockFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OccupyStockFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void OccupyStockSaveSortingOccupyByFieldNameCompletedEventHandler(object sender, OccupyStockSaveSortingOccupyByFieldNameCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OccupyStockSaveSortingOccupyByFieldNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal OccupyStockSaveSortingOccupyByFieldNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void OccupyStockSaveSortingOccupyByFieldNameExCompletedEventHandler(object sender, OccupyStockSaveSortingOccupyByFieldNameExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OccupyStockSaveSortingOccupyByFieldNameExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal OccupyStockSaveSortingOccupyByFieldNameExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void OccupyStockSaveSortingOccupyByHorizontalCompletedEventHandler(object sender, OccupyStockSaveSortingOccupyByHorizontalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OccupyStockSaveSortingOccupyByHorizontalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal OccupyStockSaveSortingOccupyByHorizontalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void OccupyStockSaveSortingOccupyByHorizontalEx2CompletedEventHandler(object sender, OccupyStockSaveSortingOccupyByHorizontalEx2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class OccupyStockSaveSortingOccupyByHorizontalEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal OccupyStockSaveSortingOccupyByHorizontalEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void OccupyStockSaveSortingOccupyByHorizontalExCompletedEventHandler(object sender, OccupyStockSaveSortingOccupyByHorizontalExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OccupyStockSaveSortingOccupyByHorizontalExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal OccupyStockSaveSortingOccupyByHorizontalExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void OccupyStockSaveSortingOccupyBySizeCompletedEventHandler(object sender, OccupyStockSaveSortingOccupyBySizeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OccupyStockSaveSortingOccupyBySizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal OccupyStockSaveSortingOccupyBySizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void OccupyStockSaveSortingOccupyBySizeExCompletedEventHandler(object sender, OccupyStockSaveSortingOccupyBySizeExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OccupyStockSaveSortingOccupyBySizeExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal OccupyStockSaveSortingOccupyBySizeExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void OccupyStockSaveSortingOccupyByVerticalCompletedEventHandler(object sender, OccupyStockSaveSortingOccupyByVerticalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OccupyStockSaveSortingOccupyByVerticalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal OccupyStockSaveSortingOccupyByVerticalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void OccupyStockSaveSortingOccupyByVerticalEx2CompletedEventHandler(object sender, OccupyStockSaveSortingOccupyByVerticalEx2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class OccupyStockSaveSortingOccupyByVerticalEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal OccupyStockSaveSortingOccupyByVerticalEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void OccupyStockSaveSortingOccupyByVerticalExCompletedEventHandler(object sender, OccupyStockSaveSortingOccupyByVerticalExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OccupyStockSaveSortingOccupyByVerticalExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal OccupyStockSaveSortingOccupyByVerticalExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockCompareUsableStockByO2oKsCustomerCompletedEventHandler(object sender, StockCompareUsableStockByO2oKsCustomerCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockCompareUsableStockByO2oKsCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockCompareUsableStockByO2oKsCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetCustomerStockByGoodsCompletedEventHandler(object sender, StockGetCustomerStockByGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetCustomerStockByGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetCustomerStockByGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetCustomerStockByGoodsExCompletedEventHandler(object sender, StockGetCustomerStockByGoodsExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetCustomerStockByGoodsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetCustomerStockByGoodsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetCustomerStockCompletedEventHandler(object sender, StockGetCustomerStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetCustomerStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetCustomerStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetCustomerUsableStock2CompletedEventHandler(object sender, StockGetCustomerUsableStock2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetCustomerUsableStock2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetCustomerUsableStock2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetCustomerUsableStockCompletedEventHandler(object sender, StockGetCustomerUsableStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetCustomerUsableStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetCustomerUsableStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetStockByCustomerForWayBillCompletedEventHandler(object sender, StockGetStockByCustomerForWayBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetStockByCustomerForWayBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetStockByCustomerForWayBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetStockDataCompletedEventHandler(object sender, StockGetStockDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetStockDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetStockDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetUsableStock7CompletedEventHandler(object sender, StockGetUsableStock7CompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetUsableStock7CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetUsableStock7CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventHandler(object sender, StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventHandler(object sender, StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetWarehouseStockByGoodsCompletedEventHandler(object sender, StockGetWarehouseStockByGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetWarehouseStockByGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetWarehouseStockByGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetWarehouseStockByNoZeroCompletedEventHandler(object sender, StockGetWarehouseStockByNoZeroCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetWarehouseStockByNoZeroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetWarehouseStockByNoZeroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetWarehouseStockByUser3HasCustomerPriceCompletedEventHandler(object sender, StockGetWarehouseStockByUser3HasCustomerPriceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetWarehouseStockByUser3HasCustomerPriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetWarehouseStockByUser3HasCustomerPriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetWarehouseStockCompletedEventHandler(object sender, StockGetWarehouseStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetWarehouseStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetWarehouseStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetWarehouseUsableStockByBarcodeCompletedEventHandler(object sender, StockGetWarehouseUsableStockByBarcodeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetWarehouseUsableStockByBarcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetWarehouseUsableStockByBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetWarehouseUsableStockCompletedEventHandler(object sender, StockGetWarehouseUsableStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetWarehouseUsableStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetWarehouseUsableStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void StockGetWarehouseUsableStockExCompletedEventHandler(object sender, StockGetWarehouseUsableStockExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class StockGetWarehouseUsableStockExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StockGetWarehouseUsableStockExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void UpdateShopStocktakeToStockExCompletedEventHandler(object sender, UpdateShopStocktakeToStockExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class UpdateShopStocktakeToStockExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal UpdateShopStocktakeToStockExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void WarePdStockExportBarcodeDetailCompletedEventHandler(object sender, WarePdStockExportBarcodeDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarePdStockExportBarcodeDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarePdStockExportBarcodeDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void WarePdStockFindByPageIndexCompletedEventHandler(object sender, WarePdStockFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarePdStockFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarePdStockFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void WarePdStockFindCompletedEventHandler(object sender, WarePdStockFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarePdStockFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarePdStockFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void WarePdStockFindCountCompletedEventHandler(object sender, WarePdStockFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarePdStockFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarePdStockFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void WarePdStockGetNotCompareProcessCompletedEventHandler(object sender, WarePdStockGetNotCompareProcessCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarePdStockGetNotCompareProcessCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarePdStockGetNotCompareProcessCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void WarePdStockGetPdStockDateCompletedEventHandler(object sender, WarePdStockGetPdStockDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarePdStockGetPdStockDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarePdStockGetPdStockDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void WarePdStockGetPrintSizeVerticalDataByIDCompletedEventHandler(object sender, WarePdStockGetPrintSizeVerticalDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarePdStockGetPrintSizeVerticalDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarePdStockGetPrintSizeVerticalDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void WarePdStockGetSummaryCompletedEventHandler(object sender, WarePdStockGetSummaryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarePdStockGetSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarePdStockGetSummaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void WarePdStockSelectGoodsLabelDataByIDCompletedEventHandler(object sender, WarePdStockSelectGoodsLabelDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarePdStockSelectGoodsLabelDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarePdStockSelectGoodsLabelDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Stock.Agent.StockService {
    
    /// <remarks/>
    public delegate void WarePdStockUpdateStocktakeToStockCompletedEventHandler(object sender, WarePdStockUpdateStocktakeToStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarePdStockUpdateStocktakeToStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WarePdStockUpdateStocktakeToStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
