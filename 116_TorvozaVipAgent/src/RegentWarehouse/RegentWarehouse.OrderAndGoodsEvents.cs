namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event OptionsSetNetSaveOptionsExCompletedEventHandler OptionsSetNetSaveOptionsExCompleted;
        
        /// <remarks/>
        public event OrderSelectDetailByIDCompletedEventHandler OrderSelectDetailByIDCompleted;
        
        /// <remarks/>
        public event OrderSelectGoodsForSortingCompletedEventHandler OrderSelectGoodsForSortingCompleted;
        
        /// <remarks/>
        public event OrderSelectGoodsForSortingExCompletedEventHandler OrderSelectGoodsForSortingExCompleted;
        
        /// <remarks/>
        public event OrderSelectDetailForSortingCompletedEventHandler OrderSelectDetailForSortingCompleted;
        
        /// <remarks/>
        public event OrderSelectGoodsForDeliveryCompletedEventHandler OrderSelectGoodsForDeliveryCompleted;
        
        /// <remarks/>
        public event OrderSelectDetailForDeliveryCompletedEventHandler OrderSelectDetailForDeliveryCompleted;
        
        /// <remarks/>
        public event OrderCopyBillCompletedEventHandler OrderCopyBillCompleted;
        
        /// <remarks/>
        public event OrderCopyBill2CompletedEventHandler OrderCopyBill2Completed;
        
        /// <remarks/>
        public event OrderVerifyForSortingCompletedEventHandler OrderVerifyForSortingCompleted;
        
        /// <remarks/>
        public event ShopOrdersGetHistoryOrdersDataCompletedEventHandler ShopOrdersGetHistoryOrdersDataCompleted;
        
        /// <remarks/>
        public event OrderSaveByBuOrderCompletedEventHandler OrderSaveByBuOrderCompleted;
        
        /// <remarks/>
        public event OrderSelectOweDataCompletedEventHandler OrderSelectOweDataCompleted;
        
        /// <remarks/>
        public event OrdersCheckExistGoodsOfOrderCompletedEventHandler OrdersCheckExistGoodsOfOrderCompleted;
        
        /// <remarks/>
        public event SaveBuOrderExCompletedEventHandler SaveBuOrderExCompleted;
        
        /// <remarks/>
        public event OrderAjustOrderCompletedEventHandler OrderAjustOrderCompleted;
        
        /// <remarks/>
        public event GoodsSaveCompletedEventHandler GoodsSaveCompleted;
        
        /// <remarks/>
        public event GoodsDeleteByIDCompletedEventHandler GoodsDeleteByIDCompleted;
        
        /// <remarks/>
        public event GoodsFindCompletedEventHandler GoodsFindCompleted;
        
        /// <remarks/>
        public event GoodsFindCountCompletedEventHandler GoodsFindCountCompleted;
        
        /// <remarks/>
        public event GoodsFindByPageIndexCompletedEventHandler GoodsFindByPageIndexCompleted;
        
        /// <remarks/>
        public event IsExistGoodsByCustBrandCompletedEventHandler IsExistGoodsByCustBrandCompleted;
        
        /// <remarks/>
        public event GetGoodsSizeListCompletedEventHandler GetGoodsSizeListCompleted;
        
        /// <remarks/>
        public event GetGoodsSizeListExCompletedEventHandler GetGoodsSizeListExCompleted;
        
        /// <remarks/>
        public event GoodsSelectByCustBrandAndUserCompletedEventHandler GoodsSelectByCustBrandAndUserCompleted;
    }
}
