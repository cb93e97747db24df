namespace Torvoza.Fgs.Agent.FgsService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SmartOweSortingSelectSortingDataCompletedEventHandler SmartOweSortingSelectSortingDataCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSelectSortingDataExCompletedEventHandler SmartOweSortingSelectSortingDataExCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler SmartOweSortingSelectSortingDataForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSelectSortingDataForCustomerHorizontalExCompletedEventHandler SmartOweSortingSelectSortingDataForCustomerHorizontalExCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSaveCompletedEventHandler SmartOweSortingSaveCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSaveForCustomerHorizontalCompletedEventHandler SmartOweSortingSaveForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSelectSmartSortingListCompletedEventHandler SmartOweSortingSelectSmartSortingListCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSelectSmartSortingByIDCompletedEventHandler SmartOweSortingSelectSmartSortingByIDCompleted;
        
        /// <remarks/>
        public event SmartOweSortingDeleteByIDCompletedEventHandler SmartOweSortingDeleteByIDCompleted;
        
        /// <remarks/>
        public event SmartOweSortingGetNewBillNoCompletedEventHandler SmartOweSortingGetNewBillNoCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSaveSmartSortingCompletedEventHandler SmartOweSortingSaveSmartSortingCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler SmartOweSortingSaveSmartSortingForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartOweSortingGetOweAndUsableStockDataCompletedEventHandler SmartOweSortingGetOweAndUsableStockDataCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSelectSortingDataCompletedEventHandler SmartPuSortingSelectSortingDataCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler SmartPuSortingSelectSortingDataForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartPuSortingGetGoodsInformationBatchForCustomerCompletedEventHandler SmartPuSortingGetGoodsInformationBatchForCustomerCompleted;
        
        /// <remarks/>
        public event SmartPuSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventHandler SmartPuSortingGetGoodsInformationBatchForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSaveCompletedEventHandler SmartPuSortingSaveCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSaveForCustomerHorizontalCompletedEventHandler SmartPuSortingSaveForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSelectSmartSortingListCompletedEventHandler SmartPuSortingSelectSmartSortingListCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSelectSmartSortingByIDCompletedEventHandler SmartPuSortingSelectSmartSortingByIDCompleted;
    }
}
