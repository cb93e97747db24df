namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event SmartPuSortingSaveSmartSortingCompletedEventHandler SmartPuSortingSaveSmartSortingCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler SmartPuSortingSaveSmartSortingForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartSortingFindOrdersCompletedEventHandler SmartSortingFindOrdersCompleted;
        
        /// <remarks/>
        public event SmartSortingGetCreditInformationCompletedEventHandler SmartSortingGetCreditInformationCompleted;
        
        /// <remarks/>
        public event SmartSortingGetCreditInformationByBatchCompletedEventHandler SmartSortingGetCreditInformationByBatchCompleted;
        
        /// <remarks/>
        public event SmartSortingGetGoodsInformationForCustomerCompletedEventHandler SmartSortingGetGoodsInformationForCustomerCompleted;
        
        /// <remarks/>
        public event SmartSortingGetGoodsInformationBatchForCustomerCompletedEventHandler SmartSortingGetGoodsInformationBatchForCustomerCompleted;
        
        /// <remarks/>
        public event SmartSortingSelectSortingDataCompletedEventHandler SmartSortingSelectSortingDataCompleted;
        
        /// <remarks/>
        public event SmartSortingGetCreditInformationForCustomerHorizontalCompletedEventHandler SmartSortingGetCreditInformationForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartSortingGetGoodsInformationForCustomerHorizontalCompletedEventHandler SmartSortingGetGoodsInformationForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlCheckDeliveryQuantityForOffSeasonExCompletedEventHandler ReturnGoodsControlCheckDeliveryQuantityForOffSeasonExCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryAmountForExChangeCycCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForExChangeCycCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryAmountForExChangeCycExCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForExChangeCycExCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonExCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonExCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlCheckDeliveryAmountForOffSeasonAndSingleSeasonCompletedEventHandler ReturnGoodsControlCheckDeliveryAmountForOffSeasonAndSingleSeasonCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonExCompletedEventHandler ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonExCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlCompletedEventHandler ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlCompleted;
    }
}
