namespace Torvoza.Com.Agent.RegentCommon {
    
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
namespace Torvoza.Com.Agent.RegentCommon {
    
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
namespace Torvoza.Com.Agent.RegentCommon {
    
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
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void ChannelOptionsSetSelectCustomerOptionsByIDCompletedEventHandler(object sender, ChannelOptionsSetSelectCustomerOptionsByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ChannelOptionsSetSelectCustomerOptionsByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ChannelOptionsSetSelectCustomerOptionsByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void ColumnRulesSelectByIDCompletedEventHandler(object sender, ColumnRulesSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ColumnRulesSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ColumnRulesSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void CommonExistProcParamCompletedEventHandler(object sender, CommonExistProcParamCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CommonExistProcParamCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CommonExistProcParamCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void CommonsGetTableDataCompletedEventHandler(object sender, CommonsGetTableDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CommonsGetTableDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CommonsGetTableDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void CreditShortGetExecCustCompletedEventHandler(object sender, CreditShortGetExecCustCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CreditShortGetExecCustCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreditShortGetExecCustCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void CustomerVipNewDataForOfflineBySingleCompletedEventHandler(object sender, CustomerVipNewDataForOfflineBySingleCompletedEventArgs e);
    
    /// <remarks/>
    public partial class CustomerVipNewDataForOfflineBySingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CustomerVipNewDataForOfflineBySingleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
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
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void DropSolidTempTableCompletedEventHandler(object sender, DropSolidTempTableCompletedEventArgs e);
    
    /// <remarks/>
    public partial class DropSolidTempTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal DropSolidTempTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void ExistTableColumnValueCompletedEventHandler(object sender, ExistTableColumnValueCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ExistTableColumnValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExistTableColumnValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void ExistTableCompletedEventHandler(object sender, ExistTableCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ExistTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExistTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetBarcodeDataCompletedEventHandler(object sender, GetBarcodeDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBarcodeDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBarcodeDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetBarcodeDataSetByTimestampCompletedEventHandler(object sender, GetBarcodeDataSetByTimestampCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetBarcodeDataSetByTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBarcodeDataSetByTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetCustomerDataSetByUserNoCompletedEventHandler(object sender, GetCustomerDataSetByUserNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetCustomerDataSetByUserNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerDataSetByUserNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetDataSetFromXmlCompletedEventHandler(object sender, GetDataSetFromXmlCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetDataSetFromXmlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDataSetFromXmlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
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
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetGoodsDataSetByTimestampCompletedEventHandler(object sender, GetGoodsDataSetByTimestampCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetGoodsDataSetByTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGoodsDataSetByTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetMaxHReceivableDateCompletedEventHandler(object sender, GetMaxHReceivableDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetMaxHReceivableDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMaxHReceivableDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Com.Agent.RegentCommon {
    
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
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetNewBillNoCompletedEventHandler(object sender, GetNewBillNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetNewBillNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNewBillNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Com.Agent.RegentCommon {
    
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
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetPageDataTableCompletedEventHandler(object sender, GetPageDataTableCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetPageDataTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPageDataTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetRightAddByUserCompletedEventHandler(object sender, GetRightAddByUserCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRightAddByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRightAddByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetRightDataSetCompletedEventHandler(object sender, GetRightDataSetCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRightDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRightDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetRightInfoCompletedEventHandler(object sender, GetRightInfoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetRightInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRightInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public Torvoza.Com.Agent.RegentCommon.RightInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Torvoza.Com.Agent.RegentCommon.RightInfo)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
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
        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetTableDataByOrganizationCompletedEventHandler(object sender, GetTableDataByOrganizationCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetTableDataByOrganizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTableDataByOrganizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetTableDataCompletedEventHandler(object sender, GetTableDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetTableDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTableDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetTableDataEx2CompletedEventHandler(object sender, GetTableDataEx2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetTableDataEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTableDataEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetTableDataExCompletedEventHandler(object sender, GetTableDataExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetTableDataExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTableDataExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetTableDataSetByTimestampCompletedEventHandler(object sender, GetTableDataSetByTimestampCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetTableDataSetByTimestampCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTableDataSetByTimestampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetTableDataSetByTimestampExCompletedEventHandler(object sender, GetTableDataSetByTimestampExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetTableDataSetByTimestampExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTableDataSetByTimestampExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void GetUIModuleNetByRightCompletedEventHandler(object sender, GetUIModuleNetByRightCompletedEventArgs e);
    
    /// <remarks/>
    public partial class GetUIModuleNetByRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUIModuleNetByRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void IsExistsValueCompletedEventHandler(object sender, IsExistsValueCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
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
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void OrganizationGetChannelAndUserByOrganizationCompletedEventHandler(object sender, OrganizationGetChannelAndUserByOrganizationCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrganizationGetChannelAndUserByOrganizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrganizationGetChannelAndUserByOrganizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void OrganizationSaveCustOrWareRightCompletedEventHandler(object sender, OrganizationSaveCustOrWareRightCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrganizationSaveCustOrWareRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrganizationSaveCustOrWareRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void OrganizationSaveOtherRightCompletedEventHandler(object sender, OrganizationSaveOtherRightCompletedEventArgs e);
    
    /// <remarks/>
    public partial class OrganizationSaveOtherRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal OrganizationSaveOtherRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void PostCompletedEventHandler(object sender, PostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void PriceAdjustSelectToExecuteByCustCompletedEventHandler(object sender, PriceAdjustSelectToExecuteByCustCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PriceAdjustSelectToExecuteByCustCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PriceAdjustSelectToExecuteByCustCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void PriceAdjustSelectToExecuteCompletedEventHandler(object sender, PriceAdjustSelectToExecuteCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PriceAdjustSelectToExecuteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PriceAdjustSelectToExecuteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void PriceBatchAdjustSelectToExecuteCompletedEventHandler(object sender, PriceBatchAdjustSelectToExecuteCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PriceBatchAdjustSelectToExecuteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PriceBatchAdjustSelectToExecuteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SelectAllRightAddByUserNoCompletedEventHandler(object sender, SelectAllRightAddByUserNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SelectAllRightAddByUserNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectAllRightAddByUserNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SelectGroupRightByGroupIDCompletedEventHandler(object sender, SelectGroupRightByGroupIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SelectGroupRightByGroupIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectGroupRightByGroupIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SelectRightAddByUserNoCompletedEventHandler(object sender, SelectRightAddByUserNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SelectRightAddByUserNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectRightAddByUserNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SelectRightAddByUserNoExCompletedEventHandler(object sender, SelectRightAddByUserNoExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SelectRightAddByUserNoExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectRightAddByUserNoExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SelectRightDataCompletedEventHandler(object sender, SelectRightDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SelectRightDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectRightDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SelectTableDataByID2CompletedEventHandler(object sender, SelectTableDataByID2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class SelectTableDataByID2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectTableDataByID2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SelectTableDataByIDCompletedEventHandler(object sender, SelectTableDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SelectTableDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectTableDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SPromoExNewDataForOfflineCompletedEventHandler(object sender, SPromoExNewDataForOfflineCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SPromoExNewDataForOfflineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SPromoExNewDataForOfflineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SupplyNewDataForOfflineCompletedEventHandler(object sender, SupplyNewDataForOfflineCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SupplyNewDataForOfflineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SupplyNewDataForOfflineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SysGridViewPropertisGetGridViewPropertisCompletedEventHandler(object sender, SysGridViewPropertisGetGridViewPropertisCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SysGridViewPropertisGetGridViewPropertisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SysGridViewPropertisGetGridViewPropertisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SysGridViewPropertisSaveCompletedEventHandler(object sender, SysGridViewPropertisSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SysGridViewPropertisSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal SysGridViewPropertisSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SysManagerCheckExistLoginInfoCompletedEventHandler(object sender, SysManagerCheckExistLoginInfoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SysManagerCheckExistLoginInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SysManagerCheckExistLoginInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SysManagerLoginSysCompletedEventHandler(object sender, SysManagerLoginSysCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SysManagerLoginSysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SysManagerLoginSysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SysManagerLogOutSysCompletedEventHandler(object sender, SysManagerLogOutSysCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SysManagerLogOutSysCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SysManagerLogOutSysCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void SysManagerRefreashLoginInfoCompletedEventHandler(object sender, SysManagerRefreashLoginInfoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class SysManagerRefreashLoginInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SysManagerRefreashLoginInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Com.Agent.RegentCommon {
    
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
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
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
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void WriteLogCompletedEventHandler(object sender, WriteLogCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WriteLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WriteLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Com.Agent.RegentCommon {
    
    /// <remarks/>
    public delegate void WriteLogDataInfoCompletedEventHandler(object sender, WriteLogDataInfoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WriteLogDataInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WriteLogDataInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
