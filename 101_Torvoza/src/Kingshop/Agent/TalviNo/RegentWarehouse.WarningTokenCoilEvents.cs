namespace Torvoza.Kingshop.Agent.TalviNo {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event WarningGetCompareProcessCountCompletedEventHandler WarningGetCompareProcessCountCompleted;
        
        /// <remarks/>
        public event WarningGetUnfinishedShopApplyoutForTInShopCompletedEventHandler WarningGetUnfinishedShopApplyoutForTInShopCompleted;
        
        /// <remarks/>
        public event WarningGetUnfinishedCustomerArrivalCompletedEventHandler WarningGetUnfinishedCustomerArrivalCompleted;
        
        /// <remarks/>
        public event WarningGetUnfinishedCustomerPuRenoticeCompletedEventHandler WarningGetUnfinishedCustomerPuRenoticeCompleted;

        /// <remarks/>
        public event WarningGetBusinessWareningCompletedEventHandler WarningGetBusinessWareningCompleted;

        /// <remarks/>
        public event WarningGetSaleInformationCompletedEventHandler WarningGetSaleInformationCompleted;

        /// <remarks/>
        public event WarningGetFundingInformationCompletedEventHandler WarningGetFundingInformationCompleted;

        /// <remarks/>
        public event WarningGetBillListCompletedEventHandler WarningGetBillListCompleted;

        /// <remarks/>
        public event WarningGetExpireSpromoCompletedEventHandler WarningGetExpireSpromoCompleted;

        /// <remarks/>
        public event WarningGetExpireSpromoCountCompletedEventHandler WarningGetExpireSpromoCountCompleted;

        /// <remarks/>
        public event WarningGetKS2_RetailOrderCompletedEventHandler WarningGetKS2_RetailOrderCompleted;

        /// <remarks/>
        public event WarningGetGetKS2_DeliveryCompletedEventHandler WarningGetGetKS2_DeliveryCompleted;

        /// <remarks/>
        public event WarningExistCustomerExceptionCompletedEventHandler WarningExistCustomerExceptionCompleted;

        /// <remarks/>
        public event WarningGetUnfinishedCheckCompletedEventHandler WarningGetUnfinishedCheckCompleted;

        /// <remarks/>
        public event TokenCoilSelectByIDCompletedEventHandler TokenCoilSelectByIDCompleted;

        /// <remarks/>
        public event TokenCoilDeposeCompletedEventHandler TokenCoilDeposeCompleted;

        /// <remarks/>
        public event GetValidTokenCoil2CompletedEventHandler GetValidTokenCoil2Completed;

        /// <remarks/>
        public event GetValidTokenCoilTableCompletedEventHandler GetValidTokenCoilTableCompleted;

        /// <remarks/>
        public event GetValidTokenCoilList2CompletedEventHandler GetValidTokenCoilList2Completed;

        /// <remarks/>
        public event GetValidTokenCoilListTableCompletedEventHandler GetValidTokenCoilListTableCompleted;

        /// <remarks/>
        public event TokenCoilGetPrintDataByIDCompletedEventHandler TokenCoilGetPrintDataByIDCompleted;

        /// <remarks/>
        public event TokenCoilGetValidTokenCoilTableCompletedEventHandler TokenCoilGetValidTokenCoilTableCompleted;

        /// <remarks/>
        public event UnPostGetUnPostBillTypeCompletedEventHandler UnPostGetUnPostBillTypeCompleted;

        /// <remarks/>
        public event UnPostGetUnPostApplyUserCompletedEventHandler UnPostGetUnPostApplyUserCompleted;
    }
}
