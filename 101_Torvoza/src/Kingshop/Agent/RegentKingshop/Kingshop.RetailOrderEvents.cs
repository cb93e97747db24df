/*
 * Declares, inside a partial SOAP client class derived from SoapHttpClientProtocol, one public
 * completion event for each retail-exchange, retail-order, delivery and express-print operation.
 * Each event has its own delegate type, so callers subscribe separately to each operation they
 * care about. As field-like events, each holds null until a handler is attached, so anything
 * raising one must check for subscribers first.
 */
namespace Torvoza.Kingshop.Agent.RegentKingshop {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Kingshop : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The sorting check and its batch variant are separate events, so a handler on one never
        /// receives completions of the other.
        /// </summary>
        public event KS2_RetailExchangeCheckRetailExchangeExistsSortingCompletedEventHandler KS2_RetailExchangeCheckRetailExchangeExistsSortingCompleted;
        
        public event KS2_RetailExchangeCheckRetailExchangeExistsSortingForBatchCompletedEventHandler KS2_RetailExchangeCheckRetailExchangeExistsSortingForBatchCompleted;
        
        public event KS2_RetailOrderSelectByIDCompletedEventHandler KS2_RetailOrderSelectByIDCompleted;
        
        public event KS2_RetailOrderSelectDetailByIDCompletedEventHandler KS2_RetailOrderSelectDetailByIDCompleted;
        
        public event KS2_RetailOrderGetBillNoCompletedEventHandler KS2_RetailOrderGetBillNoCompleted;
        
        public event KS2_RetailOrderDeleteByIDCompletedEventHandler KS2_RetailOrderDeleteByIDCompleted;
        
        public event KS2_RetailOrderSaveCompletedEventHandler KS2_RetailOrderSaveCompleted;
        
        public event KS2_RetailOrderUpdateGoodsInfoCompletedEventHandler KS2_RetailOrderUpdateGoodsInfoCompleted;
        
        public event KS2_RetailOrderFindCompletedEventHandler KS2_RetailOrderFindCompleted;
        
        /// <summary>
        /// Find and Find2 also have distinct events and delegate types; subscribing to Find alone
        /// misses Find2 results.
        /// </summary>
        public event KS2_RetailOrderFind2CompletedEventHandler KS2_RetailOrderFind2Completed;
        
        public event KS2_RetailOrderSplitRetailOrderCompletedEventHandler KS2_RetailOrderSplitRetailOrderCompleted;
        
        public event KS2_RetailOrderImportRetailOrderCompletedEventHandler KS2_RetailOrderImportRetailOrderCompleted;
        
        public event KS2_RetailOrderSelectByBuyerNoCompletedEventHandler KS2_RetailOrderSelectByBuyerNoCompleted;
        
        public event KS2_RetailOrderSaveGiftsInfoCompletedEventHandler KS2_RetailOrderSaveGiftsInfoCompleted;
        
        public event KS2_RetailOrderDeliveryFindCompletedEventHandler KS2_RetailOrderDeliveryFindCompleted;
        
        public event KS2_RetailOrderDeliveryAddDeliveryCompletedEventHandler KS2_RetailOrderDeliveryAddDeliveryCompleted;
        
        /// <summary>
        /// This delivery CallAPI event is separate from the general KS2CallAPICompleted event
        /// further down.
        /// </summary>
        public event KS2_RetailOrderDeliveryCallAPICompletedEventHandler KS2_RetailOrderDeliveryCallAPICompleted;
        
        public event KS2_RetailOrderDeliveryUpdateHeavyCompletedEventHandler KS2_RetailOrderDeliveryUpdateHeavyCompleted;
        
        public event KS2_RetailOrderDeliverySendForMcsCompletedEventHandler KS2_RetailOrderDeliverySendForMcsCompleted;
        
        /// <summary>
        /// This name drops the underscore used by its neighbours, so any lookup of events by name
        /// must match it exactly.
        /// </summary>
        public event KS2CallAPICompletedEventHandler KS2CallAPICompleted;
        
        public event KS2_RetailOrderExpressPrintFindCompletedEventHandler KS2_RetailOrderExpressPrintFindCompleted;
        
        public event KS2_RetailOrderExpressPrintPickingBillBySortingIDCompletedEventHandler KS2_RetailOrderExpressPrintPickingBillBySortingIDCompleted;
    }
}
