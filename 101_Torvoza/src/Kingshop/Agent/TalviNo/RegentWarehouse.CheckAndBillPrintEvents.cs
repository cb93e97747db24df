/*
 * Declares, on a partial SOAP client class derived from SoapHttpClientProtocol, one public
 * completion event for each check, delivery and bill-print operation, each typed by its own
 * handler delegate. The events carry no logic here. Callers attach handlers with +=. Because these
 * are field-like events, each one stays null until a handler is attached, so code that raises one
 * must check it for null first.
 */
namespace Torvoza.Kingshop.Agent.TalviNo {
    using System.Web.Services;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The KS2_Check events cover finding and saving checks and reading retail orders, customer
        /// re-notices and their goods.
        /// </summary>
        public event KS2_CheckFindCompletedEventHandler KS2_CheckFindCompleted;
        
        public event KS2_CheckSaveCompletedEventHandler KS2_CheckSaveCompleted;
        
        public event KS2_CheckGetKS2_RetailOrderCompletedEventHandler KS2_CheckGetKS2_RetailOrderCompleted;
        
        public event KS2_CheckGetGetKS2_RetailOrderGoodsCompletedEventHandler KS2_CheckGetGetKS2_RetailOrderGoodsCompleted;
        
        public event KS2_CheckGetKS2_CustomerReNoticeCompletedEventHandler KS2_CheckGetKS2_CustomerReNoticeCompleted;
        
        public event KS2_CheckSaveForKS2_CustomerReNoticeCompletedEventHandler KS2_CheckSaveForKS2_CustomerReNoticeCompleted;
        
        public event KS2_CheckGetKS2_CustomerReNoticeGoodsCompletedEventHandler KS2_CheckGetKS2_CustomerReNoticeGoodsCompleted;
        
        /// <summary>
        /// The KS2_Delivery events cover selecting by ID, finding, setting operator status and
        /// retail order restore.
        /// </summary>
        public event KS2_DeliverySelectByIDCompletedEventHandler KS2_DeliverySelectByIDCompleted;
        
        public event KS2_DeliveryFindCompletedEventHandler KS2_DeliveryFindCompleted;
        
        public event KS2_DeliverySetOperatorStatusCompletedEventHandler KS2_DeliverySetOperatorStatusCompleted;
        
        public event KS2_DeliveryRetailOrderRestoreCompletedEventHandler KS2_DeliveryRetailOrderRestoreCompleted;
        
        /// <summary>
        /// The KS_BillPrint events follow, covering find, detail lookup, binding, printing and
        /// print-data retrieval.
        /// </summary>
        public event KS_BillPrintFindCompletedEventHandler KS_BillPrintFindCompleted;
        
        public event KS_BillPrintSelectDetailByIDCompletedEventHandler KS_BillPrintSelectDetailByIDCompleted;
        
        public event KS_BillPrintBingTransportNoCompletedEventHandler KS_BillPrintBingTransportNoCompleted;
        
        /// <summary>
        /// A Single event and its non-Single counterpart are separate events with separate delegate
        /// types, so a handler attached to one never receives the other's completions.
        /// </summary>
        public event KS_BillPrintBingTransportNoSingleCompletedEventHandler KS_BillPrintBingTransportNoSingleCompleted;
        
        public event KS_BillPrintBingCompanyCodeSingleCompletedEventHandler KS_BillPrintBingCompanyCodeSingleCompleted;
        
        public event KS_BillPrintBingCompanyCodeCompletedEventHandler KS_BillPrintBingCompanyCodeCompleted;
        
        public event KS_BillPrintPrintBillCompletedEventHandler KS_BillPrintPrintBillCompleted;
        
        public event KS_BillPrintPrintBillBySmartCompletedEventHandler KS_BillPrintPrintBillBySmartCompleted;
        
        public event KS_BillPrintPrintBillBySmartSingleCompletedEventHandler KS_BillPrintPrintBillBySmartSingleCompleted;
        
        public event KS_BillPrintPrintBillSingleCompletedEventHandler KS_BillPrintPrintBillSingleCompleted;
        
        public event KS_BillPrintGetPrintDataByIDCompletedEventHandler KS_BillPrintGetPrintDataByIDCompleted;
        
        /// <summary>
        /// The ByID and ByList print-data events are distinct, so a subscriber that needs both
        /// completions must attach a handler to each.
        /// </summary>
        public event KS_BillPrintGetPrintDataByListCompletedEventHandler KS_BillPrintGetPrintDataByListCompleted;
    }
}
