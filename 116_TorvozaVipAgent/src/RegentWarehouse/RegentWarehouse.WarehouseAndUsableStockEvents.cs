namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event VipIntegralHisSelectByIDCompletedEventHandler VipIntegralHisSelectByIDCompleted;
        
        /// <remarks/>
        public event VipIntegralHisSelectCheckDataByIDCompletedEventHandler VipIntegralHisSelectCheckDataByIDCompleted;
        
        /// <remarks/>
        public event VipIntegralHisDeleteCompletedEventHandler VipIntegralHisDeleteCompleted;
        
        /// <remarks/>
        public event VipIntegralHisSaveCompletedEventHandler VipIntegralHisSaveCompleted;
        
        /// <remarks/>
        public event WareArrivalExportBarcodeDetailCompletedEventHandler WareArrivalExportBarcodeDetailCompleted;
        
        /// <remarks/>
        public event WareArrivalGetArrivalGoodsLabelDetailCompletedEventHandler WareArrivalGetArrivalGoodsLabelDetailCompleted;
        
        /// <remarks/>
        public event WareArrivalBuildGoodsLabelCompletedEventHandler WareArrivalBuildGoodsLabelCompleted;
        
        /// <remarks/>
        public event WarehouseSelectAllCompletedEventHandler WarehouseSelectAllCompleted;
        
        /// <remarks/>
        public event WarehouseSelectAllByRightCompletedEventHandler WarehouseSelectAllByRightCompleted;
        
        /// <remarks/>
        public event WarehouseSelectByIDCompletedEventHandler WarehouseSelectByIDCompleted;
        
        /// <remarks/>
        public event WarehouseExistsByIDCompletedEventHandler WarehouseExistsByIDCompleted;
        
        /// <remarks/>
        public event WarehouseDeleteByIDCompletedEventHandler WarehouseDeleteByIDCompleted;
        
        /// <remarks/>
        public event WarehouseSaveCompletedEventHandler WarehouseSaveCompleted;
        
        /// <remarks/>
        public event WarehouseFindCompletedEventHandler WarehouseFindCompleted;
        
        /// <remarks/>
        public event WarehouseFindExCompletedEventHandler WarehouseFindExCompleted;
        
        /// <remarks/>
        public event WarehouseGetChannelIDCompletedEventHandler WarehouseGetChannelIDCompleted;
        
        /// <remarks/>
        public event SPromoExGetCheckCountCompletedEventHandler SPromoExGetCheckCountCompleted;
        
        /// <remarks/>
        public event SPromoExGetCheckCountExCompletedEventHandler SPromoExGetCheckCountExCompleted;
        
        /// <remarks/>
        public event SPromoExCheckCustomerRightCompletedEventHandler SPromoExCheckCustomerRightCompleted;
        
        /// <remarks/>
        public event CheckCustomerRightByFilterCompletedEventHandler CheckCustomerRightByFilterCompleted;
        
        /// <remarks/>
        public event SPromoExGetCheckQuantityCompletedEventHandler SPromoExGetCheckQuantityCompleted;
        
        /// <remarks/>
        public event StockGetUsableStockCompletedEventHandler StockGetUsableStockCompleted;
        
        /// <remarks/>
        public event StockGetUsableStock2CompletedEventHandler StockGetUsableStock2Completed;
        
        /// <remarks/>
        public event StockGetUsableStock3CompletedEventHandler StockGetUsableStock3Completed;
        
        /// <remarks/>
        public event StockGetUsableStock4CompletedEventHandler StockGetUsableStock4Completed;
    }
}
