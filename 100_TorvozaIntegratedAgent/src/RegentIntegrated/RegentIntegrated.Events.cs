namespace Torvoza.Integrated.Agent.RegentIntegrated {
    
    public partial class RegentIntegrated {
        
        /// <remarks/>
        public event CustomerGetCustomerAreaCompletedEventHandler CustomerGetCustomerAreaCompleted;
        
        /// <remarks/>
        public event CustomerGetCustomerStepCompletedEventHandler CustomerGetCustomerStepCompleted;
        
        /// <remarks/>
        public event CustomerIsSelfCustomerCompletedEventHandler CustomerIsSelfCustomerCompleted;
        
        /// <remarks/>
        public event CustomerSearchDataCompletedEventHandler CustomerSearchDataCompleted;
        
        /// <remarks/>
        public event CustomerSelectDataCompletedEventHandler CustomerSelectDataCompleted;
        
        /// <remarks/>
        public event CustomerSelectParentChannel2CompletedEventHandler CustomerSelectParentChannel2Completed;
        
        /// <remarks/>
        public event CustomerSelectParentChannelByBatchCompletedEventHandler CustomerSelectParentChannelByBatchCompleted;
        
        /// <remarks/>
        public event CustomerSelectParentChannelCompletedEventHandler CustomerSelectParentChannelCompleted;
        
        /// <remarks/>
        public event GetCustomerCreditAuditCompletedEventHandler GetCustomerCreditAuditCompleted;
        
        /// <remarks/>
        public event GetCustomerCreditAuditExCompletedEventHandler GetCustomerCreditAuditExCompleted;
        
        /// <remarks/>
        public event GetCustomerDataSetByUserNoCompletedEventHandler GetCustomerDataSetByUserNoCompleted;
        
        /// <remarks/>
        public event GetDefaultPriceCustomerCompletedEventHandler GetDefaultPriceCustomerCompleted;
        
        /// <remarks/>
        public event IsEmporiumCompletedEventHandler IsEmporiumCompleted;
        
        /// <remarks/>
        public event IsNotSendMobileMsgCompletedEventHandler IsNotSendMobileMsgCompleted;
        
        /// <remarks/>
        public event SelectCustomerAccountsByIDCompletedEventHandler SelectCustomerAccountsByIDCompleted;
        
        /// <remarks/>
        public event SelectCustomerListByRegionCompletedEventHandler SelectCustomerListByRegionCompleted;
        
        /// <remarks/>
        public event UpdateCustomerOverCreditCompletedEventHandler UpdateCustomerOverCreditCompleted;
    }
}
