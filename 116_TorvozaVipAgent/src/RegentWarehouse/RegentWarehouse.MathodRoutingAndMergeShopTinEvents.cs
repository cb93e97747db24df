namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event PrepayChargeCFSelectAllByRightCompletedEventHandler PrepayChargeCFSelectAllByRightCompleted;
        
        public event PrepayChargeCFDeleteByIDCompletedEventHandler PrepayChargeCFDeleteByIDCompleted;
        
        public event KS_BillPrintGetPrintDataByListCompletedEventHandler KS_BillPrintGetPrintDataByListCompleted;
        
        public event KS_BillPrintGetPrintDetailDataByIDCompletedEventHandler KS_BillPrintGetPrintDetailDataByIDCompleted;
        
        public event KS_CheckGoodsSelectDetailByTransportNoCompletedEventHandler KS_CheckGoodsSelectDetailByTransportNoCompleted;
        
        public event KS_CheckGoodsSelectDetailByRetailOrdersIDCompletedEventHandler KS_CheckGoodsSelectDetailByRetailOrdersIDCompleted;
        
        public event KS_CheckGoodsSaveCompletedEventHandler KS_CheckGoodsSaveCompleted;
        
        public event KS_DeliveryFindCompletedEventHandler KS_DeliveryFindCompleted;
        
        public event KS_DeliverySaveDeliveryCompletedEventHandler KS_DeliverySaveDeliveryCompleted;
        
        public event LocationCheckDataCompletedEventHandler LocationCheckDataCompleted;
        
        public event LocationFindCompletedEventHandler LocationFindCompleted;
        
        public event LocationSaveCompletedEventHandler LocationSaveCompleted;
        
        public event LocationImportDataCompletedEventHandler LocationImportDataCompleted;
        
        public event MarketActivityFindCompletedEventHandler MarketActivityFindCompleted;
        
        public event MarketActivitySelectByIDCompletedEventHandler MarketActivitySelectByIDCompleted;
        
        public event MarketActivityDeleteByIDCompletedEventHandler MarketActivityDeleteByIDCompleted;
        
        public event MarketActivitySaveCompletedEventHandler MarketActivitySaveCompleted;
        
        public event MathodRoutingSelectByIDCompletedEventHandler MathodRoutingSelectByIDCompleted;
        
        public event MathodRoutingDeleteByIDCompletedEventHandler MathodRoutingDeleteByIDCompleted;
        
        public event MathodRoutingSaveCompletedEventHandler MathodRoutingSaveCompleted;
        
        public event MathodRoutingFindCompletedEventHandler MathodRoutingFindCompleted;
        
        public event MathodRoutingPostCompletedEventHandler MathodRoutingPostCompleted;
        
        public event MathodRoutingGetPrintDataByIDCompletedEventHandler MathodRoutingGetPrintDataByIDCompleted;
        
        public event MergeShopTinFindCompletedEventHandler MergeShopTinFindCompleted;
        
        public event MergeShopTinSelectDeliveryListCompletedEventHandler MergeShopTinSelectDeliveryListCompleted;
    }
}
