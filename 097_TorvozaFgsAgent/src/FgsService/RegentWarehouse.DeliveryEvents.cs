#pragma warning disable 1591

namespace Torvoza.Fgs.Agent.FgsService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DeliveryDeleteByIDCompletedEventHandler DeliveryDeleteByIDCompleted;
        
        /// <remarks/>
        public event DeliverySaveCompletedEventHandler DeliverySaveCompleted;
        
        /// <remarks/>
        public event DeliveryFindCompletedEventHandler DeliveryFindCompleted;
        
        /// <remarks/>
        public event DeliveryPostCompletedEventHandler DeliveryPostCompleted;
        
        /// <remarks/>
        public event DeliveryJiZhangCompletedEventHandler DeliveryJiZhangCompleted;
        
        /// <remarks/>
        public event DeliveryGetPrintDataByIDCompletedEventHandler DeliveryGetPrintDataByIDCompleted;
        
        /// <remarks/>
        public event DeliverySelectForPureceipt2CompletedEventHandler DeliverySelectForPureceipt2Completed;
        
        /// <remarks/>
        public event DeliverySelectForPureceipt2ExCompletedEventHandler DeliverySelectForPureceipt2ExCompleted;
        
        /// <remarks/>
        public event GetDeliveryCountCompletedEventHandler GetDeliveryCountCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkFindCompletedEventHandler DeliveryStockWorkFindCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkIsBillCompleteCompletedEventHandler DeliveryStockWorkIsBillCompleteCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkDeleteBillCompletedEventHandler DeliveryStockWorkDeleteBillCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkDeleteBillExCompletedEventHandler DeliveryStockWorkDeleteBillExCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkCompleteBill2CompletedEventHandler DeliveryStockWorkCompleteBill2Completed;
        
        /// <remarks/>
        public event DeliveryStockWorkSelectDataByIDCompletedEventHandler DeliveryStockWorkSelectDataByIDCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkSelectReferenceNotifyBillCompletedEventHandler DeliveryStockWorkSelectReferenceNotifyBillCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkUpdateFlagCompletedEventHandler DeliveryStockWorkUpdateFlagCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkCheckBillBuildBoxFlagCompletedEventHandler DeliveryStockWorkCheckBillBuildBoxFlagCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkUpdateBuildBoxFlagCompletedEventHandler DeliveryStockWorkUpdateBuildBoxFlagCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkGetBoxNoForSortingCompletedEventHandler DeliveryStockWorkGetBoxNoForSortingCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkGetPrintDataForJITCompletedEventHandler DeliveryStockWorkGetPrintDataForJITCompleted;
        
        /// <remarks/>
        public event GetBillBoxNoStringBatchCompletedEventHandler GetBillBoxNoStringBatchCompleted;
        
        /// <remarks/>
        public event DepositCardUseSelectByCheckIDCompletedEventHandler DepositCardUseSelectByCheckIDCompleted;
        
        /// <remarks/>
        public event DictAccountsSelectAllCompletedEventHandler DictAccountsSelectAllCompleted;
    }
}

#pragma warning restore 1591
