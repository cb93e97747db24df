namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ScBackstoreDeleteByIDCompletedEventHandler ScBackstoreDeleteByIDCompleted;
        
        /// <remarks/>
        public event ScBackstorePostCompletedEventHandler ScBackstorePostCompleted;
        
        /// <remarks/>
        public event ScBackstoreGetPrintDataByIDCompletedEventHandler ScBackstoreGetPrintDataByIDCompleted;
        
        /// <remarks/>
        public event ScBackstoreSearchScBackstoreApplyCompletedEventHandler ScBackstoreSearchScBackstoreApplyCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplySelectAllCompletedEventHandler ScBackstoreApplySelectAllCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplySelectAllByRightCompletedEventHandler ScBackstoreApplySelectAllByRightCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplySelectByIDCompletedEventHandler ScBackstoreApplySelectByIDCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplyDeleteByIDCompletedEventHandler ScBackstoreApplyDeleteByIDCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplySaveCompletedEventHandler ScBackstoreApplySaveCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplyFindCompletedEventHandler ScBackstoreApplyFindCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplyPostCompletedEventHandler ScBackstoreApplyPostCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplyGetPrintDataByIDCompletedEventHandler ScBackstoreApplyGetPrintDataByIDCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplyGetRemainDetailCompletedEventHandler ScBackstoreApplyGetRemainDetailCompleted;
        
        /// <remarks/>
        public event SendCarManagerFindSendCarDataCompletedEventHandler SendCarManagerFindSendCarDataCompleted;
        
        /// <remarks/>
        public event SendCarManagerDeliveryAdviceSendCarCompletedEventHandler SendCarManagerDeliveryAdviceSendCarCompleted;
        
        /// <remarks/>
        public event SendCarManagerGetPrintDataByListCompletedEventHandler SendCarManagerGetPrintDataByListCompleted;
        
        /// <remarks/>
        public event ShelfGetDataCompletedEventHandler ShelfGetDataCompleted;
        
        /// <remarks/>
        public event ShelfUpdateDataCompletedEventHandler ShelfUpdateDataCompleted;
        
        /// <remarks/>
        public event ShopApplyOutSelectForShopToutCompletedEventHandler ShopApplyOutSelectForShopToutCompleted;
        
        /// <remarks/>
        public event ShopApplyOutSelectForShopToutExCompletedEventHandler ShopApplyOutSelectForShopToutExCompleted;
        
        /// <remarks/>
        public event ShopApplyOutSelectForShopToutEx2CompletedEventHandler ShopApplyOutSelectForShopToutEx2Completed;
        
        /// <remarks/>
        public event TrSaveShopApplyOutCompletedEventHandler TrSaveShopApplyOutCompleted;
        
        /// <remarks/>
        public event ShopApplyOutSelectGoodsForShopToutCompletedEventHandler ShopApplyOutSelectGoodsForShopToutCompleted;
    }
}
#pragma warning restore 1591
