namespace Torvoza.Vip.Agent.RegentWarehouse {
    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SelectCustomerAccountsByIDCompletedEventHandler SelectCustomerAccountsByIDCompleted;
        
        /// <remarks/>
        public event IsNotSendMobileMsgCompletedEventHandler IsNotSendMobileMsgCompleted;
        
        /// <remarks/>
        public event GetCustomerDataSetByUserNoCompletedEventHandler GetCustomerDataSetByUserNoCompleted;
        
        /// <remarks/>
        public event IsEmporiumCompletedEventHandler IsEmporiumCompleted;
        
        /// <remarks/>
        public event SelectCustomerListByRegionCompletedEventHandler SelectCustomerListByRegionCompleted;
        
        /// <remarks/>
        public event GetCustomerCreditAuditCompletedEventHandler GetCustomerCreditAuditCompleted;
        
        /// <remarks/>
        public event GetCustomerCreditAuditExCompletedEventHandler GetCustomerCreditAuditExCompleted;
        
        /// <remarks/>
        public event UpdateCustomerOverCreditCompletedEventHandler UpdateCustomerOverCreditCompleted;
        
        /// <remarks/>
        public event CustomerSearchDataCompletedEventHandler CustomerSearchDataCompleted;
        
        /// <remarks/>
        public event CustomerGetCustomerAreaCompletedEventHandler CustomerGetCustomerAreaCompleted;
        
        /// <remarks/>
        public event CustomerGetCustomerStepCompletedEventHandler CustomerGetCustomerStepCompleted;
        
        /// <remarks/>
        public event CustomerIsSelfCustomerCompletedEventHandler CustomerIsSelfCustomerCompleted;
        
        /// <remarks/>
        public event CustomerGetCustomerListByCustomerGroupForMoveIOCompletedEventHandler CustomerGetCustomerListByCustomerGroupForMoveIOCompleted;
        
        /// <remarks/>
        public event CustomerSelectDataByRightCompletedEventHandler CustomerSelectDataByRightCompleted;
        
        /// <remarks/>
        public event CustomerSelectByIDCompletedEventHandler CustomerSelectByIDCompleted;
        
        /// <remarks/>
        public event CustomerGetCustomerCreditDataCompletedEventHandler CustomerGetCustomerCreditDataCompleted;
        
        /// <remarks/>
        public event CustomerCheckCustomerListByRightCompletedEventHandler CustomerCheckCustomerListByRightCompleted;
        
        /// <remarks/>
        public event CustomerFindExCompletedEventHandler CustomerFindExCompleted;
        
        /// <remarks/>
        public event CostAccountSelectByIDCompletedEventHandler CostAccountSelectByIDCompleted;
        
        /// <remarks/>
        public event CostAccountExistsByIDCompletedEventHandler CostAccountExistsByIDCompleted;
        
        /// <remarks/>
        public event CostAccountDeleteByIDCompletedEventHandler CostAccountDeleteByIDCompleted;
        
        /// <remarks/>
        public event CostAccountSaveCompletedEventHandler CostAccountSaveCompleted;
        
        /// <remarks/>
        public event CostAccountFindCompletedEventHandler CostAccountFindCompleted;
        
        /// <remarks/>
        public event CostAdjustSelectByIDCompletedEventHandler CostAdjustSelectByIDCompleted;
        
        /// <remarks/>
        public event CostAdjustDeleteByIDCompletedEventHandler CostAdjustDeleteByIDCompleted;
    }
}
