namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesDeleteBoxBillCompletedEventHandler(object sender, BoxesDeleteBoxBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesDeleteBoxBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesDeleteBoxBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesDeleteByIDCompletedEventHandler(object sender, BoxesDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesExistBoxNoForBoxBillCompletedEventHandler(object sender, BoxesExistBoxNoForBoxBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesExistBoxNoForBoxBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesExistBoxNoForBoxBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesFindByPageIndexCompletedEventHandler(object sender, BoxesFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesFindCompletedEventHandler(object sender, BoxesFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesFindCountCompletedEventHandler(object sender, BoxesFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesGetDetailCompletedEventHandler(object sender, BoxesGetDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesGetDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesGetDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesGetNewBoxNoCompletedEventHandler(object sender, BoxesGetNewBoxNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesGetNewBoxNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesGetNewBoxNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesGetPrintDataByBatchCompletedEventHandler(object sender, BoxesGetPrintDataByBatchCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesGetPrintDataByBatchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesGetPrintDataByBatchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesGetPrintDataByBatchExCompletedEventHandler(object sender, BoxesGetPrintDataByBatchExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesGetPrintDataByBatchExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesGetPrintDataByBatchExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesGetPrintDataByBatchForVerticalCompletedEventHandler(object sender, BoxesGetPrintDataByBatchForVerticalCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesGetPrintDataByBatchForVerticalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesGetPrintDataByBatchForVerticalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSaveBoxBillCompletedEventHandler(object sender, BoxesSaveBoxBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSaveBoxBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSaveBoxBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSaveBoxesCompletedEventHandler(object sender, BoxesSaveBoxesCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSaveBoxesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSaveBoxesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSaveCompletedEventHandler(object sender, BoxesSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSaveDetailCompletedEventHandler(object sender, BoxesSaveDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSaveDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSaveDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSelectBillCompletedEventHandler(object sender, BoxesSelectBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSelectBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSelectBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSelectBillDataCompletedEventHandler(object sender, BoxesSelectBillDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSelectBillDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSelectBillDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSelectBillExCompletedEventHandler(object sender, BoxesSelectBillExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSelectBillExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSelectBillExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSelectBoxBillCompletedEventHandler(object sender, BoxesSelectBoxBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSelectBoxBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSelectBoxBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSelectBoxDataCompletedEventHandler(object sender, BoxesSelectBoxDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSelectBoxDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSelectBoxDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSelectBoxDataForBoxBillCompletedEventHandler(object sender, BoxesSelectBoxDataForBoxBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSelectBoxDataForBoxBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSelectBoxDataForBoxBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSelectByIDCompletedEventHandler(object sender, BoxesSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSelectByStatusCompletedEventHandler(object sender, BoxesSelectByStatusCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSelectByStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSelectByStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSelectCountCompletedEventHandler(object sender, BoxesSelectCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSelectCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSelectCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSelectDeliveryAdviceCompletedEventHandler(object sender, BoxesSelectDeliveryAdviceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSelectDeliveryAdviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSelectDeliveryAdviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesSelectDeliveryAdviceDataCompletedEventHandler(object sender, BoxesSelectDeliveryAdviceDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesSelectDeliveryAdviceDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesSelectDeliveryAdviceDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesUpdateBoxDeliveryAdviceIDCompletedEventHandler(object sender, BoxesUpdateBoxDeliveryAdviceIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesUpdateBoxDeliveryAdviceIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal BoxesUpdateBoxDeliveryAdviceIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesUpdateBoxFlagCompletedEventHandler(object sender, BoxesUpdateBoxFlagCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesUpdateBoxFlagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesUpdateBoxFlagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesUpdateBoxFlagExCompletedEventHandler(object sender, BoxesUpdateBoxFlagExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesUpdateBoxFlagExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesUpdateBoxFlagExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesUpdateBoxStatusCompletedEventHandler(object sender, BoxesUpdateBoxStatusCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesUpdateBoxStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesUpdateBoxStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void BoxesUpdateBoxStatusExCompletedEventHandler(object sender, BoxesUpdateBoxStatusExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class BoxesUpdateBoxStatusExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BoxesUpdateBoxStatusExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void IsExistsBoxCompletedEventHandler(object sender, IsExistsBoxCompletedEventArgs e);
    
    /// <remarks/>
    public partial class IsExistsBoxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsExistsBoxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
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
namespace Torvoza.Wms.Agent.CyteVel {
    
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
namespace Torvoza.Wms.Agent.CyteVel {
    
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
namespace Torvoza.Wms.Agent.CyteVel {
    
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
namespace Torvoza.Wms.Agent.CyteVel {
    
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
namespace Torvoza.Wms.Agent.CyteVel {
    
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptDeleteByIDCompletedEventHandler(object sender, PreReceiptDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptFindByPageIndexCompletedEventHandler(object sender, PreReceiptFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptFindCompletedEventHandler(object sender, PreReceiptFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptFindCountCompletedEventHandler(object sender, PreReceiptFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptGetDealereturnListCompletedEventHandler(object sender, PreReceiptGetDealereturnListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptGetDealereturnListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptGetDealereturnListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptGetDeliveryListCompletedEventHandler(object sender, PreReceiptGetDeliveryListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptGetDeliveryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptGetDeliveryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptGetMaxBillIDCompletedEventHandler(object sender, PreReceiptGetMaxBillIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptGetMaxBillIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptGetMaxBillIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptGetPreReceiptNotifyListCompletedEventHandler(object sender, PreReceiptGetPreReceiptNotifyListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptGetPreReceiptNotifyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptGetPreReceiptNotifyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptGetPrintDataByIDCompletedEventHandler(object sender, PreReceiptGetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptGetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptGetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptGetQcDetailByPreReceiptCompletedEventHandler(object sender, PreReceiptGetQcDetailByPreReceiptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptGetQcDetailByPreReceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptGetQcDetailByPreReceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptGetQcDetailCompletedEventHandler(object sender, PreReceiptGetQcDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptGetQcDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptGetQcDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptGetQcListByPreReceiptCompletedEventHandler(object sender, PreReceiptGetQcListByPreReceiptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptGetQcListByPreReceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptGetQcListByPreReceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptGetVerifyStrorageDetailByPreReceiptCompletedEventHandler(object sender, PreReceiptGetVerifyStrorageDetailByPreReceiptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptGetVerifyStrorageDetailByPreReceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptGetVerifyStrorageDetailByPreReceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptGetVerifyStrorageDetailCompletedEventHandler(object sender, PreReceiptGetVerifyStrorageDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptGetVerifyStrorageDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptGetVerifyStrorageDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptGetVerifyStrorageListByPreReceiptCompletedEventHandler(object sender, PreReceiptGetVerifyStrorageListByPreReceiptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptGetVerifyStrorageListByPreReceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptGetVerifyStrorageListByPreReceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptNotifyDeleteByIDCompletedEventHandler(object sender, PreReceiptNotifyDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptNotifyDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptNotifyDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptNotifyFindCompletedEventHandler(object sender, PreReceiptNotifyFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptNotifyFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptNotifyFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptNotifySaveCompletedEventHandler(object sender, PreReceiptNotifySaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptNotifySaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptNotifySaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptNotifySelectAllByRightCompletedEventHandler(object sender, PreReceiptNotifySelectAllByRightCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptNotifySelectAllByRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptNotifySelectAllByRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptNotifySelectAllCompletedEventHandler(object sender, PreReceiptNotifySelectAllCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptNotifySelectAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptNotifySelectAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptNotifySelectByIDCompletedEventHandler(object sender, PreReceiptNotifySelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptNotifySelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptNotifySelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptPostCompletedEventHandler(object sender, PreReceiptPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptSaveCompletedEventHandler(object sender, PreReceiptSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptSelectAllByRightCompletedEventHandler(object sender, PreReceiptSelectAllByRightCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptSelectAllByRightCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptSelectAllByRightCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptSelectAllCompletedEventHandler(object sender, PreReceiptSelectAllCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptSelectAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptSelectAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void PreReceiptSelectByIDCompletedEventHandler(object sender, PreReceiptSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class PreReceiptSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PreReceiptSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_BatchShelfDownGetPrintDataByIDCompletedEventHandler(object sender, WMS_BatchShelfDownGetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_BatchShelfDownGetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_BatchShelfDownGetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_BatchShelfUpDeleteByIDCompletedEventHandler(object sender, WMS_BatchShelfUpDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_BatchShelfUpDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_BatchShelfUpDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_BatchShelfUpFindCompletedEventHandler(object sender, WMS_BatchShelfUpFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_BatchShelfUpFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_BatchShelfUpFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_BatchShelfUpGetPrintDataByIDCompletedEventHandler(object sender, WMS_BatchShelfUpGetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_BatchShelfUpGetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_BatchShelfUpGetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_BatchShelfUpPostCompletedEventHandler(object sender, WMS_BatchShelfUpPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_BatchShelfUpPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_BatchShelfUpPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_BatchShelfUpPureceiptSelectByIDCompletedEventHandler(object sender, WMS_BatchShelfUpPureceiptSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_BatchShelfUpPureceiptSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_BatchShelfUpPureceiptSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_BatchShelfUpSaveCompletedEventHandler(object sender, WMS_BatchShelfUpSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_BatchShelfUpSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_BatchShelfUpSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_BatchShelfUpSelectByIDCompletedEventHandler(object sender, WMS_BatchShelfUpSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_BatchShelfUpSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_BatchShelfUpSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_BatchShelfUpSelectPureceipt1CompletedEventHandler(object sender, WMS_BatchShelfUpSelectPureceipt1CompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_BatchShelfUpSelectPureceipt1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_BatchShelfUpSelectPureceipt1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_BatchShelfUpSelectPureceipt2CompletedEventHandler(object sender, WMS_BatchShelfUpSelectPureceipt2CompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_BatchShelfUpSelectPureceipt2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_BatchShelfUpSelectPureceipt2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_BatchShelfUpSelectPureceipt3CompletedEventHandler(object sender, WMS_BatchShelfUpSelectPureceipt3CompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_BatchShelfUpSelectPureceipt3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_BatchShelfUpSelectPureceipt3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_BatchShelfUpUpdateShelfByStockCompletedEventHandler(object sender, WMS_BatchShelfUpUpdateShelfByStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_BatchShelfUpUpdateShelfByStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_BatchShelfUpUpdateShelfByStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_BoxMoveSaveCompletedEventHandler(object sender, WMS_BoxMoveSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_BoxMoveSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WMS_BoxMoveSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_CommonsGetAutoStockQuantityCompletedEventHandler(object sender, WMS_CommonsGetAutoStockQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_CommonsGetAutoStockQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_CommonsGetAutoStockQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_CommonsGetAutoStockQuantitySingleCompletedEventHandler(object sender, WMS_CommonsGetAutoStockQuantitySingleCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_CommonsGetAutoStockQuantitySingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_CommonsGetAutoStockQuantitySingleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceDeleteByIDCompletedEventHandler(object sender, WMS_DeliveryAdviceDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceFindByPageIndexCompletedEventHandler(object sender, WMS_DeliveryAdviceFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceFindCompletedEventHandler(object sender, WMS_DeliveryAdviceFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceFindCountCompletedEventHandler(object sender, WMS_DeliveryAdviceFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceSaveCompletedEventHandler(object sender, WMS_DeliveryAdviceSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceSaveDeliveryCompletedEventHandler(object sender, WMS_DeliveryAdviceSaveDeliveryCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceSaveDeliveryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceSaveDeliveryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceSelectBillCompletedEventHandler(object sender, WMS_DeliveryAdviceSelectBillCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceSelectBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceSelectBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceSelectBillDataCompletedEventHandler(object sender, WMS_DeliveryAdviceSelectBillDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceSelectBillDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceSelectBillDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceSelectBillDetailDataByIDCompletedEventHandler(object sender, WMS_DeliveryAdviceSelectBillDetailDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceSelectBillDetailDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceSelectBillDetailDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceSelectBillDetailDataCompletedEventHandler(object sender, WMS_DeliveryAdviceSelectBillDetailDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceSelectBillDetailDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceSelectBillDetailDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceSelectBoxDetailByIDCompletedEventHandler(object sender, WMS_DeliveryAdviceSelectBoxDetailByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceSelectBoxDetailByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceSelectBoxDetailByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceSelectByIDCompletedEventHandler(object sender, WMS_DeliveryAdviceSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceSelectForDeliveryByIDCompletedEventHandler(object sender, WMS_DeliveryAdviceSelectForDeliveryByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceSelectForDeliveryByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceSelectForDeliveryByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceSelectSortingCompletedEventHandler(object sender, WMS_DeliveryAdviceSelectSortingCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceSelectSortingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceSelectSortingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliveryAdviceSelectSortingDataCompletedEventHandler(object sender, WMS_DeliveryAdviceSelectSortingDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliveryAdviceSelectSortingDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliveryAdviceSelectSortingDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliverySaveCompletedEventHandler(object sender, WMS_DeliverySaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliverySaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliverySaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliverySaveExCompletedEventHandler(object sender, WMS_DeliverySaveExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliverySaveExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliverySaveExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliverySelectBoxDataByIDCompletedEventHandler(object sender, WMS_DeliverySelectBoxDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliverySelectBoxDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliverySelectBoxDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DeliverySelectByIDCompletedEventHandler(object sender, WMS_DeliverySelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DeliverySelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DeliverySelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DictStorageAreasTypeSaveCompletedEventHandler(object sender, WMS_DictStorageAreasTypeSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DictStorageAreasTypeSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WMS_DictStorageAreasTypeSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_DictStorageAreasTypeSelectAllCompletedEventHandler(object sender, WMS_DictStorageAreasTypeSelectAllCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_DictStorageAreasTypeSelectAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_DictStorageAreasTypeSelectAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_GetPrintDataByIDCompletedEventHandler(object sender, WMS_GetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_GetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_GetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PackingPlanDeleteByIDCompletedEventHandler(object sender, WMS_PackingPlanDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PackingPlanDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PackingPlanDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PackingPlanFindByPageIndexCompletedEventHandler(object sender, WMS_PackingPlanFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PackingPlanFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PackingPlanFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PackingPlanFindCompletedEventHandler(object sender, WMS_PackingPlanFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PackingPlanFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PackingPlanFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PackingPlanFindCountCompletedEventHandler(object sender, WMS_PackingPlanFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PackingPlanFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PackingPlanFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PackingPlanGetNewBillNoCompletedEventHandler(object sender, WMS_PackingPlanGetNewBillNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PackingPlanGetNewBillNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PackingPlanGetNewBillNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PackingPlanPostCompletedEventHandler(object sender, WMS_PackingPlanPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PackingPlanPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PackingPlanPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PackingPlanSaveCompletedEventHandler(object sender, WMS_PackingPlanSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PackingPlanSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PackingPlanSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PackingPlanSelectBillDetailByBillListCompletedEventHandler(object sender, WMS_PackingPlanSelectBillDetailByBillListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PackingPlanSelectBillDetailByBillListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PackingPlanSelectBillDetailByBillListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PackingPlanSelectBillListByConditionCompletedEventHandler(object sender, WMS_PackingPlanSelectBillListByConditionCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PackingPlanSelectBillListByConditionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PackingPlanSelectBillListByConditionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PackingPlanSelectByIDCompletedEventHandler(object sender, WMS_PackingPlanSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PackingPlanSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PackingPlanSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PdStockDeleteByIDCompletedEventHandler(object sender, WMS_PdStockDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PdStockDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PdStockDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PdStockFindByPageIndexCompletedEventHandler(object sender, WMS_PdStockFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PdStockFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PdStockFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PdStockFindCompletedEventHandler(object sender, WMS_PdStockFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PdStockFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PdStockFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PdStockFindCountCompletedEventHandler(object sender, WMS_PdStockFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PdStockFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PdStockFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PdStockGetMaxShelfPdStockDateCompletedEventHandler(object sender, WMS_PdStockGetMaxShelfPdStockDateCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PdStockGetMaxShelfPdStockDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PdStockGetMaxShelfPdStockDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PdStockGetPrintDataByIDCompletedEventHandler(object sender, WMS_PdStockGetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PdStockGetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PdStockGetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PdStockPdStockGuideSaveCompletedEventHandler(object sender, WMS_PdStockPdStockGuideSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PdStockPdStockGuideSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WMS_PdStockPdStockGuideSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PdStockPostCompletedEventHandler(object sender, WMS_PdStockPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PdStockPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PdStockPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PdStockSaveCompletedEventHandler(object sender, WMS_PdStockSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PdStockSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PdStockSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PdStockSelectBillListCompletedEventHandler(object sender, WMS_PdStockSelectBillListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PdStockSelectBillListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PdStockSelectBillListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PdStockSelectByIDCompletedEventHandler(object sender, WMS_PdStockSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PdStockSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PdStockSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_PdStockValidatePdStockCompletedEventHandler(object sender, WMS_PdStockValidatePdStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_PdStockValidatePdStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_PdStockValidatePdStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfCanDeleteCompletedEventHandler(object sender, WMS_ShelfCanDeleteCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfCanDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfCanDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceDeleteByIDCompletedEventHandler(object sender, WMS_ShelfDownAdviceDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceFindByPageIndexCompletedEventHandler(object sender, WMS_ShelfDownAdviceFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceFindCompletedEventHandler(object sender, WMS_ShelfDownAdviceFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceFindCountCompletedEventHandler(object sender, WMS_ShelfDownAdviceFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceGetPrintDataByID_TianXiangCompletedEventHandler(object sender, WMS_ShelfDownAdviceGetPrintDataByID_TianXiangCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceGetPrintDataByID_TianXiangCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceGetPrintDataByID_TianXiangCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceGetPrintDataByIDCompletedEventHandler(object sender, WMS_ShelfDownAdviceGetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceGetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceGetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceIsShelfDownCompletedEventHandler(object sender, WMS_ShelfDownAdviceIsShelfDownCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceIsShelfDownCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceIsShelfDownCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdvicePostCompletedEventHandler(object sender, WMS_ShelfDownAdvicePostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdvicePostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdvicePostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceSaveCompletedEventHandler(object sender, WMS_ShelfDownAdviceSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceSelectByIDCompletedEventHandler(object sender, WMS_ShelfDownAdviceSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceSelectDetailByIDCompletedEventHandler(object sender, WMS_ShelfDownAdviceSelectDetailByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceSelectDetailByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceSelectDetailByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceSelectDetailDataByGoodsCompletedEventHandler(object sender, WMS_ShelfDownAdviceSelectDetailDataByGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceSelectDetailDataByGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceSelectDetailDataByGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceSelectDetailDataCompletedEventHandler(object sender, WMS_ShelfDownAdviceSelectDetailDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceSelectDetailDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceSelectDetailDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceTransformDetailDataByBarcodeCompletedEventHandler(object sender, WMS_ShelfDownAdviceTransformDetailDataByBarcodeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceTransformDetailDataByBarcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceTransformDetailDataByBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceTransformDetailDataByBarcodeExCompletedEventHandler(object sender, WMS_ShelfDownAdviceTransformDetailDataByBarcodeExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceTransformDetailDataByBarcodeExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceTransformDetailDataByBarcodeExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceTransformDetailDataByGoodsCompletedEventHandler(object sender, WMS_ShelfDownAdviceTransformDetailDataByGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceTransformDetailDataByGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceTransformDetailDataByGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceTransformDetailDataByGoodsExCompletedEventHandler(object sender, WMS_ShelfDownAdviceTransformDetailDataByGoodsExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceTransformDetailDataByGoodsExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceTransformDetailDataByGoodsExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceTransformDetailDataCompletedEventHandler(object sender, WMS_ShelfDownAdviceTransformDetailDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceTransformDetailDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceTransformDetailDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceTransformDetailDataExCompletedEventHandler(object sender, WMS_ShelfDownAdviceTransformDetailDataExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceTransformDetailDataExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAdviceTransformDetailDataExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAdviceUpdateShelfDownAdviceFlagCompletedEventHandler(object sender, WMS_ShelfDownAdviceUpdateShelfDownAdviceFlagCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAdviceUpdateShelfDownAdviceFlagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WMS_ShelfDownAdviceUpdateShelfDownAdviceFlagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAssignDeleteByIDCompletedEventHandler(object sender, WMS_ShelfDownAssignDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAssignDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAssignDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAssignDownFindCountCompletedEventHandler(object sender, WMS_ShelfDownAssignDownFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAssignDownFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAssignDownFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAssignFindByPageIndexCompletedEventHandler(object sender, WMS_ShelfDownAssignFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAssignFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAssignFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAssignFindCompletedEventHandler(object sender, WMS_ShelfDownAssignFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAssignFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAssignFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAssignFindCountCompletedEventHandler(object sender, WMS_ShelfDownAssignFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAssignFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAssignFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAssignPostCompletedEventHandler(object sender, WMS_ShelfDownAssignPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAssignPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAssignPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAssignSaveCompletedEventHandler(object sender, WMS_ShelfDownAssignSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAssignSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAssignSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAssignSelectByIDCompletedEventHandler(object sender, WMS_ShelfDownAssignSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAssignSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAssignSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAssignSelectShelfDownAdviceDataCompletedEventHandler(object sender, WMS_ShelfDownAssignSelectShelfDownAdviceDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAssignSelectShelfDownAdviceDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAssignSelectShelfDownAdviceDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownAssignSelectShelfDownAdviceListCompletedEventHandler(object sender, WMS_ShelfDownAssignSelectShelfDownAdviceListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownAssignSelectShelfDownAdviceListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownAssignSelectShelfDownAdviceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownDeleteByIDCompletedEventHandler(object sender, WMS_ShelfDownDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownFindByPageIndexCompletedEventHandler(object sender, WMS_ShelfDownFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownFindCompletedEventHandler(object sender, WMS_ShelfDownFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownFindCountCompletedEventHandler(object sender, WMS_ShelfDownFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownGetShelfDownDetailForAdviceCompletedEventHandler(object sender, WMS_ShelfDownGetShelfDownDetailForAdviceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownGetShelfDownDetailForAdviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownGetShelfDownDetailForAdviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownGetShelfDownQuantityCompletedEventHandler(object sender, WMS_ShelfDownGetShelfDownQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownGetShelfDownQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownGetShelfDownQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownGetShelfDownQuantitySingleCompletedEventHandler(object sender, WMS_ShelfDownGetShelfDownQuantitySingleCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownGetShelfDownQuantitySingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownGetShelfDownQuantitySingleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownGetShelfUsableStockCompletedEventHandler(object sender, WMS_ShelfDownGetShelfUsableStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownGetShelfUsableStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownGetShelfUsableStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownPostCompletedEventHandler(object sender, WMS_ShelfDownPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownSaveCompletedEventHandler(object sender, WMS_ShelfDownSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownSelectByIDCompletedEventHandler(object sender, WMS_ShelfDownSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownSelectShelfDownAdviceDataCompletedEventHandler(object sender, WMS_ShelfDownSelectShelfDownAdviceDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownSelectShelfDownAdviceDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownSelectShelfDownAdviceDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfDownSelectShelfDownAdviceListCompletedEventHandler(object sender, WMS_ShelfDownSelectShelfDownAdviceListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfDownSelectShelfDownAdviceListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfDownSelectShelfDownAdviceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfFindByPageIndexCompletedEventHandler(object sender, WMS_ShelfFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfFindCompletedEventHandler(object sender, WMS_ShelfFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfFindCountCompletedEventHandler(object sender, WMS_ShelfFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfGetShelfStockByIDCompletedEventHandler(object sender, WMS_ShelfGetShelfStockByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfGetShelfStockByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfGetShelfStockByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfGetShelfStockByNoCompletedEventHandler(object sender, WMS_ShelfGetShelfStockByNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfGetShelfStockByNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfGetShelfStockByNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfSearchDataCompletedEventHandler(object sender, WMS_ShelfSearchDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfSearchDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfSearchDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfSelectBatchByCodeCompletedEventHandler(object sender, WMS_ShelfSelectBatchByCodeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfSelectBatchByCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfSelectBatchByCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfSelectByCodeCompletedEventHandler(object sender, WMS_ShelfSelectByCodeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfSelectByCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfSelectByCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfSelectByIDCompletedEventHandler(object sender, WMS_ShelfSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfSelectByNoCompletedEventHandler(object sender, WMS_ShelfSelectByNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfSelectByNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfSelectByNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfSelectDataByGoodsDetailCompletedEventHandler(object sender, WMS_ShelfSelectDataByGoodsDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfSelectDataByGoodsDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfSelectDataByGoodsDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfStockGetShelfUsableStockCompletedEventHandler(object sender, WMS_ShelfStockGetShelfUsableStockCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfStockGetShelfUsableStockCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfStockGetShelfUsableStockCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfStockSelectByIDCompletedEventHandler(object sender, WMS_ShelfStockSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfStockSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfStockSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfStockSelectCompletedEventHandler(object sender, WMS_ShelfStockSelectCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfStockSelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfStockSelectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceDeleteByIDCompletedEventHandler(object sender, WMS_ShelfUpAdviceDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceFindByPageIndexCompletedEventHandler(object sender, WMS_ShelfUpAdviceFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceFindCompletedEventHandler(object sender, WMS_ShelfUpAdviceFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceFindCountCompletedEventHandler(object sender, WMS_ShelfUpAdviceFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceGetPrintDataByID_TianXiangCompletedEventHandler(object sender, WMS_ShelfUpAdviceGetPrintDataByID_TianXiangCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceGetPrintDataByID_TianXiangCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceGetPrintDataByID_TianXiangCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceGetPrintDataByIDCompletedEventHandler(object sender, WMS_ShelfUpAdviceGetPrintDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceGetPrintDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceGetPrintDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceGetShelfStockByIDCompletedEventHandler(object sender, WMS_ShelfUpAdviceGetShelfStockByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceGetShelfStockByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceGetShelfStockByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceGetShelfStockByNoCompletedEventHandler(object sender, WMS_ShelfUpAdviceGetShelfStockByNoCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceGetShelfStockByNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceGetShelfStockByNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceIsShelfUpCompletedEventHandler(object sender, WMS_ShelfUpAdviceIsShelfUpCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceIsShelfUpCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceIsShelfUpCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdvicePostCompletedEventHandler(object sender, WMS_ShelfUpAdvicePostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdvicePostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdvicePostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceSaveCompletedEventHandler(object sender, WMS_ShelfUpAdviceSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceSelectBillDataByIDCompletedEventHandler(object sender, WMS_ShelfUpAdviceSelectBillDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceSelectBillDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceSelectBillDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceSelectBillDetailDataByIDCompletedEventHandler(object sender, WMS_ShelfUpAdviceSelectBillDetailDataByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceSelectBillDetailDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceSelectBillDetailDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceSelectDetailByIDCompletedEventHandler(object sender, WMS_ShelfUpAdviceSelectDetailByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceSelectDetailByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceSelectDetailByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceSelectDetailCompletedEventHandler(object sender, WMS_ShelfUpAdviceSelectDetailCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceSelectDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceSelectDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceSelectDetailDataByGoodsCompletedEventHandler(object sender, WMS_ShelfUpAdviceSelectDetailDataByGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceSelectDetailDataByGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceSelectDetailDataByGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceSelectDetailDataCompletedEventHandler(object sender, WMS_ShelfUpAdviceSelectDetailDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceSelectDetailDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceSelectDetailDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceSelectDetailDataExCompletedEventHandler(object sender, WMS_ShelfUpAdviceSelectDetailDataExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceSelectDetailDataExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceSelectDetailDataExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceSelectPuReceiptCompletedEventHandler(object sender, WMS_ShelfUpAdviceSelectPuReceiptCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceSelectPuReceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceSelectPuReceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceTransformDetailDataByBarcodeCompletedEventHandler(object sender, WMS_ShelfUpAdviceTransformDetailDataByBarcodeCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceTransformDetailDataByBarcodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceTransformDetailDataByBarcodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceTransformDetailDataByGoodsCompletedEventHandler(object sender, WMS_ShelfUpAdviceTransformDetailDataByGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceTransformDetailDataByGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceTransformDetailDataByGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceTransformDetailDataCompletedEventHandler(object sender, WMS_ShelfUpAdviceTransformDetailDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceTransformDetailDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAdviceTransformDetailDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAdviceUpdateShelfUpAdviceFlagCompletedEventHandler(object sender, WMS_ShelfUpAdviceUpdateShelfUpAdviceFlagCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAdviceUpdateShelfUpAdviceFlagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WMS_ShelfUpAdviceUpdateShelfUpAdviceFlagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAssignDeleteByIDCompletedEventHandler(object sender, WMS_ShelfUpAssignDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAssignDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAssignDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAssignFindByPageIndexCompletedEventHandler(object sender, WMS_ShelfUpAssignFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAssignFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAssignFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAssignFindCompletedEventHandler(object sender, WMS_ShelfUpAssignFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAssignFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAssignFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAssignFindCountCompletedEventHandler(object sender, WMS_ShelfUpAssignFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAssignFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAssignFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAssignPostCompletedEventHandler(object sender, WMS_ShelfUpAssignPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAssignPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAssignPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAssignSaveCompletedEventHandler(object sender, WMS_ShelfUpAssignSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAssignSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAssignSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAssignSelectByIDCompletedEventHandler(object sender, WMS_ShelfUpAssignSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAssignSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAssignSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAssignSelectShelfUpAdviceDataCompletedEventHandler(object sender, WMS_ShelfUpAssignSelectShelfUpAdviceDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAssignSelectShelfUpAdviceDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAssignSelectShelfUpAdviceDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpAssignSelectShelfUpAdviceListCompletedEventHandler(object sender, WMS_ShelfUpAssignSelectShelfUpAdviceListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpAssignSelectShelfUpAdviceListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpAssignSelectShelfUpAdviceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpDeleteByIDCompletedEventHandler(object sender, WMS_ShelfUpDeleteByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpDeleteByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpDeleteByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpFindByPageIndexCompletedEventHandler(object sender, WMS_ShelfUpFindByPageIndexCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpFindByPageIndexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpFindByPageIndexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpFindCompletedEventHandler(object sender, WMS_ShelfUpFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpFindCountCompletedEventHandler(object sender, WMS_ShelfUpFindCountCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpFindCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpFindCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpGetShelfUpDetailForAdviceCompletedEventHandler(object sender, WMS_ShelfUpGetShelfUpDetailForAdviceCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpGetShelfUpDetailForAdviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpGetShelfUpDetailForAdviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpGetShelfUpQuantityCompletedEventHandler(object sender, WMS_ShelfUpGetShelfUpQuantityCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpGetShelfUpQuantityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpGetShelfUpQuantityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpGetShelfUpQuantitySingleCompletedEventHandler(object sender, WMS_ShelfUpGetShelfUpQuantitySingleCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpGetShelfUpQuantitySingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpGetShelfUpQuantitySingleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpPostCompletedEventHandler(object sender, WMS_ShelfUpPostCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpPostCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpPostCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpSaveCompletedEventHandler(object sender, WMS_ShelfUpSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpSelectByIDCompletedEventHandler(object sender, WMS_ShelfUpSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpSelectByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpSelectByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpSelectShelfUpAdviceDataCompletedEventHandler(object sender, WMS_ShelfUpSelectShelfUpAdviceDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpSelectShelfUpAdviceDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpSelectShelfUpAdviceDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpSelectShelfUpAdviceListCompletedEventHandler(object sender, WMS_ShelfUpSelectShelfUpAdviceListCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpSelectShelfUpAdviceListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpSelectShelfUpAdviceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_ShelfUpValidateGoodsCompletedEventHandler(object sender, WMS_ShelfUpValidateGoodsCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_ShelfUpValidateGoodsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_ShelfUpValidateGoodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_StorageAreasCheckRepeatGoodsStorageAreasCompletedEventHandler(object sender, WMS_StorageAreasCheckRepeatGoodsStorageAreasCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_StorageAreasCheckRepeatGoodsStorageAreasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_StorageAreasCheckRepeatGoodsStorageAreasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_StorageAreasCheckRepeatGoodsStorageAreasDescriptionCompletedEventHandler(object sender, WMS_StorageAreasCheckRepeatGoodsStorageAreasDescriptionCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_StorageAreasCheckRepeatGoodsStorageAreasDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_StorageAreasCheckRepeatGoodsStorageAreasDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_StorageAreasCheckRepeatShelfCompletedEventHandler(object sender, WMS_StorageAreasCheckRepeatShelfCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_StorageAreasCheckRepeatShelfCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_StorageAreasCheckRepeatShelfCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_StorageAreasDeleteGoodsStorageAreasByIDCompletedEventHandler(object sender, WMS_StorageAreasDeleteGoodsStorageAreasByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_StorageAreasDeleteGoodsStorageAreasByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_StorageAreasDeleteGoodsStorageAreasByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_StorageAreasDeleteGoodsStorageAreasDescriptionByIDCompletedEventHandler(object sender, WMS_StorageAreasDeleteGoodsStorageAreasDescriptionByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_StorageAreasDeleteGoodsStorageAreasDescriptionByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_StorageAreasDeleteGoodsStorageAreasDescriptionByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_StorageAreasDeleteShelfByIDCompletedEventHandler(object sender, WMS_StorageAreasDeleteShelfByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_StorageAreasDeleteShelfByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_StorageAreasDeleteShelfByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_StorageAreasImportGoodsStorageAreasDescriptionCompletedEventHandler(object sender, WMS_StorageAreasImportGoodsStorageAreasDescriptionCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_StorageAreasImportGoodsStorageAreasDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WMS_StorageAreasImportGoodsStorageAreasDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_StorageAreasImportShelfCompletedEventHandler(object sender, WMS_StorageAreasImportShelfCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_StorageAreasImportShelfCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WMS_StorageAreasImportShelfCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_StorageAreasImportStorageAreasCompletedEventHandler(object sender, WMS_StorageAreasImportStorageAreasCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_StorageAreasImportStorageAreasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WMS_StorageAreasImportStorageAreasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_StorageAreasSaveCompletedEventHandler(object sender, WMS_StorageAreasSaveCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_StorageAreasSaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal WMS_StorageAreasSaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_StorageAreasSelectDataCompletedEventHandler(object sender, WMS_StorageAreasSelectDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_StorageAreasSelectDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_StorageAreasSelectDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_StorageAreasSelectShelfCompletedEventHandler(object sender, WMS_StorageAreasSelectShelfCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_StorageAreasSelectShelfCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_StorageAreasSelectShelfCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_StorageAreasSelectStorageAreasCompletedEventHandler(object sender, WMS_StorageAreasSelectStorageAreasCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_StorageAreasSelectStorageAreasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_StorageAreasSelectStorageAreasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Wms.Agent.CyteVel {
    
    /// <remarks/>
    public delegate void WMS_StorageAreasSelectStorageAreasDescriptionCompletedEventHandler(object sender, WMS_StorageAreasSelectStorageAreasDescriptionCompletedEventArgs e);
    
    /// <remarks/>
    public partial class WMS_StorageAreasSelectStorageAreasDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WMS_StorageAreasSelectStorageAreasDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
}
