namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManBatchBuildUserInfoCompletedEventHandler(object sender, BuisnessManBatchBuildUserInfoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManBatchBuildUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManBatchBuildUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManCheckBuisnessManListCompletedEventHandler(object sender, BuisnessManCheckBuisnessManListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManCheckBuisnessManListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManCheckBuisnessManListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManDeleteByIDCompletedEventHandler(object sender, BuisnessManDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManExistsByIDCompletedEventHandler(object sender, BuisnessManExistsByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManExistsByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManExistsByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManFindByPageIndexCompletedEventHandler(object sender, BuisnessManFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManFindCompletedEventHandler(object sender, BuisnessManFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManFindCountCompletedEventHandler(object sender, BuisnessManFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManFingerprintGetBuisnessManIDByFingerprintCompletedEventHandler(object sender, BuisnessManFingerprintGetBuisnessManIDByFingerprintCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManFingerprintGetBuisnessManIDByFingerprintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManFingerprintGetBuisnessManIDByFingerprintCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManFingerprintSaveCompletedEventHandler(object sender, BuisnessManFingerprintSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManFingerprintSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManFingerprintSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManFingerprintSelectByCustomerIDCompletedEventHandler(object sender, BuisnessManFingerprintSelectByCustomerIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManFingerprintSelectByCustomerIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManFingerprintSelectByCustomerIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManFingerprintSelectByFingerprintCompletedEventHandler(object sender, BuisnessManFingerprintSelectByFingerprintCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManFingerprintSelectByFingerprintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManFingerprintSelectByFingerprintCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManFingerprintSelectByIDCompletedEventHandler(object sender, BuisnessManFingerprintSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManFingerprintSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManFingerprintSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManFingerprintSelectDataCompletedEventHandler(object sender, BuisnessManFingerprintSelectDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManFingerprintSelectDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManFingerprintSelectDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManFingerprintVerifyCompletedEventHandler(object sender, BuisnessManFingerprintVerifyCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManFingerprintVerifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManFingerprintVerifyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManGetMaxBusinessManIDCompletedEventHandler(object sender, BuisnessManGetMaxBusinessManIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManGetMaxBusinessManIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManGetMaxBusinessManIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManImportDataCompletedEventHandler(object sender, BuisnessManImportDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManImportDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal BuisnessManImportDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManSaveCompletedEventHandler(object sender, BuisnessManSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManSelectAllCompletedEventHandler(object sender, BuisnessManSelectAllCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManSelectAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManSelectAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void BuisnessManSelectByIDCompletedEventHandler(object sender, BuisnessManSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BuisnessManSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BuisnessManSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckCustomerRightByFilterCompletedEventHandler(object sender, CheckCustomerRightByFilterCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckCustomerRightByFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckCustomerRightByFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckDeleteByIDCompletedEventHandler(object sender, CheckDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckFindByPageIndexCompletedEventHandler(object sender, CheckFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckFindCompletedEventHandler(object sender, CheckFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckFindCountCompletedEventHandler(object sender, CheckFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckGetCheckSaleTypeStatusCompletedEventHandler(object sender, CheckGetCheckSaleTypeStatusCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckGetCheckSaleTypeStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckGetCheckSaleTypeStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckGetExpressPrintBillByCheckIDCompletedEventHandler(object sender, CheckGetExpressPrintBillByCheckIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckGetExpressPrintBillByCheckIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckGetExpressPrintBillByCheckIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckGetSaleListCompletedEventHandler(object sender, CheckGetSaleListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckGetSaleListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckGetSaleListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckJiZhangCompletedEventHandler(object sender, CheckJiZhangCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckJiZhangCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal CheckJiZhangCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckOrderCancelCompletedEventHandler(object sender, CheckOrderCancelCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckOrderCancelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckOrderCancelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckOrderDeleteCompletedEventHandler(object sender, CheckOrderDeleteCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckOrderDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckOrderDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckOrderFindCompletedEventHandler(object sender, CheckOrderFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckOrderFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckOrderFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckOrderGetCheckOrderListForRePrintCompletedEventHandler(object sender, CheckOrderGetCheckOrderListForRePrintCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckOrderGetCheckOrderListForRePrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckOrderGetCheckOrderListForRePrintCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckOrderGetDetailCompletedEventHandler(object sender, CheckOrderGetDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckOrderGetDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckOrderGetDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckOrderSaveCompletedEventHandler(object sender, CheckOrderSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckOrderSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckOrderSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckOrderSelectByIDCompletedEventHandler(object sender, CheckOrderSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckOrderSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckOrderSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckOrderSelectForCheckCompletedEventHandler(object sender, CheckOrderSelectForCheckCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckOrderSelectForCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckOrderSelectForCheckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckPostedCompletedEventHandler(object sender, CheckPostedCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckPostedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal CheckPostedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckSave2CompletedEventHandler(object sender, CheckSave2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckSave2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckSave2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckSaveCompletedEventHandler(object sender, CheckSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckSelectByIDCompletedEventHandler(object sender, CheckSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckSelectGoodsLabelDataByIDCompletedEventHandler(object sender, CheckSelectGoodsLabelDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckSelectGoodsLabelDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckSelectGoodsLabelDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckSetPaymentStatusCompletedEventHandler(object sender, CheckSetPaymentStatusCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckSetPaymentStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckSetPaymentStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckWorkSaveOffDutyCompletedEventHandler(object sender, CheckWorkSaveOffDutyCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckWorkSaveOffDutyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal CheckWorkSaveOffDutyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CheckWorkSaveOnDutyCompletedEventHandler(object sender, CheckWorkSaveOnDutyCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CheckWorkSaveOnDutyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal CheckWorkSaveOnDutyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CustomerPerformanceGuideGetCustomerCardPerformanceGuideALLCompletedEventHandler(object sender, CustomerPerformanceGuideGetCustomerCardPerformanceGuideALLCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerPerformanceGuideGetCustomerCardPerformanceGuideALLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerPerformanceGuideGetCustomerCardPerformanceGuideALLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CustomerPerformanceGuideGetCustomerCardPerformanceGuideBusinessManCompletedEventHandler(object sender, CustomerPerformanceGuideGetCustomerCardPerformanceGuideBusinessManCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerPerformanceGuideGetCustomerCardPerformanceGuideBusinessManCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerPerformanceGuideGetCustomerCardPerformanceGuideBusinessManCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CustomerPerformanceGuideGetCustomerCardPerformanceGuideCompletedEventHandler(object sender, CustomerPerformanceGuideGetCustomerCardPerformanceGuideCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerPerformanceGuideGetCustomerCardPerformanceGuideCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerPerformanceGuideGetCustomerCardPerformanceGuideCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideALLCompletedEventHandler(object sender, CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideALLCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideALLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideALLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideBusinessManCompletedEventHandler(object sender, CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideBusinessManCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideBusinessManCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideBusinessManCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideCompletedEventHandler(object sender, CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideDayCompletedEventHandler(object sender, CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideDayCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideDayCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideDayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CustomerPerformanceGuideGetCustomerPerformanceGuideALLCompletedEventHandler(object sender, CustomerPerformanceGuideGetCustomerPerformanceGuideALLCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerPerformanceGuideGetCustomerPerformanceGuideALLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerPerformanceGuideGetCustomerPerformanceGuideALLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CustomerPerformanceGuideGetCustomerPerformanceGuideBusinessManCompletedEventHandler(object sender, CustomerPerformanceGuideGetCustomerPerformanceGuideBusinessManCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerPerformanceGuideGetCustomerPerformanceGuideBusinessManCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerPerformanceGuideGetCustomerPerformanceGuideBusinessManCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CustomerPerformanceGuideGetCustomerPerformanceGuideCompletedEventHandler(object sender, CustomerPerformanceGuideGetCustomerPerformanceGuideCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerPerformanceGuideGetCustomerPerformanceGuideCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerPerformanceGuideGetCustomerPerformanceGuideCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CustomerPerformanceGuideGetCustomerPerformanceGuideDayCompletedEventHandler(object sender, CustomerPerformanceGuideGetCustomerPerformanceGuideDayCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerPerformanceGuideGetCustomerPerformanceGuideDayCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerPerformanceGuideGetCustomerPerformanceGuideDayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void CustomerPerformanceGuideSaveCompletedEventHandler(object sender, CustomerPerformanceGuideSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerPerformanceGuideSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal CustomerPerformanceGuideSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnDeleteByIDCompletedEventHandler(object sender, DealereturnDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnFindByPageIndexCompletedEventHandler(object sender, DealereturnFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnFindCompletedEventHandler(object sender, DealereturnFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnFindCountCompletedEventHandler(object sender, DealereturnFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnGetDealereturnAndRenoticeDifferenceCompletedEventHandler(object sender, DealereturnGetDealereturnAndRenoticeDifferenceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnGetDealereturnAndRenoticeDifferenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnGetDealereturnAndRenoticeDifferenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnGetPrintSizeVerticalDataByIDCompletedEventHandler(object sender, DealereturnGetPrintSizeVerticalDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnGetPrintSizeVerticalDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnGetPrintSizeVerticalDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnJiZhangShopReturnCompletedEventHandler(object sender, DealereturnJiZhangShopReturnCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnJiZhangShopReturnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DealereturnJiZhangShopReturnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnPostCompletedEventHandler(object sender, DealereturnPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnPuReNoticeIDIsBeQuotedCompletedEventHandler(object sender, DealereturnPuReNoticeIDIsBeQuotedCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnPuReNoticeIDIsBeQuotedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnPuReNoticeIDIsBeQuotedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnRenoticeExistGoodsColorLongSizeCompletedEventHandler(object sender, DealereturnRenoticeExistGoodsColorLongSizeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnRenoticeExistGoodsColorLongSizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnRenoticeExistGoodsColorLongSizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnRenoticeExistGoodsCompletedEventHandler(object sender, DealereturnRenoticeExistGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnRenoticeExistGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnRenoticeExistGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnReNoticeIDIsBeQuotedCompletedEventHandler(object sender, DealereturnReNoticeIDIsBeQuotedCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnReNoticeIDIsBeQuotedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnReNoticeIDIsBeQuotedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnSaveCompletedEventHandler(object sender, DealereturnSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnSelectByIDForPureceiptCompletedEventHandler(object sender, DealereturnSelectByIDForPureceiptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnSelectByIDForPureceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnSelectByIDForPureceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnSelectDealereturnGoodsDetailCompletedEventHandler(object sender, DealereturnSelectDealereturnGoodsDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnSelectDealereturnGoodsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnSelectDealereturnGoodsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnSelectForPureceiptCompletedEventHandler(object sender, DealereturnSelectForPureceiptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnSelectForPureceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnSelectForPureceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DealereturnSelectGoodsLabelDataByIDCompletedEventHandler(object sender, DealereturnSelectGoodsLabelDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DealereturnSelectGoodsLabelDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DealereturnSelectGoodsLabelDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DiscountTicketExBatchAddCompletedEventHandler(object sender, DiscountTicketExBatchAddCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DiscountTicketExBatchAddCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DiscountTicketExBatchAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DiscountTicketExDeleteByIDCompletedEventHandler(object sender, DiscountTicketExDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DiscountTicketExDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DiscountTicketExDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DiscountTicketExDeposeCompletedEventHandler(object sender, DiscountTicketExDeposeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DiscountTicketExDeposeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DiscountTicketExDeposeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DiscountTicketExFindByPageIndexCompletedEventHandler(object sender, DiscountTicketExFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DiscountTicketExFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DiscountTicketExFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DiscountTicketExFindCompletedEventHandler(object sender, DiscountTicketExFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DiscountTicketExFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DiscountTicketExFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DiscountTicketExFindCountCompletedEventHandler(object sender, DiscountTicketExFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DiscountTicketExFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DiscountTicketExFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DiscountTicketExGetInfoCompletedEventHandler(object sender, DiscountTicketExGetInfoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DiscountTicketExGetInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DiscountTicketExGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DiscountTicketExPostCompletedEventHandler(object sender, DiscountTicketExPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DiscountTicketExPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DiscountTicketExPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DiscountTicketExSaveCompletedEventHandler(object sender, DiscountTicketExSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DiscountTicketExSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DiscountTicketExSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void DiscountTicketExSelectByIDCompletedEventHandler(object sender, DiscountTicketExSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DiscountTicketExSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DiscountTicketExSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ExecPromoByBytesCompletedEventHandler(object sender, ExecPromoByBytesCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ExecPromoByBytesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExecPromoByBytesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void GetCheckOrderForSizeVerticalCompletedEventHandler(object sender, GetCheckOrderForSizeVerticalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCheckOrderForSizeVerticalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCheckOrderForSizeVerticalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void GetCheckPayByCheckIDCompletedEventHandler(object sender, GetCheckPayByCheckIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCheckPayByCheckIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCheckPayByCheckIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void GetDealereturnForPureceiptCompletedEventHandler(object sender, GetDealereturnForPureceiptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDealereturnForPureceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDealereturnForPureceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void GetDiscountTicketDiscountInfoExCompletedEventHandler(object sender, GetDiscountTicketDiscountInfoExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDiscountTicketDiscountInfoExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDiscountTicketDiscountInfoExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void GetInShopCountExCompletedEventHandler(object sender, GetInShopCountExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetInShopCountExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInShopCountExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void GetRenoticeForPureceiptCompletedEventHandler(object sender, GetRenoticeForPureceiptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRenoticeForPureceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRenoticeForPureceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void GetSalesManByCustomerBusinessManGroupCompletedEventHandler(object sender, GetSalesManByCustomerBusinessManGroupCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSalesManByCustomerBusinessManGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSalesManByCustomerBusinessManGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void GetSalesManListByCustomerBusinessManGroupCompletedEventHandler(object sender, GetSalesManListByCustomerBusinessManGroupCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSalesManListByCustomerBusinessManGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSalesManListByCustomerBusinessManGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void GetSalesManListWithFieldListByCustomerBusinessManGroupCompletedEventHandler(object sender, GetSalesManListWithFieldListByCustomerBusinessManGroupCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSalesManListWithFieldListByCustomerBusinessManGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSalesManListWithFieldListByCustomerBusinessManGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void GetSalesManPerformanceCompletedEventHandler(object sender, GetSalesManPerformanceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSalesManPerformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSalesManPerformanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void GetSPromoExOverlapListCompletedEventHandler(object sender, GetSPromoExOverlapListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetSPromoExOverlapListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSPromoExOverlapListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public Torvoza.Pos.Agent.PosService.TokenCoil Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Pos.Agent.PosService.TokenCoil)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public Torvoza.Pos.Agent.PosService.TokenCoil[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Pos.Agent.PosService.TokenCoil[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void IsSPromoNeedSelectGoodsByBytesCompletedEventHandler(object sender, IsSPromoNeedSelectGoodsByBytesCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsSPromoNeedSelectGoodsByBytesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsSPromoNeedSelectGoodsByBytesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KPIGetDataCompletedEventHandler(object sender, KPIGetDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KPIGetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KPIGetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_CheckSelectByIDCompletedEventHandler(object sender, KS2_CheckSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_CheckSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_CheckSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_DeliveryGetDeliveryPrintDataCompletedEventHandler(object sender, KS2_DeliveryGetDeliveryPrintDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_DeliveryGetDeliveryPrintDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_DeliveryGetDeliveryPrintDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_DeliveryGetPickingPrintBillByGoodsCompletedEventHandler(object sender, KS2_DeliveryGetPickingPrintBillByGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_DeliveryGetPickingPrintBillByGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_DeliveryGetPickingPrintBillByGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_DeliveryGetPickingPrintBillByOrderCompletedEventHandler(object sender, KS2_DeliveryGetPickingPrintBillByOrderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_DeliveryGetPickingPrintBillByOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_DeliveryGetPickingPrintBillByOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_DeliveryRetailOrderRestoreCompletedEventHandler(object sender, KS2_DeliveryRetailOrderRestoreCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_DeliveryRetailOrderRestoreCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_DeliveryRetailOrderRestoreCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_DeliverySetOperatorStatusCompletedEventHandler(object sender, KS2_DeliverySetOperatorStatusCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_DeliverySetOperatorStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_DeliverySetOperatorStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_RefuseOrderCheckOxoCanelCompletedEventHandler(object sender, KS2_RefuseOrderCheckOxoCanelCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RefuseOrderCheckOxoCanelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RefuseOrderCheckOxoCanelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_RefuseOrderDeliveryCompletedEventHandler(object sender, KS2_RefuseOrderDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RefuseOrderDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RefuseOrderDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_RefuseOrderExamineSucceedCompletedEventHandler(object sender, KS2_RefuseOrderExamineSucceedCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RefuseOrderExamineSucceedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RefuseOrderExamineSucceedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_RefuseOrderFindByRetailOrderIDCompletedEventHandler(object sender, KS2_RefuseOrderFindByRetailOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RefuseOrderFindByRetailOrderIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RefuseOrderFindByRetailOrderIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_RefuseOrderFindCompletedEventHandler(object sender, KS2_RefuseOrderFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RefuseOrderFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RefuseOrderFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventHandler(object sender, KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_RefuseOrderGetRetailOrderCompletedEventHandler(object sender, KS2_RefuseOrderGetRetailOrderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RefuseOrderGetRetailOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RefuseOrderGetRetailOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_RefuseOrderModifyPrintInfoCompletedEventHandler(object sender, KS2_RefuseOrderModifyPrintInfoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RefuseOrderModifyPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RefuseOrderModifyPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_RefuseOrderNotifyPinJunCompletedEventHandler(object sender, KS2_RefuseOrderNotifyPinJunCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RefuseOrderNotifyPinJunCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RefuseOrderNotifyPinJunCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_RefuseOrderProcessOrderCompletedEventHandler(object sender, KS2_RefuseOrderProcessOrderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RefuseOrderProcessOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RefuseOrderProcessOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_RefuseOrderRefuseOrderCompletedEventHandler(object sender, KS2_RefuseOrderRefuseOrderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RefuseOrderRefuseOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal KS2_RefuseOrderRefuseOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_RefuseOrderSaveCompletedEventHandler(object sender, KS2_RefuseOrderSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RefuseOrderSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RefuseOrderSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_RefuseOrderSelectByIDCompletedEventHandler(object sender, KS2_RefuseOrderSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RefuseOrderSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RefuseOrderSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2_RefuseOrderSendOrdersToOMSCompletedEventHandler(object sender, KS2_RefuseOrderSendOrdersToOMSCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2_RefuseOrderSendOrdersToOMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2_RefuseOrderSendOrdersToOMSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void KS2RefuseOrderCompletedEventHandler(object sender, KS2RefuseOrderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class KS2RefuseOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KS2RefuseOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MarketActivityDeleteByIDCompletedEventHandler(object sender, MarketActivityDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketActivityDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketActivityDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MarketActivityFindCompletedEventHandler(object sender, MarketActivityFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketActivityFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketActivityFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MarketActivitySaveCompletedEventHandler(object sender, MarketActivitySaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketActivitySaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketActivitySaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MarketActivitySelectByIDCompletedEventHandler(object sender, MarketActivitySelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketActivitySelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketActivitySelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MarketPlaceDiscountDeleteByIDCompletedEventHandler(object sender, MarketPlaceDiscountDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceDiscountDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceDiscountDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MarketPlaceDiscountExecAdjustDiscountCompletedEventHandler(object sender, MarketPlaceDiscountExecAdjustDiscountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceDiscountExecAdjustDiscountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceDiscountExecAdjustDiscountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MarketPlaceDiscountFindCompletedEventHandler(object sender, MarketPlaceDiscountFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceDiscountFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceDiscountFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MarketPlaceDiscountGetExecListCompletedEventHandler(object sender, MarketPlaceDiscountGetExecListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceDiscountGetExecListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceDiscountGetExecListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MarketPlaceDiscountPostCompletedEventHandler(object sender, MarketPlaceDiscountPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceDiscountPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceDiscountPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MarketPlaceDiscountSaveCompletedEventHandler(object sender, MarketPlaceDiscountSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceDiscountSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceDiscountSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MarketPlaceDiscountSelectAllCompletedEventHandler(object sender, MarketPlaceDiscountSelectAllCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceDiscountSelectAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceDiscountSelectAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MarketPlaceDiscountSelectByIDCompletedEventHandler(object sender, MarketPlaceDiscountSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MarketPlaceDiscountSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketPlaceDiscountSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MathodRoutingDeleteByIDCompletedEventHandler(object sender, MathodRoutingDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MathodRoutingDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MathodRoutingDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MathodRoutingFindCompletedEventHandler(object sender, MathodRoutingFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MathodRoutingFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MathodRoutingFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MathodRoutingGetPrintDataByIDCompletedEventHandler(object sender, MathodRoutingGetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MathodRoutingGetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MathodRoutingGetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MathodRoutingPostCompletedEventHandler(object sender, MathodRoutingPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MathodRoutingPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MathodRoutingPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MathodRoutingSaveCompletedEventHandler(object sender, MathodRoutingSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MathodRoutingSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MathodRoutingSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MathodRoutingSelectByIDCompletedEventHandler(object sender, MathodRoutingSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MathodRoutingSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MathodRoutingSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinByBoxCheckDeliveryAdviceCompletedEventHandler(object sender, MergeShopTinByBoxCheckDeliveryAdviceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinByBoxCheckDeliveryAdviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MergeShopTinByBoxCheckDeliveryAdviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinByBoxCompleteBillCompletedEventHandler(object sender, MergeShopTinByBoxCompleteBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinByBoxCompleteBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MergeShopTinByBoxCompleteBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinByBoxDeleteByIDCompletedEventHandler(object sender, MergeShopTinByBoxDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinByBoxDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MergeShopTinByBoxDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinByBoxFindCompletedEventHandler(object sender, MergeShopTinByBoxFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinByBoxFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MergeShopTinByBoxFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinByBoxSaveCompletedEventHandler(object sender, MergeShopTinByBoxSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinByBoxSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MergeShopTinByBoxSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinByBoxSelectBoxDataCompletedEventHandler(object sender, MergeShopTinByBoxSelectBoxDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinByBoxSelectBoxDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MergeShopTinByBoxSelectBoxDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinByBoxSelectBoxListCompletedEventHandler(object sender, MergeShopTinByBoxSelectBoxListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinByBoxSelectBoxListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MergeShopTinByBoxSelectBoxListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinByBoxSelectByIDCompletedEventHandler(object sender, MergeShopTinByBoxSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinByBoxSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MergeShopTinByBoxSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinCompleteBillCompletedEventHandler(object sender, MergeShopTinCompleteBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinCompleteBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MergeShopTinCompleteBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinDeleteByIDCompletedEventHandler(object sender, MergeShopTinDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MergeShopTinDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinFindCompletedEventHandler(object sender, MergeShopTinFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MergeShopTinFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinSaveCompletedEventHandler(object sender, MergeShopTinSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MergeShopTinSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinSelectByIDCompletedEventHandler(object sender, MergeShopTinSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MergeShopTinSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinSelectDeliveryDataCompletedEventHandler(object sender, MergeShopTinSelectDeliveryDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinSelectDeliveryDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MergeShopTinSelectDeliveryDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MergeShopTinSelectDeliveryListCompletedEventHandler(object sender, MergeShopTinSelectDeliveryListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MergeShopTinSelectDeliveryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MergeShopTinSelectDeliveryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MonthSaleSaveCompletedEventHandler(object sender, MonthSaleSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MonthSaleSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal MonthSaleSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void MonthSaleSelectAllCompletedEventHandler(object sender, MonthSaleSelectAllCompletedEventArgs e);
    
    /// <remarks/>
    public partial class MonthSaleSelectAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MonthSaleSelectAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrderAjustOrderCompletedEventHandler(object sender, OrderAjustOrderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrderAjustOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrderAjustOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrderCopyBill2CompletedEventHandler(object sender, OrderCopyBill2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrderCopyBill2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrderCopyBill2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrderCopyBill3CompletedEventHandler(object sender, OrderCopyBill3CompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrderCopyBill3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrderCopyBill3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrderCopyBillCompletedEventHandler(object sender, OrderCopyBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrderCopyBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrderCopyBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrderGetPrintDataByIDVerticalCompletedEventHandler(object sender, OrderGetPrintDataByIDVerticalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrderGetPrintDataByIDVerticalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrderGetPrintDataByIDVerticalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrderSaveByBuOrderCompletedEventHandler(object sender, OrderSaveByBuOrderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrderSaveByBuOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrderSaveByBuOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrdersCheckExistGoodsOfOrderCompletedEventHandler(object sender, OrdersCheckExistGoodsOfOrderCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrdersCheckExistGoodsOfOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrdersCheckExistGoodsOfOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrderSelectDetailByIDCompletedEventHandler(object sender, OrderSelectDetailByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrderSelectDetailByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrderSelectDetailByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrderSelectDetailForDeliveryCompletedEventHandler(object sender, OrderSelectDetailForDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrderSelectDetailForDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrderSelectDetailForDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrderSelectDetailForSortingCompletedEventHandler(object sender, OrderSelectDetailForSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrderSelectDetailForSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrderSelectDetailForSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrderSelectGoodsForDeliveryCompletedEventHandler(object sender, OrderSelectGoodsForDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrderSelectGoodsForDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrderSelectGoodsForDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrderSelectGoodsForSortingCompletedEventHandler(object sender, OrderSelectGoodsForSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrderSelectGoodsForSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrderSelectGoodsForSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrderSelectGoodsForSortingExCompletedEventHandler(object sender, OrderSelectGoodsForSortingExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrderSelectGoodsForSortingExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrderSelectGoodsForSortingExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrderSelectOweDataCompletedEventHandler(object sender, OrderSelectOweDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrderSelectOweDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrderSelectOweDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrdersFindByPageIndexCompletedEventHandler(object sender, OrdersFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrdersFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrdersFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrdersFindCountCompletedEventHandler(object sender, OrdersFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrdersFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrdersFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void OrderVerifyForSortingCompletedEventHandler(object sender, OrderVerifyForSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrderVerifyForSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrderVerifyForSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void PosDayBalanceGetMaxBalanceDateCompletedEventHandler(object sender, PosDayBalanceGetMaxBalanceDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PosDayBalanceGetMaxBalanceDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PosDayBalanceGetMaxBalanceDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void PosDayBalanceQueryDayBalanceCompletedEventHandler(object sender, PosDayBalanceQueryDayBalanceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PosDayBalanceQueryDayBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PosDayBalanceQueryDayBalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void RenoticeDirectionFindCompletedEventHandler(object sender, RenoticeDirectionFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeDirectionFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeDirectionFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void RenoticeDirectionFindPriceTypeCompletedEventHandler(object sender, RenoticeDirectionFindPriceTypeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeDirectionFindPriceTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeDirectionFindPriceTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void RenoticeDirectionSaveCompletedEventHandler(object sender, RenoticeDirectionSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeDirectionSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeDirectionSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void RenoticeFindByPageIndexCompletedEventHandler(object sender, RenoticeFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void RenoticeFindCompletedEventHandler(object sender, RenoticeFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void RenoticeFindCountCompletedEventHandler(object sender, RenoticeFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void RenoticeGetWareOutDataCompletedEventHandler(object sender, RenoticeGetWareOutDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class RenoticeGetWareOutDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RenoticeGetWareOutDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlCheckExistBuGoodsForDeliveryCompletedEventHandler(object sender, ReturnGoodsControlCheckExistBuGoodsForDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlCheckExistBuGoodsForDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlCheckExistBuGoodsForDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetAmountDetailOfReturnGoodsControlCompletedEventHandler(object sender, ReturnGoodsControlGetAmountDetailOfReturnGoodsControlCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetAmountDetailOfReturnGoodsControlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetAmountDetailOfReturnGoodsControlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetAmountDetailOfReturnGoodsControlExCompletedEventHandler(object sender, ReturnGoodsControlGetAmountDetailOfReturnGoodsControlExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetAmountDetailOfReturnGoodsControlExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetAmountDetailOfReturnGoodsControlExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ReturnGoodsControlGetPuGoodsDetailCompletedEventHandler(object sender, ReturnGoodsControlGetPuGoodsDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ReturnGoodsControlGetPuGoodsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReturnGoodsControlGetPuGoodsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SalesPlanDeleteByIDCompletedEventHandler(object sender, SalesPlanDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SalesPlanDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SalesPlanDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SalesPlanDeleteSalesPlanTempletCompletedEventHandler(object sender, SalesPlanDeleteSalesPlanTempletCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SalesPlanDeleteSalesPlanTempletCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SalesPlanDeleteSalesPlanTempletCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SalesPlanFindCompletedEventHandler(object sender, SalesPlanFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SalesPlanFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SalesPlanFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SalesPlanGetSalesPlanTempletListCompletedEventHandler(object sender, SalesPlanGetSalesPlanTempletListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SalesPlanGetSalesPlanTempletListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SalesPlanGetSalesPlanTempletListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SalesPlanPostCompletedEventHandler(object sender, SalesPlanPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SalesPlanPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SalesPlanPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SalesPlanSaveCompletedEventHandler(object sender, SalesPlanSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SalesPlanSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SalesPlanSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SalesPlanSaveSalesPlanTempletCompletedEventHandler(object sender, SalesPlanSaveSalesPlanTempletCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SalesPlanSaveSalesPlanTempletCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SalesPlanSaveSalesPlanTempletCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SalesPlanSelectByIDCompletedEventHandler(object sender, SalesPlanSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SalesPlanSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SalesPlanSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SalesPlanSelectSalesPlanTempletCompletedEventHandler(object sender, SalesPlanSelectSalesPlanTempletCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SalesPlanSelectSalesPlanTempletCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SalesPlanSelectSalesPlanTempletCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SalesPlanTempletFindCompletedEventHandler(object sender, SalesPlanTempletFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SalesPlanTempletFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SalesPlanTempletFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SaveBuOrderExCompletedEventHandler(object sender, SaveBuOrderExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveBuOrderExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveBuOrderExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SaveInShopCountExCompletedEventHandler(object sender, SaveInShopCountExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SaveInShopCountExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveInShopCountExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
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
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopApplyOutFindByPageIndexCompletedEventHandler(object sender, ShopApplyOutFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopApplyOutFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopApplyOutFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopApplyOutFindCountCompletedEventHandler(object sender, ShopApplyOutFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopApplyOutFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopApplyOutFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopApplyOutSelectDetailForShopToutCompletedEventHandler(object sender, ShopApplyOutSelectDetailForShopToutCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopApplyOutSelectDetailForShopToutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopApplyOutSelectDetailForShopToutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopApplyOutSelectForShopToutCompletedEventHandler(object sender, ShopApplyOutSelectForShopToutCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopApplyOutSelectForShopToutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopApplyOutSelectForShopToutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopApplyOutSelectForShopToutEx2CompletedEventHandler(object sender, ShopApplyOutSelectForShopToutEx2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopApplyOutSelectForShopToutEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopApplyOutSelectForShopToutEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopApplyOutSelectForShopToutExCompletedEventHandler(object sender, ShopApplyOutSelectForShopToutExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopApplyOutSelectForShopToutExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopApplyOutSelectForShopToutExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopApplyOutSelectGoodsForShopToutCompletedEventHandler(object sender, ShopApplyOutSelectGoodsForShopToutCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopApplyOutSelectGoodsForShopToutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopApplyOutSelectGoodsForShopToutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopArrivalFindByPageIndexCompletedEventHandler(object sender, ShopArrivalFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopArrivalFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopArrivalFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopArrivalFindCountCompletedEventHandler(object sender, ShopArrivalFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopArrivalFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopArrivalFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopDealeReturnFindByPageIndexCompletedEventHandler(object sender, ShopDealeReturnFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopDealeReturnFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopDealeReturnFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopDealeReturnFindCountCompletedEventHandler(object sender, ShopDealeReturnFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopDealeReturnFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopDealeReturnFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopDealeReturnPostExCompletedEventHandler(object sender, ShopDealeReturnPostExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopDealeReturnPostExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopDealeReturnPostExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopDealeReturnSelectGoodsLabelDataByIDCompletedEventHandler(object sender, ShopDealeReturnSelectGoodsLabelDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopDealeReturnSelectGoodsLabelDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopDealeReturnSelectGoodsLabelDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopLoadInFindByPageIndexCompletedEventHandler(object sender, ShopLoadInFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopLoadInFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopLoadInFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopLoadInFindCountCompletedEventHandler(object sender, ShopLoadInFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopLoadInFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopLoadInFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopLoadInGetPrintSizeVerticalDataByIDCompletedEventHandler(object sender, ShopLoadInGetPrintSizeVerticalDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopLoadInGetPrintSizeVerticalDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopLoadInGetPrintSizeVerticalDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopLoadInJiZhangCompletedEventHandler(object sender, ShopLoadInJiZhangCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopLoadInJiZhangCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal ShopLoadInJiZhangCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopLoadInSelectGoodsLabelDataByIDCompletedEventHandler(object sender, ShopLoadInSelectGoodsLabelDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopLoadInSelectGoodsLabelDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopLoadInSelectGoodsLabelDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopLoadInShopTOutExistGoodsColorLongSizeCompletedEventHandler(object sender, ShopLoadInShopTOutExistGoodsColorLongSizeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopLoadInShopTOutExistGoodsColorLongSizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopLoadInShopTOutExistGoodsColorLongSizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopLoadInShopTOutExistGoodsCompletedEventHandler(object sender, ShopLoadInShopTOutExistGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopLoadInShopTOutExistGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopLoadInShopTOutExistGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopOrdersGetHistoryOrdersDataCompletedEventHandler(object sender, ShopOrdersGetHistoryOrdersDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopOrdersGetHistoryOrdersDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopOrdersGetHistoryOrdersDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopPuRenoticeFindByPageIndexCompletedEventHandler(object sender, ShopPuRenoticeFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopPuRenoticeFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopPuRenoticeFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopPuRenoticeFindCountCompletedEventHandler(object sender, ShopPuRenoticeFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopPuRenoticeFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopPuRenoticeFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopPuReNoticeSelectDetailForDealeReturnCompletedEventHandler(object sender, ShopPuReNoticeSelectDetailForDealeReturnCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopPuReNoticeSelectDetailForDealeReturnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopPuReNoticeSelectDetailForDealeReturnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopReceiveDeliveryExistGoodsColorLongSizeCompletedEventHandler(object sender, ShopReceiveDeliveryExistGoodsColorLongSizeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopReceiveDeliveryExistGoodsColorLongSizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopReceiveDeliveryExistGoodsColorLongSizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopReceiveDeliveryExistGoodsCompletedEventHandler(object sender, ShopReceiveDeliveryExistGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopReceiveDeliveryExistGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopReceiveDeliveryExistGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopReceiveDeliveryIDIsBeQuotedCompletedEventHandler(object sender, ShopReceiveDeliveryIDIsBeQuotedCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopReceiveDeliveryIDIsBeQuotedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopReceiveDeliveryIDIsBeQuotedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopReceiveFindByPageIndexCompletedEventHandler(object sender, ShopReceiveFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopReceiveFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopReceiveFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopReceiveFindCountCompletedEventHandler(object sender, ShopReceiveFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopReceiveFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopReceiveFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopReceiveGetPrintSizeVerticalDataByIDCompletedEventHandler(object sender, ShopReceiveGetPrintSizeVerticalDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopReceiveGetPrintSizeVerticalDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopReceiveGetPrintSizeVerticalDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopReceiveJiZhangCompletedEventHandler(object sender, ShopReceiveJiZhangCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopReceiveJiZhangCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal ShopReceiveJiZhangCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopReceiveSelectGoodsLabelDataByIDCompletedEventHandler(object sender, ShopReceiveSelectGoodsLabelDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopReceiveSelectGoodsLabelDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopReceiveSelectGoodsLabelDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopsSelectAllByRightCompletedEventHandler(object sender, ShopsSelectAllByRightCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopsSelectAllByRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopsSelectAllByRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinBySupplyExportBarcodeDetailCompletedEventHandler(object sender, ShopTinBySupplyExportBarcodeDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinBySupplyExportBarcodeDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinBySupplyExportBarcodeDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinBySupplyFindByPageIndexCompletedEventHandler(object sender, ShopTinBySupplyFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinBySupplyFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinBySupplyFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinBySupplyFindCountCompletedEventHandler(object sender, ShopTinBySupplyFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinBySupplyFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinBySupplyFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinBySupplySelectGoodsLabelDataByIDCompletedEventHandler(object sender, ShopTinBySupplySelectGoodsLabelDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinBySupplySelectGoodsLabelDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinBySupplySelectGoodsLabelDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinDeleteByIDCompletedEventHandler(object sender, ShopTinDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinDeliveryIDIsBeQuotedCompletedEventHandler(object sender, ShopTinDeliveryIDIsBeQuotedCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinDeliveryIDIsBeQuotedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinDeliveryIDIsBeQuotedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinFindByPageIndexCompletedEventHandler(object sender, ShopTinFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinFindCompletedEventHandler(object sender, ShopTinFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinFindCountCompletedEventHandler(object sender, ShopTinFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinGetPrintDataByIDCompletedEventHandler(object sender, ShopTinGetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinGetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinGetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinGetPrintSizeVerticalDataByIDCompletedEventHandler(object sender, ShopTinGetPrintSizeVerticalDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinGetPrintSizeVerticalDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinGetPrintSizeVerticalDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinJiZhangCompletedEventHandler(object sender, ShopTinJiZhangCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinJiZhangCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal ShopTinJiZhangCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinPostCompletedEventHandler(object sender, ShopTinPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinSaveCompletedEventHandler(object sender, ShopTinSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinSelectAllByRightCompletedEventHandler(object sender, ShopTinSelectAllByRightCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinSelectAllByRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinSelectAllByRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopTinSelectByIDCompletedEventHandler(object sender, ShopTinSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopTinSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopTinSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopToutFindByPageIndexCompletedEventHandler(object sender, ShopToutFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopToutFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopToutFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopToutFindCountCompletedEventHandler(object sender, ShopToutFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopToutFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopToutFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopToutGetPrintSizeVerticalDataByIDCompletedEventHandler(object sender, ShopToutGetPrintSizeVerticalDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopToutGetPrintSizeVerticalDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopToutGetPrintSizeVerticalDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopToutGetShopToutAndShopApplyOutDifferenceCompletedEventHandler(object sender, ShopToutGetShopToutAndShopApplyOutDifferenceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopToutGetShopToutAndShopApplyOutDifferenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopToutGetShopToutAndShopApplyOutDifferenceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopToutJiZhangCompletedEventHandler(object sender, ShopToutJiZhangCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopToutJiZhangCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal ShopToutJiZhangCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopToutPostCompletedEventHandler(object sender, ShopToutPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopToutPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopToutPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopToutSelectForShopTinCompletedEventHandler(object sender, ShopToutSelectForShopTinCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopToutSelectForShopTinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopToutSelectForShopTinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopToutSelectForShopTinExCompletedEventHandler(object sender, ShopToutSelectForShopTinExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopToutSelectForShopTinExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopToutSelectForShopTinExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopToutSelectGoodsLabelDataByIDCompletedEventHandler(object sender, ShopToutSelectGoodsLabelDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopToutSelectGoodsLabelDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopToutSelectGoodsLabelDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopToutSelectShopToutGoodsDetailCompletedEventHandler(object sender, ShopToutSelectShopToutGoodsDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopToutSelectShopToutGoodsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopToutSelectShopToutGoodsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopToutShopApplyOutExistGoodsColorLongSizeCompletedEventHandler(object sender, ShopToutShopApplyOutExistGoodsColorLongSizeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopToutShopApplyOutExistGoodsColorLongSizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopToutShopApplyOutExistGoodsColorLongSizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void ShopToutShopApplyOutExistGoodsCompletedEventHandler(object sender, ShopToutShopApplyOutExistGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ShopToutShopApplyOutExistGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ShopToutShopApplyOutExistGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoApplyAllowPostFlowCompletedEventHandler(object sender, SPromoApplyAllowPostFlowCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoApplyAllowPostFlowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoApplyAllowPostFlowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoApplyPostCompletedEventHandler(object sender, SPromoApplyPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoApplyPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoApplyPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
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
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExCancelCompletedEventHandler(object sender, SPromoExCancelCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExCancelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExCancelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExCheckCustomerRightCompletedEventHandler(object sender, SPromoExCheckCustomerRightCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExCheckCustomerRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExCheckCustomerRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExCustomerSPromoExListCompletedEventHandler(object sender, SPromoExCustomerSPromoExListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExCustomerSPromoExListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExCustomerSPromoExListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExDeleteByIDCompletedEventHandler(object sender, SPromoExDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExExecCompletedEventHandler(object sender, SPromoExExecCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExExecCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExExecCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExExistsNewDataForOfflineCompletedEventHandler(object sender, SPromoExExistsNewDataForOfflineCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExExistsNewDataForOfflineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExExistsNewDataForOfflineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExFindCompletedEventHandler(object sender, SPromoExFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExGetCheckCountCompletedEventHandler(object sender, SPromoExGetCheckCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExGetCheckCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExGetCheckCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExGetCheckCountExCompletedEventHandler(object sender, SPromoExGetCheckCountExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExGetCheckCountExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExGetCheckCountExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExGetCheckQuantityCompletedEventHandler(object sender, SPromoExGetCheckQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExGetCheckQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExGetCheckQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExGetGoodsRetailPriceCompletedEventHandler(object sender, SPromoExGetGoodsRetailPriceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExGetGoodsRetailPriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExGetGoodsRetailPriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExGetPropCompletedEventHandler(object sender, SPromoExGetPropCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExGetPropCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExGetPropCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExGetSPromoExList2CompletedEventHandler(object sender, SPromoExGetSPromoExList2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExGetSPromoExList2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExGetSPromoExList2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExGetSPromoExTypeCompletedEventHandler(object sender, SPromoExGetSPromoExTypeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExGetSPromoExTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExGetSPromoExTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExGetSPromoExTypeNameCompletedEventHandler(object sender, SPromoExGetSPromoExTypeNameCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExGetSPromoExTypeNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExGetSPromoExTypeNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExIsAllCustInRightCompletedEventHandler(object sender, SPromoExIsAllCustInRightCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExIsAllCustInRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExIsAllCustInRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExPostCompletedEventHandler(object sender, SPromoExPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExSaveCompletedEventHandler(object sender, SPromoExSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void SPromoExSelectByIDCompletedEventHandler(object sender, SPromoExSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void TokenCoilBatchModifyCompletedEventHandler(object sender, TokenCoilBatchModifyCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilBatchModifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TokenCoilBatchModifyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void TokenCoilBatchVoidCompletedEventHandler(object sender, TokenCoilBatchVoidCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilBatchVoidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TokenCoilBatchVoidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void TokenCoilDeleteByIDCompletedEventHandler(object sender, TokenCoilDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TokenCoilDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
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
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void TokenCoilFindByPageIndexCompletedEventHandler(object sender, TokenCoilFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TokenCoilFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void TokenCoilFindCompletedEventHandler(object sender, TokenCoilFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TokenCoilFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void TokenCoilFindCountCompletedEventHandler(object sender, TokenCoilFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TokenCoilFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void TokenCoilImportAllTokenCoilCompletedEventHandler(object sender, TokenCoilImportAllTokenCoilCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilImportAllTokenCoilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal TokenCoilImportAllTokenCoilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void TokenCoilImportNewTokenCoilCompletedEventHandler(object sender, TokenCoilImportNewTokenCoilCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilImportNewTokenCoilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal TokenCoilImportNewTokenCoilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void TokenCoilPostCompletedEventHandler(object sender, TokenCoilPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TokenCoilPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void TokenCoilPostExCompletedEventHandler(object sender, TokenCoilPostExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilPostExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TokenCoilPostExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void TokenCoilSaveCompletedEventHandler(object sender, TokenCoilSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TokenCoilSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TokenCoilSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void TrSaveShopApplyOutCompletedEventHandler(object sender, TrSaveShopApplyOutCompletedEventArgs e);
    
    /// <remarks/>
    public partial class TrSaveShopApplyOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TrSaveShopApplyOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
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
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WarningExistsWarningDataCompletedEventHandler(object sender, WarningExistsWarningDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningExistsWarningDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningExistsWarningDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WarningGetAlertOutInDiffQuantityCompletedEventHandler(object sender, WarningGetAlertOutInDiffQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetAlertOutInDiffQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetAlertOutInDiffQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WarningGetBackWarningListCompletedEventHandler(object sender, WarningGetBackWarningListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetBackWarningListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetBackWarningListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WarningGetExceptionStockCompletedEventHandler(object sender, WarningGetExceptionStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetExceptionStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetExceptionStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WarningGetShopNotPuReNoticeCompletedEventHandler(object sender, WarningGetShopNotPuReNoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetShopNotPuReNoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetShopNotPuReNoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WarningGetShopNotReceiptCompletedEventHandler(object sender, WarningGetShopNotReceiptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetShopNotReceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetShopNotReceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WarningGetUnaffectedPriceAdjustCompletedEventHandler(object sender, WarningGetUnaffectedPriceAdjustCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetUnaffectedPriceAdjustCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetUnaffectedPriceAdjustCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WarningGetUnaffectedPromoCompletedEventHandler(object sender, WarningGetUnaffectedPromoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetUnaffectedPromoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetUnaffectedPromoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WarningGetUnfinishedRenoticeCompletedEventHandler(object sender, WarningGetUnfinishedRenoticeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetUnfinishedRenoticeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetUnfinishedRenoticeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WarningGetUnfinishedShopApplyoutCompletedEventHandler(object sender, WarningGetUnfinishedShopApplyoutCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetUnfinishedShopApplyoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetUnfinishedShopApplyoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WarningGetUnreceiptedDeliveryCompletedEventHandler(object sender, WarningGetUnreceiptedDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetUnreceiptedDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetUnreceiptedDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WarningGetUnreceiptedShoptoutCompletedEventHandler(object sender, WarningGetUnreceiptedShoptoutCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetUnreceiptedShoptoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetUnreceiptedShoptoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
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
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WarningGetWarningCountCompletedEventHandler(object sender, WarningGetWarningCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetWarningCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetWarningCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WarningGetWarningDataByIDCompletedEventHandler(object sender, WarningGetWarningDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WarningGetWarningDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WarningGetWarningDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Pos.Agent.PosService {
    
    /// <remarks/>
    public delegate void WritePosBalanceDateCompletedEventHandler(object sender, WritePosBalanceDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WritePosBalanceDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WritePosBalanceDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
