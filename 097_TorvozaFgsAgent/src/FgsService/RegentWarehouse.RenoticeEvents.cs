namespace Torvoza.Fgs.Agent.FgsService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event RenoticeSelectForDealereturnEx2CompletedEventHandler RenoticeSelectForDealereturnEx2Completed;
        
        /// <remarks/>
        public event RenoticeSelectForPureceiptCompletedEventHandler RenoticeSelectForPureceiptCompleted;
        
        /// <remarks/>
        public event RenoticeSelectGoodsForDealereturnCompletedEventHandler RenoticeSelectGoodsForDealereturnCompleted;
        
        /// <remarks/>
        public event RenoticeSelectDetailForDealereturnCompletedEventHandler RenoticeSelectDetailForDealereturnCompleted;
        
        /// <remarks/>
        public event RenoticeGetRenoticeOweGoodsDataCompletedEventHandler RenoticeGetRenoticeOweGoodsDataCompleted;
        
        /// <remarks/>
        public event RenoticeGetRenoticeOweDetailDataCompletedEventHandler RenoticeGetRenoticeOweDetailDataCompleted;
        
        /// <remarks/>
        public event RenoticeGetPuReturnAndRenoticeDifferenceCompletedEventHandler RenoticeGetPuReturnAndRenoticeDifferenceCompleted;
        
        /// <remarks/>
        public event RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEventHandler RenoticeGetPuReturnAndRenoticeDifferenceExCompleted;
        
        /// <remarks/>
        public event RenoticeGetWareOutDataCompletedEventHandler RenoticeGetWareOutDataCompleted;
        
        /// <remarks/>
        public event RepOfficeSelectAllCompletedEventHandler RepOfficeSelectAllCompleted;
        
        /// <remarks/>
        public event RepOfficeSelectAllByRightCompletedEventHandler RepOfficeSelectAllByRightCompleted;
        
        /// <remarks/>
        public event RepOfficeSelectByIDCompletedEventHandler RepOfficeSelectByIDCompleted;
        
        /// <remarks/>
        public event RepOfficeExistsByIDCompletedEventHandler RepOfficeExistsByIDCompleted;
        
        /// <remarks/>
        public event RepOfficeDeleteByIDCompletedEventHandler RepOfficeDeleteByIDCompleted;
        
        /// <remarks/>
        public event RepOfficeSaveCompletedEventHandler RepOfficeSaveCompleted;
        
        /// <remarks/>
        public event RepOfficeFindCompletedEventHandler RepOfficeFindCompleted;
        
        /// <remarks/>
        public event RepOfficeFindExCompletedEventHandler RepOfficeFindExCompleted;

        /// <remarks/>
        public event GetCustomerRetailPaymentCompletedEventHandler GetCustomerRetailPaymentCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForExchangeCycCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForExchangeCycExCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForOffSeasonCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompletedEventHandler ReturnGoodsControlGetDeliveryQuantityForOffSeasonExCompleted;
    }
}
