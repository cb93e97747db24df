namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private PreReceiptNotifySelectAllByRightCompletedEventHandler PreReceiptNotifySelectAllByRightCompletedEvent;

        private PreReceiptNotifyDeleteByIDCompletedEventHandler PreReceiptNotifyDeleteByIDCompletedEvent;

        private PreReceiptNotifySaveCompletedEventHandler PreReceiptNotifySaveCompletedEvent;

        private PreReceiptNotifyFindCompletedEventHandler PreReceiptNotifyFindCompletedEvent;

        private PreReceiptNotifyPostCompletedEventHandler PreReceiptNotifyPostCompletedEvent;

        private PreReceiptNotifyGetPrintDataByIDCompletedEventHandler PreReceiptNotifyGetPrintDataByIDCompletedEvent;

        private PreReceiptNotifyGetMaxBillIDCompletedEventHandler PreReceiptNotifyGetMaxBillIDCompletedEvent;

        private PreReceiptNotifyGetPurchaseListCompletedEventHandler PreReceiptNotifyGetPurchaseListCompletedEvent;

        private PreReceiptNotifySelectPurchaseGoodsCompletedEventHandler PreReceiptNotifySelectPurchaseGoodsCompletedEvent;

        private PreReceiptNotifySelectPurchaseGoodsDetailCompletedEventHandler PreReceiptNotifySelectPurchaseGoodsDetailCompletedEvent;

        private PriceGetPriceByRetailCompletedEventHandler PriceGetPriceByRetailCompletedEvent;

        private PriceGetPriceByRetailBySingleCompletedEventHandler PriceGetPriceByRetailBySingleCompletedEvent;

        private GetDealeReturnBalancePriceCompletedEventHandler GetDealeReturnBalancePriceCompletedEvent;

        private GetDealeReturnBalancePriceByGoodsCompletedEventHandler GetDealeReturnBalancePriceByGoodsCompletedEvent;

        private GetCompanyCostPriceCompletedEventHandler GetCompanyCostPriceCompletedEvent;

        private GetCompanyCostPriceExCompletedEventHandler GetCompanyCostPriceExCompletedEvent;

        private GetLastWareReceivePriceByCompanyCompletedEventHandler GetLastWareReceivePriceByCompanyCompletedEvent;

        private GetLastWareReceivePriceByCompanyExCompletedEventHandler GetLastWareReceivePriceByCompanyExCompletedEvent;

        private PriceGetBalancePriceByRetailCompletedEventHandler PriceGetBalancePriceByRetailCompletedEvent;

        private PriceGetPriceByBatchCompletedEventHandler PriceGetPriceByBatchCompletedEvent;

        private PriceGetPriceByBatchExCompletedEventHandler PriceGetPriceByBatchExCompletedEvent;

        private PriceGetPriceForShopMoveCompletedEventHandler PriceGetPriceForShopMoveCompletedEvent;

        private PriceGetLastWareReceivePriceCompletedEventHandler PriceGetLastWareReceivePriceCompletedEvent;
        
        /// <remarks/>
        public event PreReceiptNotifySelectAllByRightCompletedEventHandler PreReceiptNotifySelectAllByRightCompleted {
            add {
                this.PreReceiptNotifySelectAllByRightCompletedEvent = ((PreReceiptNotifySelectAllByRightCompletedEventHandler)(System.Delegate.Combine(this.PreReceiptNotifySelectAllByRightCompletedEvent, value)));
            }
            remove {
                this.PreReceiptNotifySelectAllByRightCompletedEvent = ((PreReceiptNotifySelectAllByRightCompletedEventHandler)(System.Delegate.Remove(this.PreReceiptNotifySelectAllByRightCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PreReceiptNotifyDeleteByIDCompletedEventHandler PreReceiptNotifyDeleteByIDCompleted {
            add {
                this.PreReceiptNotifyDeleteByIDCompletedEvent = ((PreReceiptNotifyDeleteByIDCompletedEventHandler)(System.Delegate.Combine(this.PreReceiptNotifyDeleteByIDCompletedEvent, value)));
            }
            remove {
                this.PreReceiptNotifyDeleteByIDCompletedEvent = ((PreReceiptNotifyDeleteByIDCompletedEventHandler)(System.Delegate.Remove(this.PreReceiptNotifyDeleteByIDCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PreReceiptNotifySaveCompletedEventHandler PreReceiptNotifySaveCompleted {
            add {
                this.PreReceiptNotifySaveCompletedEvent = ((PreReceiptNotifySaveCompletedEventHandler)(System.Delegate.Combine(this.PreReceiptNotifySaveCompletedEvent, value)));
            }
            remove {
                this.PreReceiptNotifySaveCompletedEvent = ((PreReceiptNotifySaveCompletedEventHandler)(System.Delegate.Remove(this.PreReceiptNotifySaveCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PreReceiptNotifyFindCompletedEventHandler PreReceiptNotifyFindCompleted {
            add {
                this.PreReceiptNotifyFindCompletedEvent = ((PreReceiptNotifyFindCompletedEventHandler)(System.Delegate.Combine(this.PreReceiptNotifyFindCompletedEvent, value)));
            }
            remove {
                this.PreReceiptNotifyFindCompletedEvent = ((PreReceiptNotifyFindCompletedEventHandler)(System.Delegate.Remove(this.PreReceiptNotifyFindCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PreReceiptNotifyPostCompletedEventHandler PreReceiptNotifyPostCompleted {
            add {
                this.PreReceiptNotifyPostCompletedEvent = ((PreReceiptNotifyPostCompletedEventHandler)(System.Delegate.Combine(this.PreReceiptNotifyPostCompletedEvent, value)));
            }
            remove {
                this.PreReceiptNotifyPostCompletedEvent = ((PreReceiptNotifyPostCompletedEventHandler)(System.Delegate.Remove(this.PreReceiptNotifyPostCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PreReceiptNotifyGetPrintDataByIDCompletedEventHandler PreReceiptNotifyGetPrintDataByIDCompleted {
            add {
                this.PreReceiptNotifyGetPrintDataByIDCompletedEvent = ((PreReceiptNotifyGetPrintDataByIDCompletedEventHandler)(System.Delegate.Combine(this.PreReceiptNotifyGetPrintDataByIDCompletedEvent, value)));
            }
            remove {
                this.PreReceiptNotifyGetPrintDataByIDCompletedEvent = ((PreReceiptNotifyGetPrintDataByIDCompletedEventHandler)(System.Delegate.Remove(this.PreReceiptNotifyGetPrintDataByIDCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PreReceiptNotifyGetMaxBillIDCompletedEventHandler PreReceiptNotifyGetMaxBillIDCompleted {
            add {
                this.PreReceiptNotifyGetMaxBillIDCompletedEvent = ((PreReceiptNotifyGetMaxBillIDCompletedEventHandler)(System.Delegate.Combine(this.PreReceiptNotifyGetMaxBillIDCompletedEvent, value)));
            }
            remove {
                this.PreReceiptNotifyGetMaxBillIDCompletedEvent = ((PreReceiptNotifyGetMaxBillIDCompletedEventHandler)(System.Delegate.Remove(this.PreReceiptNotifyGetMaxBillIDCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PreReceiptNotifyGetPurchaseListCompletedEventHandler PreReceiptNotifyGetPurchaseListCompleted {
            add {
                this.PreReceiptNotifyGetPurchaseListCompletedEvent = ((PreReceiptNotifyGetPurchaseListCompletedEventHandler)(System.Delegate.Combine(this.PreReceiptNotifyGetPurchaseListCompletedEvent, value)));
            }
            remove {
                this.PreReceiptNotifyGetPurchaseListCompletedEvent = ((PreReceiptNotifyGetPurchaseListCompletedEventHandler)(System.Delegate.Remove(this.PreReceiptNotifyGetPurchaseListCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PreReceiptNotifySelectPurchaseGoodsCompletedEventHandler PreReceiptNotifySelectPurchaseGoodsCompleted {
            add {
                this.PreReceiptNotifySelectPurchaseGoodsCompletedEvent = ((PreReceiptNotifySelectPurchaseGoodsCompletedEventHandler)(System.Delegate.Combine(this.PreReceiptNotifySelectPurchaseGoodsCompletedEvent, value)));
            }
            remove {
                this.PreReceiptNotifySelectPurchaseGoodsCompletedEvent = ((PreReceiptNotifySelectPurchaseGoodsCompletedEventHandler)(System.Delegate.Remove(this.PreReceiptNotifySelectPurchaseGoodsCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PreReceiptNotifySelectPurchaseGoodsDetailCompletedEventHandler PreReceiptNotifySelectPurchaseGoodsDetailCompleted {
            add {
                this.PreReceiptNotifySelectPurchaseGoodsDetailCompletedEvent = ((PreReceiptNotifySelectPurchaseGoodsDetailCompletedEventHandler)(System.Delegate.Combine(this.PreReceiptNotifySelectPurchaseGoodsDetailCompletedEvent, value)));
            }
            remove {
                this.PreReceiptNotifySelectPurchaseGoodsDetailCompletedEvent = ((PreReceiptNotifySelectPurchaseGoodsDetailCompletedEventHandler)(System.Delegate.Remove(this.PreReceiptNotifySelectPurchaseGoodsDetailCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PriceGetPriceByRetailCompletedEventHandler PriceGetPriceByRetailCompleted {
            add {
                this.PriceGetPriceByRetailCompletedEvent = ((PriceGetPriceByRetailCompletedEventHandler)(System.Delegate.Combine(this.PriceGetPriceByRetailCompletedEvent, value)));
            }
            remove {
                this.PriceGetPriceByRetailCompletedEvent = ((PriceGetPriceByRetailCompletedEventHandler)(System.Delegate.Remove(this.PriceGetPriceByRetailCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PriceGetPriceByRetailBySingleCompletedEventHandler PriceGetPriceByRetailBySingleCompleted {
            add {
                this.PriceGetPriceByRetailBySingleCompletedEvent = ((PriceGetPriceByRetailBySingleCompletedEventHandler)(System.Delegate.Combine(this.PriceGetPriceByRetailBySingleCompletedEvent, value)));
            }
            remove {
                this.PriceGetPriceByRetailBySingleCompletedEvent = ((PriceGetPriceByRetailBySingleCompletedEventHandler)(System.Delegate.Remove(this.PriceGetPriceByRetailBySingleCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetDealeReturnBalancePriceCompletedEventHandler GetDealeReturnBalancePriceCompleted {
            add {
                this.GetDealeReturnBalancePriceCompletedEvent = ((GetDealeReturnBalancePriceCompletedEventHandler)(System.Delegate.Combine(this.GetDealeReturnBalancePriceCompletedEvent, value)));
            }
            remove {
                this.GetDealeReturnBalancePriceCompletedEvent = ((GetDealeReturnBalancePriceCompletedEventHandler)(System.Delegate.Remove(this.GetDealeReturnBalancePriceCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetDealeReturnBalancePriceByGoodsCompletedEventHandler GetDealeReturnBalancePriceByGoodsCompleted {
            add {
                this.GetDealeReturnBalancePriceByGoodsCompletedEvent = ((GetDealeReturnBalancePriceByGoodsCompletedEventHandler)(System.Delegate.Combine(this.GetDealeReturnBalancePriceByGoodsCompletedEvent, value)));
            }
            remove {
                this.GetDealeReturnBalancePriceByGoodsCompletedEvent = ((GetDealeReturnBalancePriceByGoodsCompletedEventHandler)(System.Delegate.Remove(this.GetDealeReturnBalancePriceByGoodsCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetCompanyCostPriceCompletedEventHandler GetCompanyCostPriceCompleted {
            add {
                this.GetCompanyCostPriceCompletedEvent = ((GetCompanyCostPriceCompletedEventHandler)(System.Delegate.Combine(this.GetCompanyCostPriceCompletedEvent, value)));
            }
            remove {
                this.GetCompanyCostPriceCompletedEvent = ((GetCompanyCostPriceCompletedEventHandler)(System.Delegate.Remove(this.GetCompanyCostPriceCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetCompanyCostPriceExCompletedEventHandler GetCompanyCostPriceExCompleted {
            add {
                this.GetCompanyCostPriceExCompletedEvent = ((GetCompanyCostPriceExCompletedEventHandler)(System.Delegate.Combine(this.GetCompanyCostPriceExCompletedEvent, value)));
            }
            remove {
                this.GetCompanyCostPriceExCompletedEvent = ((GetCompanyCostPriceExCompletedEventHandler)(System.Delegate.Remove(this.GetCompanyCostPriceExCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetLastWareReceivePriceByCompanyCompletedEventHandler GetLastWareReceivePriceByCompanyCompleted {
            add {
                this.GetLastWareReceivePriceByCompanyCompletedEvent = ((GetLastWareReceivePriceByCompanyCompletedEventHandler)(System.Delegate.Combine(this.GetLastWareReceivePriceByCompanyCompletedEvent, value)));
            }
            remove {
                this.GetLastWareReceivePriceByCompanyCompletedEvent = ((GetLastWareReceivePriceByCompanyCompletedEventHandler)(System.Delegate.Remove(this.GetLastWareReceivePriceByCompanyCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetLastWareReceivePriceByCompanyExCompletedEventHandler GetLastWareReceivePriceByCompanyExCompleted {
            add {
                this.GetLastWareReceivePriceByCompanyExCompletedEvent = ((GetLastWareReceivePriceByCompanyExCompletedEventHandler)(System.Delegate.Combine(this.GetLastWareReceivePriceByCompanyExCompletedEvent, value)));
            }
            remove {
                this.GetLastWareReceivePriceByCompanyExCompletedEvent = ((GetLastWareReceivePriceByCompanyExCompletedEventHandler)(System.Delegate.Remove(this.GetLastWareReceivePriceByCompanyExCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PriceGetBalancePriceByRetailCompletedEventHandler PriceGetBalancePriceByRetailCompleted {
            add {
                this.PriceGetBalancePriceByRetailCompletedEvent = ((PriceGetBalancePriceByRetailCompletedEventHandler)(System.Delegate.Combine(this.PriceGetBalancePriceByRetailCompletedEvent, value)));
            }
            remove {
                this.PriceGetBalancePriceByRetailCompletedEvent = ((PriceGetBalancePriceByRetailCompletedEventHandler)(System.Delegate.Remove(this.PriceGetBalancePriceByRetailCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PriceGetPriceByBatchCompletedEventHandler PriceGetPriceByBatchCompleted {
            add {
                this.PriceGetPriceByBatchCompletedEvent = ((PriceGetPriceByBatchCompletedEventHandler)(System.Delegate.Combine(this.PriceGetPriceByBatchCompletedEvent, value)));
            }
            remove {
                this.PriceGetPriceByBatchCompletedEvent = ((PriceGetPriceByBatchCompletedEventHandler)(System.Delegate.Remove(this.PriceGetPriceByBatchCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PriceGetPriceByBatchExCompletedEventHandler PriceGetPriceByBatchExCompleted {
            add {
                this.PriceGetPriceByBatchExCompletedEvent = ((PriceGetPriceByBatchExCompletedEventHandler)(System.Delegate.Combine(this.PriceGetPriceByBatchExCompletedEvent, value)));
            }
            remove {
                this.PriceGetPriceByBatchExCompletedEvent = ((PriceGetPriceByBatchExCompletedEventHandler)(System.Delegate.Remove(this.PriceGetPriceByBatchExCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PriceGetPriceForShopMoveCompletedEventHandler PriceGetPriceForShopMoveCompleted {
            add {
                this.PriceGetPriceForShopMoveCompletedEvent = ((PriceGetPriceForShopMoveCompletedEventHandler)(System.Delegate.Combine(this.PriceGetPriceForShopMoveCompletedEvent, value)));
            }
            remove {
                this.PriceGetPriceForShopMoveCompletedEvent = ((PriceGetPriceForShopMoveCompletedEventHandler)(System.Delegate.Remove(this.PriceGetPriceForShopMoveCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PriceGetLastWareReceivePriceCompletedEventHandler PriceGetLastWareReceivePriceCompleted {
            add {
                this.PriceGetLastWareReceivePriceCompletedEvent = ((PriceGetLastWareReceivePriceCompletedEventHandler)(System.Delegate.Combine(this.PriceGetLastWareReceivePriceCompletedEvent, value)));
            }
            remove {
                this.PriceGetLastWareReceivePriceCompletedEvent = ((PriceGetLastWareReceivePriceCompletedEventHandler)(System.Delegate.Remove(this.PriceGetLastWareReceivePriceCompletedEvent, value)));
            }
        }
    }
}
