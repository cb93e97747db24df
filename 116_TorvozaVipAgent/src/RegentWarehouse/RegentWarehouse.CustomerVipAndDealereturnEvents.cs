namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event CustomerVipFindCompletedEventHandler CustomerVipFindCompleted;

        /// <remarks/>
        public event CustomerVipExIsAccordVipUseGroupCompletedEventHandler CustomerVipExIsAccordVipUseGroupCompleted;
        
        /// <remarks/>
        public event CustomerVipExSelectVipByCapacityCompletedEventHandler CustomerVipExSelectVipByCapacityCompleted;
        
        /// <remarks/>
        public event CustomerVipExGetCustomerVIPCapacityCompletedEventHandler CustomerVipExGetCustomerVIPCapacityCompleted;
        
        /// <remarks/>
        public event CustomerVipExIsCanExchangeCompletedEventHandler CustomerVipExIsCanExchangeCompleted;
        
        /// <remarks/>
        public event CustomerVipNewDataForOfflineCompletedEventHandler CustomerVipNewDataForOfflineCompleted;
        
        /// <remarks/>
        public event CustomerVipImportVipCompletedEventHandler CustomerVipImportVipCompleted;
        
        /// <remarks/>
        public event CustomerVipImportAllVipCompletedEventHandler CustomerVipImportAllVipCompleted;
        
        /// <remarks/>
        public event CustomerVipImportNewVipCompletedEventHandler CustomerVipImportNewVipCompleted;
        
        /// <remarks/>
        public event CustomerVipResetCompletedEventHandler CustomerVipResetCompleted;
        
        /// <remarks/>
        public event CustomerVipCustomerReceiveCardCompletedEventHandler CustomerVipCustomerReceiveCardCompleted;
        
        /// <remarks/>
        public event CustomerVipCustomerReturnCardCompletedEventHandler CustomerVipCustomerReturnCardCompleted;
        
        /// <remarks/>
        public event CustomerVipGetIODataCompletedEventHandler CustomerVipGetIODataCompleted;
        
        /// <remarks/>
        public event CustomerVipVerifyGiftVipCompletedEventHandler CustomerVipVerifyGiftVipCompleted;
        
        /// <remarks/>
        public event CustomerVipGetMaxVipByCustomerCompletedEventHandler CustomerVipGetMaxVipByCustomerCompleted;
        
        /// <remarks/>
        public event CustomerVipGetMaxVipAmountHisDateCompletedEventHandler CustomerVipGetMaxVipAmountHisDateCompleted;
        
        /// <remarks/>
        public event CustomerVipGetMaxVipIntegralHisDateCompletedEventHandler CustomerVipGetMaxVipIntegralHisDateCompleted;
        
        /// <remarks/>
        public event CustomerVipGetVipUsabeIntegralByVipCompletedEventHandler CustomerVipGetVipUsabeIntegralByVipCompleted;
        
        /// <remarks/>
        public event CustomerVipGetOccupyIntegralByVipCompletedEventHandler CustomerVipGetOccupyIntegralByVipCompleted;
        
        /// <remarks/>
        public event DealereturnDeleteByIDCompletedEventHandler DealereturnDeleteByIDCompleted;
        
        /// <remarks/>
        public event DealereturnSaveCompletedEventHandler DealereturnSaveCompleted;
        
        /// <remarks/>
        public event DealereturnPostCompletedEventHandler DealereturnPostCompleted;
        
        /// <remarks/>
        public event DealereturnGetPrintSizeVerticalDataByIDCompletedEventHandler DealereturnGetPrintSizeVerticalDataByIDCompleted;
        
        /// <remarks/>
        public event DealereturnReNoticeIDIsBeQuotedCompletedEventHandler DealereturnReNoticeIDIsBeQuotedCompleted;
    }
}
