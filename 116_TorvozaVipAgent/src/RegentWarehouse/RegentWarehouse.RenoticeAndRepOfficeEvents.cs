namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private RenoticeSelectForDealereturnEx2CompletedEventHandler RenoticeSelectForDealereturnEx2CompletedEvent;
        
        private RenoticeSelectForPureceiptCompletedEventHandler RenoticeSelectForPureceiptCompletedEvent;
        
        private RenoticeSelectGoodsForDealereturnCompletedEventHandler RenoticeSelectGoodsForDealereturnCompletedEvent;
        
        private RenoticeSelectDetailForDealereturnCompletedEventHandler RenoticeSelectDetailForDealereturnCompletedEvent;
        
        private RenoticeGetRenoticeOweGoodsDataCompletedEventHandler RenoticeGetRenoticeOweGoodsDataCompletedEvent;
        
        private RenoticeGetRenoticeOweDetailDataCompletedEventHandler RenoticeGetRenoticeOweDetailDataCompletedEvent;
        
        private RenoticeGetPuReturnAndRenoticeDifferenceCompletedEventHandler RenoticeGetPuReturnAndRenoticeDifferenceCompletedEvent;
        
        private RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEventHandler RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEvent;
        
        private RenoticeGetWareOutDataCompletedEventHandler RenoticeGetWareOutDataCompletedEvent;
        
        private RepOfficeSelectAllCompletedEventHandler RepOfficeSelectAllCompletedEvent;
        
        private RepOfficeSelectAllByRightCompletedEventHandler RepOfficeSelectAllByRightCompletedEvent;
        
        private RepOfficeSelectByIDCompletedEventHandler RepOfficeSelectByIDCompletedEvent;
        
        private RepOfficeExistsByIDCompletedEventHandler RepOfficeExistsByIDCompletedEvent;
        
        private RepOfficeDeleteByIDCompletedEventHandler RepOfficeDeleteByIDCompletedEvent;
        
        private RepOfficeSaveCompletedEventHandler RepOfficeSaveCompletedEvent;
        
        private RepOfficeFindCompletedEventHandler RepOfficeFindCompletedEvent;
        
        private RepOfficeFindExCompletedEventHandler RepOfficeFindExCompletedEvent;
        
        private GetCustomerRetailPaymentCompletedEventHandler GetCustomerRetailPaymentCompletedEvent;
        
        private ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEvent;
        
        private ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEvent;
        
        private ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEvent;
        
        private ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEvent;
        
        /// <remarks/>
        public event RenoticeSelectForDealereturnEx2CompletedEventHandler RenoticeSelectForDealereturnEx2Completed {
            add {
                this.RenoticeSelectForDealereturnEx2CompletedEvent = ((RenoticeSelectForDealereturnEx2CompletedEventHandler)(System.Delegate.Combine(this.RenoticeSelectForDealereturnEx2CompletedEvent, value)));
            }
            remove {
                this.RenoticeSelectForDealereturnEx2CompletedEvent = ((RenoticeSelectForDealereturnEx2CompletedEventHandler)(System.Delegate.Remove(this.RenoticeSelectForDealereturnEx2CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RenoticeSelectForPureceiptCompletedEventHandler RenoticeSelectForPureceiptCompleted {
            add {
                this.RenoticeSelectForPureceiptCompletedEvent = ((RenoticeSelectForPureceiptCompletedEventHandler)(System.Delegate.Combine(this.RenoticeSelectForPureceiptCompletedEvent, value)));
            }
            remove {
                this.RenoticeSelectForPureceiptCompletedEvent = ((RenoticeSelectForPureceiptCompletedEventHandler)(System.Delegate.Remove(this.RenoticeSelectForPureceiptCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RenoticeSelectGoodsForDealereturnCompletedEventHandler RenoticeSelectGoodsForDealereturnCompleted {
            add {
                this.RenoticeSelectGoodsForDealereturnCompletedEvent = ((RenoticeSelectGoodsForDealereturnCompletedEventHandler)(System.Delegate.Combine(this.RenoticeSelectGoodsForDealereturnCompletedEvent, value)));
            }
            remove {
                this.RenoticeSelectGoodsForDealereturnCompletedEvent = ((RenoticeSelectGoodsForDealereturnCompletedEventHandler)(System.Delegate.Remove(this.RenoticeSelectGoodsForDealereturnCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RenoticeSelectDetailForDealereturnCompletedEventHandler RenoticeSelectDetailForDealereturnCompleted {
            add {
                this.RenoticeSelectDetailForDealereturnCompletedEvent = ((RenoticeSelectDetailForDealereturnCompletedEventHandler)(System.Delegate.Combine(this.RenoticeSelectDetailForDealereturnCompletedEvent, value)));
            }
            remove {
                this.RenoticeSelectDetailForDealereturnCompletedEvent = ((RenoticeSelectDetailForDealereturnCompletedEventHandler)(System.Delegate.Remove(this.RenoticeSelectDetailForDealereturnCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RenoticeGetRenoticeOweGoodsDataCompletedEventHandler RenoticeGetRenoticeOweGoodsDataCompleted {
            add {
                this.RenoticeGetRenoticeOweGoodsDataCompletedEvent = ((RenoticeGetRenoticeOweGoodsDataCompletedEventHandler)(System.Delegate.Combine(this.RenoticeGetRenoticeOweGoodsDataCompletedEvent, value)));
            }
            remove {
                this.RenoticeGetRenoticeOweGoodsDataCompletedEvent = ((RenoticeGetRenoticeOweGoodsDataCompletedEventHandler)(System.Delegate.Remove(this.RenoticeGetRenoticeOweGoodsDataCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RenoticeGetRenoticeOweDetailDataCompletedEventHandler RenoticeGetRenoticeOweDetailDataCompleted {
            add {
                this.RenoticeGetRenoticeOweDetailDataCompletedEvent = ((RenoticeGetRenoticeOweDetailDataCompletedEventHandler)(System.Delegate.Combine(this.RenoticeGetRenoticeOweDetailDataCompletedEvent, value)));
            }
            remove {
                this.RenoticeGetRenoticeOweDetailDataCompletedEvent = ((RenoticeGetRenoticeOweDetailDataCompletedEventHandler)(System.Delegate.Remove(this.RenoticeGetRenoticeOweDetailDataCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RenoticeGetPuReturnAndRenoticeDifferenceCompletedEventHandler RenoticeGetPuReturnAndRenoticeDifferenceCompleted {
            add {
                this.RenoticeGetPuReturnAndRenoticeDifferenceCompletedEvent = ((RenoticeGetPuReturnAndRenoticeDifferenceCompletedEventHandler)(System.Delegate.Combine(this.RenoticeGetPuReturnAndRenoticeDifferenceCompletedEvent, value)));
            }
            remove {
                this.RenoticeGetPuReturnAndRenoticeDifferenceCompletedEvent = ((RenoticeGetPuReturnAndRenoticeDifferenceCompletedEventHandler)(System.Delegate.Remove(this.RenoticeGetPuReturnAndRenoticeDifferenceCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEventHandler RenoticeGetPuReturnAndRenoticeDifferenceExCompleted {
            add {
                this.RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEvent = ((RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEventHandler)(System.Delegate.Combine(this.RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEvent, value)));
            }
            remove {
                this.RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEvent = ((RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEventHandler)(System.Delegate.Remove(this.RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RenoticeGetWareOutDataCompletedEventHandler RenoticeGetWareOutDataCompleted {
            add {
                this.RenoticeGetWareOutDataCompletedEvent = ((RenoticeGetWareOutDataCompletedEventHandler)(System.Delegate.Combine(this.RenoticeGetWareOutDataCompletedEvent, value)));
            }
            remove {
                this.RenoticeGetWareOutDataCompletedEvent = ((RenoticeGetWareOutDataCompletedEventHandler)(System.Delegate.Remove(this.RenoticeGetWareOutDataCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RepOfficeSelectAllCompletedEventHandler RepOfficeSelectAllCompleted {
            add {
                this.RepOfficeSelectAllCompletedEvent = ((RepOfficeSelectAllCompletedEventHandler)(System.Delegate.Combine(this.RepOfficeSelectAllCompletedEvent, value)));
            }
            remove {
                this.RepOfficeSelectAllCompletedEvent = ((RepOfficeSelectAllCompletedEventHandler)(System.Delegate.Remove(this.RepOfficeSelectAllCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RepOfficeSelectAllByRightCompletedEventHandler RepOfficeSelectAllByRightCompleted {
            add {
                this.RepOfficeSelectAllByRightCompletedEvent = ((RepOfficeSelectAllByRightCompletedEventHandler)(System.Delegate.Combine(this.RepOfficeSelectAllByRightCompletedEvent, value)));
            }
            remove {
                this.RepOfficeSelectAllByRightCompletedEvent = ((RepOfficeSelectAllByRightCompletedEventHandler)(System.Delegate.Remove(this.RepOfficeSelectAllByRightCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RepOfficeSelectByIDCompletedEventHandler RepOfficeSelectByIDCompleted {
            add {
                this.RepOfficeSelectByIDCompletedEvent = ((RepOfficeSelectByIDCompletedEventHandler)(System.Delegate.Combine(this.RepOfficeSelectByIDCompletedEvent, value)));
            }
            remove {
                this.RepOfficeSelectByIDCompletedEvent = ((RepOfficeSelectByIDCompletedEventHandler)(System.Delegate.Remove(this.RepOfficeSelectByIDCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RepOfficeExistsByIDCompletedEventHandler RepOfficeExistsByIDCompleted {
            add {
                this.RepOfficeExistsByIDCompletedEvent = ((RepOfficeExistsByIDCompletedEventHandler)(System.Delegate.Combine(this.RepOfficeExistsByIDCompletedEvent, value)));
            }
            remove {
                this.RepOfficeExistsByIDCompletedEvent = ((RepOfficeExistsByIDCompletedEventHandler)(System.Delegate.Remove(this.RepOfficeExistsByIDCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RepOfficeDeleteByIDCompletedEventHandler RepOfficeDeleteByIDCompleted {
            add {
                this.RepOfficeDeleteByIDCompletedEvent = ((RepOfficeDeleteByIDCompletedEventHandler)(System.Delegate.Combine(this.RepOfficeDeleteByIDCompletedEvent, value)));
            }
            remove {
                this.RepOfficeDeleteByIDCompletedEvent = ((RepOfficeDeleteByIDCompletedEventHandler)(System.Delegate.Remove(this.RepOfficeDeleteByIDCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RepOfficeSaveCompletedEventHandler RepOfficeSaveCompleted {
            add {
                this.RepOfficeSaveCompletedEvent = ((RepOfficeSaveCompletedEventHandler)(System.Delegate.Combine(this.RepOfficeSaveCompletedEvent, value)));
            }
            remove {
                this.RepOfficeSaveCompletedEvent = ((RepOfficeSaveCompletedEventHandler)(System.Delegate.Remove(this.RepOfficeSaveCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RepOfficeFindCompletedEventHandler RepOfficeFindCompleted {
            add {
                this.RepOfficeFindCompletedEvent = ((RepOfficeFindCompletedEventHandler)(System.Delegate.Combine(this.RepOfficeFindCompletedEvent, value)));
            }
            remove {
                this.RepOfficeFindCompletedEvent = ((RepOfficeFindCompletedEventHandler)(System.Delegate.Remove(this.RepOfficeFindCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event RepOfficeFindExCompletedEventHandler RepOfficeFindExCompleted {
            add {
                this.RepOfficeFindExCompletedEvent = ((RepOfficeFindExCompletedEventHandler)(System.Delegate.Combine(this.RepOfficeFindExCompletedEvent, value)));
            }
            remove {
                this.RepOfficeFindExCompletedEvent = ((RepOfficeFindExCompletedEventHandler)(System.Delegate.Remove(this.RepOfficeFindExCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetCustomerRetailPaymentCompletedEventHandler GetCustomerRetailPaymentCompleted {
            add {
                this.GetCustomerRetailPaymentCompletedEvent = ((GetCustomerRetailPaymentCompletedEventHandler)(System.Delegate.Combine(this.GetCustomerRetailPaymentCompletedEvent, value)));
            }
            remove {
                this.GetCustomerRetailPaymentCompletedEvent = ((GetCustomerRetailPaymentCompletedEventHandler)(System.Delegate.Remove(this.GetCustomerRetailPaymentCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompleted {
            add {
                this.ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEvent = ((ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEventHandler)(System.Delegate.Combine(this.ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEvent, value)));
            }
            remove {
                this.ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEvent = ((ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEventHandler)(System.Delegate.Remove(this.ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompleted {
            add {
                this.ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEvent = ((ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEventHandler)(System.Delegate.Combine(this.ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEvent, value)));
            }
            remove {
                this.ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEvent = ((ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEventHandler)(System.Delegate.Remove(this.ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompleted {
            add {
                this.ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEvent = ((ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEventHandler)(System.Delegate.Combine(this.ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEvent, value)));
            }
            remove {
                this.ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEvent = ((ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEventHandler)(System.Delegate.Remove(this.ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompleted {
            add {
                this.ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEvent = ((ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEventHandler)(System.Delegate.Combine(this.ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEvent, value)));
            }
            remove {
                this.ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEvent = ((ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEventHandler)(System.Delegate.Remove(this.ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEvent, value)));
            }
        }
    }
}
