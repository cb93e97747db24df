namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public event SortingSelectByIDCompletedEventHandler SortingSelectByIDCompleted;
        
        public event SortingDeleteByIDCompletedEventHandler SortingDeleteByIDCompleted;
        
        public event SortingSaveCompletedEventHandler SortingSaveCompleted;
        
        public event SortingFindCompletedEventHandler SortingFindCompleted;
        
        public event SortingPostCompletedEventHandler SortingPostCompleted;
        
        public event SortingGetPrintDataByIDCompletedEventHandler SortingGetPrintDataByIDCompleted;
        
        public event SortingSelectReceivableDataCompletedEventHandler SortingSelectReceivableDataCompleted;
        
        public event SortingSelectOrderOweDataCompletedEventHandler SortingSelectOrderOweDataCompleted;
        
        public event SortingSelectForDeliveryCompletedEventHandler SortingSelectForDeliveryCompleted;
        
        public event SortingSelectOrderDataCompletedEventHandler SortingSelectOrderDataCompleted;
        
        public event SortingSelectReceivableDataExCompletedEventHandler SortingSelectReceivableDataExCompleted;
        
        public event SortingGetBalanceAmountCompletedEventHandler SortingGetBalanceAmountCompleted;
        
        public event SortingGetSaleStockBiCompletedEventHandler SortingGetSaleStockBiCompleted;
        
        public event SortingGetSortingNotOutCompletedEventHandler SortingGetSortingNotOutCompleted;
        
        public event SortingGetWareOutBillCompletedEventHandler SortingGetWareOutBillCompleted;
        
        public event SortingGetWareOutBillColorCompletedEventHandler SortingGetWareOutBillColorCompleted;
        
        public event SortingGetGoodsStructAnalysisCompletedEventHandler SortingGetGoodsStructAnalysisCompleted;
        
        public event SortingGetDisplayAbilityAnalysisCompletedEventHandler SortingGetDisplayAbilityAnalysisCompleted;
        
        public event SortingGetFuturesNotFinishTotalCompletedEventHandler SortingGetFuturesNotFinishTotalCompleted;
        
        public event SortingGetStockForWayCompletedEventHandler SortingGetStockForWayCompleted;
        
        public event SortingGetSubscriptionBalanceCompletedEventHandler SortingGetSubscriptionBalanceCompleted;
        
        public event SortingSelectSortingAddressCompletedEventHandler SortingSelectSortingAddressCompleted;
        
        public event SortingSaveSortingAddressCompletedEventHandler SortingSaveSortingAddressCompleted;
        
        public event SortingSelectPrintDataByIDCompletedEventHandler SortingSelectPrintDataByIDCompleted;
        
        public event SortingExportBarcodeDetailCompletedEventHandler SortingExportBarcodeDetailCompleted;
    }
}
