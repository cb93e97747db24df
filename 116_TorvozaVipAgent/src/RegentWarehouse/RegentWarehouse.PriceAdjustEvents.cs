namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event PriceAdjustSelectAllCompletedEventHandler PriceAdjustSelectAllCompleted;
        
        /// <remarks/>
        public event PriceAdjustSelectAllByRightCompletedEventHandler PriceAdjustSelectAllByRightCompleted;
        
        /// <remarks/>
        public event PriceAdjustSelectByIDCompletedEventHandler PriceAdjustSelectByIDCompleted;
        
        /// <remarks/>
        public event PriceAdjustDeleteByIDCompletedEventHandler PriceAdjustDeleteByIDCompleted;
        
        /// <remarks/>
        public event PriceAdjustSaveCompletedEventHandler PriceAdjustSaveCompleted;
        
        /// <remarks/>
        public event PriceAdjustFindCompletedEventHandler PriceAdjustFindCompleted;
        
        /// <remarks/>
        public event PriceAdjustPostCompletedEventHandler PriceAdjustPostCompleted;
        
        /// <remarks/>
        public event PriceAdjustSelectToExecuteCompletedEventHandler PriceAdjustSelectToExecuteCompleted;
        
        /// <remarks/>
        public event PriceAdjustSelectToExecuteByCustCompletedEventHandler PriceAdjustSelectToExecuteByCustCompleted;
        
        /// <remarks/>
        public event PriceAdjustExecuteCompletedEventHandler PriceAdjustExecuteCompleted;
        
        /// <remarks/>
        public event PriceAdjustGetRepeatDataCompletedEventHandler PriceAdjustGetRepeatDataCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustSelectAllCompletedEventHandler PriceBatchAdjustSelectAllCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustSelectAllByRightCompletedEventHandler PriceBatchAdjustSelectAllByRightCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustSelectByIDCompletedEventHandler PriceBatchAdjustSelectByIDCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustDeleteByIDCompletedEventHandler PriceBatchAdjustDeleteByIDCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustSaveCompletedEventHandler PriceBatchAdjustSaveCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustFindCompletedEventHandler PriceBatchAdjustFindCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustPostCompletedEventHandler PriceBatchAdjustPostCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustSelectToExecuteCompletedEventHandler PriceBatchAdjustSelectToExecuteCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustExecuteCompletedEventHandler PriceBatchAdjustExecuteCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustGetRepeatDataCompletedEventHandler PriceBatchAdjustGetRepeatDataCompleted;
        
        /// <remarks/>
        public event PriceBatchAdjustGetDefaultPriceByDiscountCompletedEventHandler PriceBatchAdjustGetDefaultPriceByDiscountCompleted;
        
        /// <remarks/>
        public event PriceByRetailSelectByIDCompletedEventHandler PriceByRetailSelectByIDCompleted;
        
        /// <remarks/>
        public event PriceByRetailSaveCompletedEventHandler PriceByRetailSaveCompleted;
    }
}
