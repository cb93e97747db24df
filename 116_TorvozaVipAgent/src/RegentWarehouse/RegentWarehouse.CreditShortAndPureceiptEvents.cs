namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event CostAdjustSaveCompletedEventHandler CostAdjustSaveCompleted;
        
        /// <remarks/>
        public event CostAdjustFindCompletedEventHandler CostAdjustFindCompleted;
        
        /// <remarks/>
        public event CostAdjustPostCompletedEventHandler CostAdjustPostCompleted;
        
        /// <remarks/>
        public event CostAdjustGetPrintDataByIDCompletedEventHandler CostAdjustGetPrintDataByIDCompleted;
        
        /// <remarks/>
        public event CreditShortSetCreditShortInvalidCompletedEventHandler CreditShortSetCreditShortInvalidCompleted;
        
        /// <remarks/>
        public event CreditShortSelectAllCompletedEventHandler CreditShortSelectAllCompleted;
        
        /// <remarks/>
        public event CreditShortSelectAllByRightCompletedEventHandler CreditShortSelectAllByRightCompleted;
        
        /// <remarks/>
        public event CreditShortSelectByIDCompletedEventHandler CreditShortSelectByIDCompleted;
        
        /// <remarks/>
        public event CreditShortExistsByIDCompletedEventHandler CreditShortExistsByIDCompleted;
        
        /// <remarks/>
        public event CreditShortDeleteByIDCompletedEventHandler CreditShortDeleteByIDCompleted;
        
        /// <remarks/>
        public event CreditShortSaveCompletedEventHandler CreditShortSaveCompleted;
        
        /// <remarks/>
        public event CreditShortFindCompletedEventHandler CreditShortFindCompleted;
        
        /// <remarks/>
        public event CreditShortPostCompletedEventHandler CreditShortPostCompleted;
        
        /// <remarks/>
        public event CreditShortCancelCompletedEventHandler CreditShortCancelCompleted;
        
        /// <remarks/>
        public event CreditShortGetPrintDataByIDCompletedEventHandler CreditShortGetPrintDataByIDCompleted;
        
        /// <remarks/>
        public event CreditShortGetExecCustCompletedEventHandler CreditShortGetExecCustCompleted;
        
        /// <remarks/>
        public event CreditShortGetExecBillCompletedEventHandler CreditShortGetExecBillCompleted;
        
        /// <remarks/>
        public event CreditShortGetConflictBillCompletedEventHandler CreditShortGetConflictBillCompleted;
        
        /// <remarks/>
        public event CreditShortExecCompletedEventHandler CreditShortExecCompleted;
        
        /// <remarks/>
        public event GetCreditShortExecCompletedEventHandler GetCreditShortExecCompleted;
        
        /// <remarks/>
        public event CreditShortCheckTakeEffectDateCompletedEventHandler CreditShortCheckTakeEffectDateCompleted;
        
        /// <remarks/>
        public event GetPureceiptForSizeHorizontalCompletedEventHandler GetPureceiptForSizeHorizontalCompleted;
        
        /// <remarks/>
        public event GetPureceiptForSizeHorizontal2CompletedEventHandler GetPureceiptForSizeHorizontal2Completed;
        
        /// <remarks/>
        public event SavePureceiptCompletedEventHandler SavePureceiptCompleted;
        
        /// <remarks/>
        public event GetPureceiptListCompletedEventHandler GetPureceiptListCompleted;
        
        /// <remarks/>
        public event GetPureceiptContainsDetailCompletedEventHandler GetPureceiptContainsDetailCompleted;
    }
}
