namespace Torvoza.Vip.Agent.RegentWarehouse {
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event SPromoExDeleteByIDCompletedEventHandler SPromoExDeleteByIDCompleted;
        
        /// <remarks/>
        public event SPromoExSaveCompletedEventHandler SPromoExSaveCompleted;
        
        /// <remarks/>
        public event SPromoExFindCompletedEventHandler SPromoExFindCompleted;
        
        /// <remarks/>
        public event SPromoExPostCompletedEventHandler SPromoExPostCompleted;
        
        /// <remarks/>
        public event SPromoExCancelCompletedEventHandler SPromoExCancelCompleted;
        
        /// <remarks/>
        public event SPromoExIsAllCustInRightCompletedEventHandler SPromoExIsAllCustInRightCompleted;
        
        /// <remarks/>
        public event SPromoExExecCompletedEventHandler SPromoExExecCompleted;
        
        /// <remarks/>
        public event SPromoExGetPropCompletedEventHandler SPromoExGetPropCompleted;
        
        /// <remarks/>
        public event SPromoExGetGoodsRetailPriceCompletedEventHandler SPromoExGetGoodsRetailPriceCompleted;
        
        /// <remarks/>
        public event SPromoExGetSPromoExList2CompletedEventHandler SPromoExGetSPromoExList2Completed;
        
        /// <remarks/>
        public event IsSPromoNeedSelectGoodsByBytesCompletedEventHandler IsSPromoNeedSelectGoodsByBytesCompleted;
        
        /// <remarks/>
        public event GetPromotionDetailListBytesCompletedEventHandler GetPromotionDetailListBytesCompleted;
        
        /// <remarks/>
        public event ExecPromoByBytesCompletedEventHandler ExecPromoByBytesCompleted;
        
        /// <remarks/>
        public event SPromoExCustomerSPromoExListCompletedEventHandler SPromoExCustomerSPromoExListCompleted;
        
        /// <remarks/>
        public event SPromoExExistsNewDataForOfflineCompletedEventHandler SPromoExExistsNewDataForOfflineCompleted;
        
        /// <remarks/>
        public event SPromoExNewDataForOfflineCompletedEventHandler SPromoExNewDataForOfflineCompleted;
        
        /// <remarks/>
        public event GetSPromoExOverlapListCompletedEventHandler GetSPromoExOverlapListCompleted;
        
        /// <remarks/>
        public event ShopPdStockUpdateStocktakeToStockCompletedEventHandler ShopPdStockUpdateStocktakeToStockCompleted;

        /// <remarks/>
        public event ShopPdStockGetPdStockDateCompletedEventHandler ShopPdStockGetPdStockDateCompleted;

        /// <remarks/>
        public event ShopPdStockGetShopStocktakeForMergSizeQuantityCompletedEventHandler ShopPdStockGetShopStocktakeForMergSizeQuantityCompleted;
        
        /// <remarks/>
        public event ShopPdStockGetShopStocktakeForSizeHorizontalCompletedEventHandler ShopPdStockGetShopStocktakeForSizeHorizontalCompleted;
        
        /// <remarks/>
        public event ShopPdStockGetShopStocktakeForSizeVerticalCompletedEventHandler ShopPdStockGetShopStocktakeForSizeVerticalCompleted;
        
        /// <remarks/>
        public event ShopPdStockGetPrintSizeVerticalDataByIDCompletedEventHandler ShopPdStockGetPrintSizeVerticalDataByIDCompleted;
        
        /// <remarks/>
        public event ShopPdStockGetSummaryCompletedEventHandler ShopPdStockGetSummaryCompleted;
    }
}

#pragma warning restore 1591
