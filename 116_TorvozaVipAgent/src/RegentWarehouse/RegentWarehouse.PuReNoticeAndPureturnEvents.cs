namespace Torvoza.Vip.Agent.RegentWarehouse {
    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event PuReNoticeDeleteByIDCompletedEventHandler PuReNoticeDeleteByIDCompleted;
        
        /// <remarks/>
        public event PuReNoticeSaveCompletedEventHandler PuReNoticeSaveCompleted;
        
        /// <remarks/>
        public event PuReNoticeFindCompletedEventHandler PuReNoticeFindCompleted;
        
        /// <remarks/>
        public event PuReNoticePostCompletedEventHandler PuReNoticePostCompleted;
        
        /// <remarks/>
        public event PuReNoticeGetPrintDataByIDCompletedEventHandler PuReNoticeGetPrintDataByIDCompleted;
        
        /// <remarks/>
        public event PuReNoticeDeliveryIDIsBeQuotedCompletedEventHandler PuReNoticeDeliveryIDIsBeQuotedCompleted;

        /// <remarks/>
        public event GetPuReNoticeDetailForDealereturn2CompletedEventHandler GetPuReNoticeDetailForDealereturn2Completed;
        
        /// <remarks/>
        public event GetPuReNoticeDetailForDealereturnDataSetCompletedEventHandler GetPuReNoticeDetailForDealereturnDataSetCompleted;

        /// <remarks/>
        public event PureturnDeleteByIDCompletedEventHandler PureturnDeleteByIDCompleted;
        
        /// <remarks/>
        public event PureturnSaveCompletedEventHandler PureturnSaveCompleted;
        
        /// <remarks/>
        public event PureturnPostCompletedEventHandler PureturnPostCompleted;

        /// <remarks/>
        public event PureturnPostExCompletedEventHandler PureturnPostExCompleted;
        
        /// <remarks/>
        public event PureturnJiZhangCompletedEventHandler PureturnJiZhangCompleted;
        
        /// <remarks/>
        public event PureturnPuReNoticeIDIsBeQuotedCompletedEventHandler PureturnPuReNoticeIDIsBeQuotedCompleted;
        
        /// <remarks/>
        public event PureturnExportBarcodeDetailCompletedEventHandler PureturnExportBarcodeDetailCompleted;
        
        /// <remarks/>
        public event PuReturnGetPuRenoticeAndPuReturnDifferenceCompletedEventHandler PuReturnGetPuRenoticeAndPuReturnDifferenceCompleted;
        
        /// <remarks/>
        public event PuReturnGetPuRenoticeAndPuReturnDifferenceExCompletedEventHandler PuReturnGetPuRenoticeAndPuReturnDifferenceExCompleted;
        
        /// <remarks/>
        public event PureturnSelectGoodsLabelDataByIDCompletedEventHandler PureturnSelectGoodsLabelDataByIDCompleted;
        
        /// <remarks/>
        public event PureturnGetPuReturnListCompletedEventHandler PureturnGetPuReturnListCompleted;
        
        /// <remarks/>
        public event QcUserGetQcUserListCompletedEventHandler QcUserGetQcUserListCompleted;
        
        /// <remarks/>
        public event QualityCheckGetMaxBillIDCompletedEventHandler QualityCheckGetMaxBillIDCompleted;
        
        /// <remarks/>
        public event QualityCheckGetPreReceiptListCompletedEventHandler QualityCheckGetPreReceiptListCompleted;
        
        /// <remarks/>
        public event QualityCheckIsPreReceiptExistGoodsCompletedEventHandler QualityCheckIsPreReceiptExistGoodsCompleted;
        
        /// <remarks/>
        public event ReceivedPaymentsPlanSelectAllCompletedEventHandler ReceivedPaymentsPlanSelectAllCompleted;

    }
}
