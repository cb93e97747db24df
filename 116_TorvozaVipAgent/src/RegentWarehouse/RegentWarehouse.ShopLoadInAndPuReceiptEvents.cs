namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event ShopApplyOutSelectDetailForShopToutCompletedEventHandler ShopApplyOutSelectDetailForShopToutCompleted;
        
        /// <remarks/>
        public event ShopDealeReturnPostExCompletedEventHandler ShopDealeReturnPostExCompleted;
        
        /// <remarks/>
        public event ShopDealeReturnSelectGoodsLabelDataByIDCompletedEventHandler ShopDealeReturnSelectGoodsLabelDataByIDCompleted;
        
        /// <remarks/>
        public event ShopLoadInGetPrintSizeVerticalDataByIDCompletedEventHandler ShopLoadInGetPrintSizeVerticalDataByIDCompleted;
        
        /// <remarks/>
        public event ShopLoadInJiZhangCompletedEventHandler ShopLoadInJiZhangCompleted;
        
        /// <remarks/>
        public event ShopLoadInShopTOutExistGoodsColorLongSizeCompletedEventHandler ShopLoadInShopTOutExistGoodsColorLongSizeCompleted;
        
        /// <remarks/>
        public event ShopLoadInShopTOutExistGoodsCompletedEventHandler ShopLoadInShopTOutExistGoodsCompleted;
        
        /// <remarks/>
        public event ShopLoadInSelectGoodsLabelDataByIDCompletedEventHandler ShopLoadInSelectGoodsLabelDataByIDCompleted;
        
        /// <remarks/>
        public event PuReceiptDeleteByIDCompletedEventHandler PuReceiptDeleteByIDCompleted;
        
        /// <remarks/>
        public event PuReceiptSaveCompletedEventHandler PuReceiptSaveCompleted;
        
        /// <remarks/>
        public event PuReceiptFindCompletedEventHandler PuReceiptFindCompleted;
        
        /// <remarks/>
        public event PuReceiptPostCompletedEventHandler PuReceiptPostCompleted;
        
        /// <remarks/>
        public event PuReceiptJiZhangCompletedEventHandler PuReceiptJiZhangCompleted;
        
        /// <remarks/>
        public event PuReceiptGetPrintDataByIDCompletedEventHandler PuReceiptGetPrintDataByIDCompleted;
        
        /// <remarks/>
        public event PuReceiptArrivalIDIsBeQuotedCompletedEventHandler PuReceiptArrivalIDIsBeQuotedCompleted;
        
        /// <remarks/>
        public event PuReceiptDealereturnIDIsBeQuotedCompletedEventHandler PuReceiptDealereturnIDIsBeQuotedCompleted;
        
        /// <remarks/>
        public event PuReceiptRenoticeIDIsBeQuotedCompletedEventHandler PuReceiptRenoticeIDIsBeQuotedCompleted;
        
        /// <remarks/>
        public event PuReceiptDeliveryIDIsBeQuotedCompletedEventHandler PuReceiptDeliveryIDIsBeQuotedCompleted;
        
        /// <remarks/>
        public event PuReceiptSelectGoodsLabelByIDCompletedEventHandler PuReceiptSelectGoodsLabelByIDCompleted;
        
        /// <remarks/>
        public event PuReceiptGetArrivalAndPureceiptChangeCompletedEventHandler PuReceiptGetArrivalAndPureceiptChangeCompleted;
        
        /// <remarks/>
        public event PuReNoticeSelectAllCompletedEventHandler PuReNoticeSelectAllCompleted;
        
        /// <remarks/>
        public event PuReNoticeSelectAllByRightCompletedEventHandler PuReNoticeSelectAllByRightCompleted;
        
        /// <remarks/>
        public event PuReNoticeSelectByIDCompletedEventHandler PuReNoticeSelectByIDCompleted;
    }
}
