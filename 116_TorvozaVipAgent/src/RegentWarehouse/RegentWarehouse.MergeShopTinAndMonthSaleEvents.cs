namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event MergeShopTinSelectDeliveryDataCompletedEventHandler MergeShopTinSelectDeliveryDataCompleted;
        
        /// <remarks/>
        public event MergeShopTinSelectByIDCompletedEventHandler MergeShopTinSelectByIDCompleted;
        
        /// <remarks/>
        public event MergeShopTinDeleteByIDCompletedEventHandler MergeShopTinDeleteByIDCompleted;
        
        /// <remarks/>
        public event MergeShopTinSaveCompletedEventHandler MergeShopTinSaveCompleted;
        
        /// <remarks/>
        public event MergeShopTinCompleteBillCompletedEventHandler MergeShopTinCompleteBillCompleted;
        
        /// <remarks/>
        public event MergeShopTinByBoxFindCompletedEventHandler MergeShopTinByBoxFindCompleted;
        
        /// <remarks/>
        public event MergeShopTinByBoxCheckDeliveryAdviceCompletedEventHandler MergeShopTinByBoxCheckDeliveryAdviceCompleted;
        
        /// <remarks/>
        public event MergeShopTinByBoxSelectBoxListCompletedEventHandler MergeShopTinByBoxSelectBoxListCompleted;
        
        /// <remarks/>
        public event MergeShopTinByBoxSelectBoxDataCompletedEventHandler MergeShopTinByBoxSelectBoxDataCompleted;
        
        /// <remarks/>
        public event MergeShopTinByBoxSelectByIDCompletedEventHandler MergeShopTinByBoxSelectByIDCompleted;
        
        /// <remarks/>
        public event MergeShopTinByBoxDeleteByIDCompletedEventHandler MergeShopTinByBoxDeleteByIDCompleted;
        
        /// <remarks/>
        public event MergeShopTinByBoxSaveCompletedEventHandler MergeShopTinByBoxSaveCompleted;
        
        /// <remarks/>
        public event MergeShopTinByBoxCompleteBillCompletedEventHandler MergeShopTinByBoxCompleteBillCompleted;
        
        /// <remarks/>
        public event MonthSaleSelectAllCompletedEventHandler MonthSaleSelectAllCompleted;
        
        /// <remarks/>
        public event MonthSaleSaveCompletedEventHandler MonthSaleSaveCompleted;

        /// <remarks/>
        public event MonthSaleOfBrandSelectAllCompletedEventHandler MonthSaleOfBrandSelectAllCompleted;
        
        /// <remarks/>
        public event MonthSaleOfBrandSaveCompletedEventHandler MonthSaleOfBrandSaveCompleted;
        
        /// <remarks/>
        public event MonthSalePlanSelectMonthSaleByRightCompletedEventHandler MonthSalePlanSelectMonthSaleByRightCompleted;
        
        /// <remarks/>
        public event MonthSalePlanSelectMonthSaleOfBrandByRightCompletedEventHandler MonthSalePlanSelectMonthSaleOfBrandByRightCompleted;
        
        /// <remarks/>
        public event MonthSalePlanSaveMonthSaleCompletedEventHandler MonthSalePlanSaveMonthSaleCompleted;
        
        /// <remarks/>
        public event MonthSalePlanSaveMonthSaleOfBrandCompletedEventHandler MonthSalePlanSaveMonthSaleOfBrandCompleted;
        
        /// <remarks/>
        public event OccupyStockSaveSortingOccupyBySizeCompletedEventHandler OccupyStockSaveSortingOccupyBySizeCompleted;
        
        /// <remarks/>
        public event OccupyStockSaveSortingOccupyByFieldNameCompletedEventHandler OccupyStockSaveSortingOccupyByFieldNameCompleted;
        }
}
