namespace Torvoza.Finance.Agent.FinanceWebService {
    
    public partial class RegentFinance {
        
        /// <remarks/>
        public event CallMeCompletedEventHandler CallMeCompleted;
        
        /// <remarks/>
        public event PayChargeDeleteByIDCompletedEventHandler PayChargeDeleteByIDCompleted;
        
        /// <remarks/>
        public event PayChargeFindByPageIndexCompletedEventHandler PayChargeFindByPageIndexCompleted;
        
        /// <remarks/>
        public event PayChargeFindCompletedEventHandler PayChargeFindCompleted;
        
        /// <remarks/>
        public event PayChargeFindCountCompletedEventHandler PayChargeFindCountCompleted;
        
        /// <remarks/>
        public event PayChargeGetMaxNoCompletedEventHandler PayChargeGetMaxNoCompleted;
        
        /// <remarks/>
        public event PayChargeGetPrintDataByIDCompletedEventHandler PayChargeGetPrintDataByIDCompleted;
        
        /// <remarks/>
        public event PayChargePostCompletedEventHandler PayChargePostCompleted;
        
        /// <remarks/>
        public event PayChargeSaveCompletedEventHandler PayChargeSaveCompleted;
        
        /// <remarks/>
        public event PayChargeSelectByIDCompletedEventHandler PayChargeSelectByIDCompleted;
        
        /// <remarks/>
        public event PaymentExistsByIDCompletedEventHandler PaymentExistsByIDCompleted;
        
        /// <remarks/>
        public event PaymentSelectByIDCompletedEventHandler PaymentSelectByIDCompleted;
    }
}
