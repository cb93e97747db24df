/*
 * Declares a partial SOAP client proxy class with one public completion event per remote warehouse
 * operation, for callers to subscribe to. Because the class is partial, its other members can be
 * written in other declarations of the same type.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each field-like event stays null until a handler subscribes. Code that raises one
        /// directly must check for null first, or it throws a NullReferenceException when there are
        /// no subscribers.
        /// </summary>
        public event WareLoadOutExportBarcodeDetailCompletedEventHandler WareLoadOutExportBarcodeDetailCompleted;
        
        public event WareLoadOutSelectGoodsLabelDataByIDCompletedEventHandler WareLoadOutSelectGoodsLabelDataByIDCompleted;
        
        public event WareLoadOutGetPrintDataByIDExCompletedEventHandler WareLoadOutGetPrintDataByIDExCompleted;
        
        public event WareLoadOutGetAccountCustomerListCompletedEventHandler WareLoadOutGetAccountCustomerListCompleted;
        
        public event WareLoadOutCartonGetPrintDataByCartonMarkCompletedEventHandler WareLoadOutCartonGetPrintDataByCartonMarkCompleted;
        
        /// <summary>
        /// Adding the same handler twice with += makes it run twice per raise. Each -= removes only
        /// one of those entries.
        /// </summary>
        public event WareOutJiZhangCompletedEventHandler WareOutJiZhangCompleted;
        
        public event WareOutSelectWareOutAddressCompletedEventHandler WareOutSelectWareOutAddressCompleted;
        
        public event WareOutSaveWareOutAddressCompletedEventHandler WareOutSaveWareOutAddressCompleted;
        
        public event WareOutExportBarcodeDetailCompletedEventHandler WareOutExportBarcodeDetailCompleted;
        
        public event WareOutGetReceiptUnitCompletedEventHandler WareOutGetReceiptUnitCompleted;
        
        public event LoadOutGetApplyOutAndLoadOutDifferenceCompletedEventHandler LoadOutGetApplyOutAndLoadOutDifferenceCompleted;

        /// <summary>
        /// This is a separate event from the one above with its own handler list. Subscribing to
        /// one does not attach the handler to the other.
        /// </summary>
        public event LoadOutGetApplyOutAndLoadOutDifferenceExCompletedEventHandler LoadOutGetApplyOutAndLoadOutDifferenceExCompleted;
        
        public event WareOutSelectGoodsLabelDataByIDCompletedEventHandler WareOutSelectGoodsLabelDataByIDCompleted;
        
        public event WareOutGetDeliveryListCompletedEventHandler WareOutGetDeliveryListCompleted;
        
        /// <summary>
        /// An event's handler list holds strong references to its subscribers. A subscriber
        /// therefore stays reachable as long as this proxy does, until it unsubscribes.
        /// </summary>
        public event WarePdStockUpdateStocktakeToStockCompletedEventHandler WarePdStockUpdateStocktakeToStockCompleted;
        
        public event WarePdStockGetPdStockDateCompletedEventHandler WarePdStockGetPdStockDateCompleted;
        
        public event WarePdStockGetShopStocktakeForMergSizeQuantityCompletedEventHandler WarePdStockGetShopStocktakeForMergSizeQuantityCompleted;
        
        public event WarePdStockGetShopStocktakeForSizeHorizontalCompletedEventHandler WarePdStockGetShopStocktakeForSizeHorizontalCompleted;
        
        public event WarePdStockGetShopStocktakeForSizeVerticalCompletedEventHandler WarePdStockGetShopStocktakeForSizeVerticalCompleted;
        
        public event WarePdStockGetPrintSizeVerticalDataByIDCompletedEventHandler WarePdStockGetPrintSizeVerticalDataByIDCompleted;
        
        public event WarePdStockGetSummaryCompletedEventHandler WarePdStockGetSummaryCompleted;
        
        public event WarePdStockExportBarcodeDetailCompletedEventHandler WarePdStockExportBarcodeDetailCompleted;
    }
}
