namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
    /// <remarks/>
    public delegate void AgentDeliveryFindCompletedEventHandler(object sender, AgentDeliveryFindCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AgentDeliveryFindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AgentDeliveryFindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
    /// <remarks/>
    public delegate void AgentDeliverySelectAgentDeliveryByIDCompletedEventHandler(object sender, AgentDeliverySelectAgentDeliveryByIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AgentDeliverySelectAgentDeliveryByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AgentDeliverySelectAgentDeliveryByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
    /// <remarks/>
    public delegate void AgentDeliverySelectForShopTinDataCompletedEventHandler(object sender, AgentDeliverySelectForShopTinDataCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AgentDeliverySelectForShopTinDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AgentDeliverySelectForShopTinDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
    /// <remarks/>
    public delegate void ApplyGetCompareByApplyCompletedEventHandler(object sender, ApplyGetCompareByApplyCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ApplyGetCompareByApplyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ApplyGetCompareByApplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
    /// <remarks/>
    public delegate void ApplyOutGetApplyIDCompletedEventHandler(object sender, ApplyOutGetApplyIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ApplyOutGetApplyIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ApplyOutGetApplyIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
    /// <remarks/>
    public delegate void ApplyOutSelectAccountCustomerIDCompletedEventHandler(object sender, ApplyOutSelectAccountCustomerIDCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ApplyOutSelectAccountCustomerIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ApplyOutSelectAccountCustomerIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
    /// <remarks/>
    public delegate void ApplyOutSelectForDelivery3CompletedEventHandler(object sender, ApplyOutSelectForDelivery3CompletedEventArgs e);
    
    /// <remarks/>
    public partial class ApplyOutSelectForDelivery3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ApplyOutSelectForDelivery3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
    /// <remarks/>
    public delegate void ApplyOutSelectForDelivery3ExCompletedEventHandler(object sender, ApplyOutSelectForDelivery3ExCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ApplyOutSelectForDelivery3ExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ApplyOutSelectForDelivery3ExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
    /// <remarks/>
    public delegate void ApplySelectDetailForApplyOutCompletedEventHandler(object sender, ApplySelectDetailForApplyOutCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ApplySelectDetailForApplyOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ApplySelectDetailForApplyOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
    /// <remarks/>
    public delegate void ApplySelectGoodsForApplyOutCompletedEventHandler(object sender, ApplySelectGoodsForApplyOutCompletedEventArgs e);
    
    /// <remarks/>
    public partial class ApplySelectGoodsForApplyOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ApplySelectGoodsForApplyOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
    /// <remarks/>
    public delegate void AssignScalarSaveAssignScalarCompletedEventHandler(object sender, AssignScalarSaveAssignScalarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarSaveAssignScalarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarSaveAssignScalarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
    /// <remarks/>
    public delegate void AssignScalarSaveCustomerAssignScalarCompletedEventHandler(object sender, AssignScalarSaveCustomerAssignScalarCompletedEventArgs e);
    
    /// <remarks/>
    public partial class AssignScalarSaveCustomerAssignScalarCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AssignScalarSaveCustomerAssignScalarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
namespace Torvoza.Vip.Agent.DorvitecWarehouse {
    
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
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
    
}
