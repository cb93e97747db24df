namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event SalesPlanSelectSalesPlanTempletCompletedEventHandler SalesPlanSelectSalesPlanTempletCompleted;
        
        public event SalesPlanDeleteSalesPlanTempletCompletedEventHandler SalesPlanDeleteSalesPlanTempletCompleted;
        
        public event SalesPlanSaveSalesPlanTempletCompletedEventHandler SalesPlanSaveSalesPlanTempletCompleted;
        
        public event ScalarSmartOweSortingSelectSortingDataCompletedEventHandler ScalarSmartOweSortingSelectSortingDataCompleted;
        
        public event ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalCompleted;
        
        public event ScalarSmartOweSortingSelectSmartSortingListCompletedEventHandler ScalarSmartOweSortingSelectSmartSortingListCompleted;
        
        public event ScalarSmartOweSortingSaveSmartSortingCompletedEventHandler ScalarSmartOweSortingSaveSmartSortingCompleted;
        
        public event ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalCompleted;
        
        public event ScalarSmartOweSortingGetOweAndUsableStockDataCompletedEventHandler ScalarSmartOweSortingGetOweAndUsableStockDataCompleted;
        
        public event ScalarSmartSortingSelectSortingDataCompletedEventHandler ScalarSmartSortingSelectSortingDataCompleted;
        
        public event ScalarSmartSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler ScalarSmartSortingSelectSortingDataForCustomerHorizontalCompleted;
        
        public event ScalarSmartSortingGetGoodsInformationBatchForCustomerCompletedEventHandler ScalarSmartSortingGetGoodsInformationBatchForCustomerCompleted;
        
        public event ScalarSmartSortingGetGoodsInformationBatchForCustomer2CompletedEventHandler ScalarSmartSortingGetGoodsInformationBatchForCustomer2Completed;
        
        public event ScalarSmartSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventHandler ScalarSmartSortingGetGoodsInformationBatchForCustomerHorizontalCompleted;
        
        public event ScalarSmartSortingSelectSmartSortingListCompletedEventHandler ScalarSmartSortingSelectSmartSortingListCompleted;
        
        public event ScalarSmartSortingSaveSmartSortingCompletedEventHandler ScalarSmartSortingSaveSmartSortingCompleted;
        
        public event ScalarSmartSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler ScalarSmartSortingSaveSmartSortingForCustomerHorizontalCompleted;
        
        public event ScalarSmartSortingFindOrdersCompletedEventHandler ScalarSmartSortingFindOrdersCompleted;
        
        public event ScBackstoreSaveCompletedEventHandler ScBackstoreSaveCompleted;
        
        public event ScBackstoreFindCompletedEventHandler ScBackstoreFindCompleted;
        
        public event ScBackstoreSelectByIDCompletedEventHandler ScBackstoreSelectByIDCompleted;
    }
}
