/*
 * Declares public events on a partial SOAP HTTP client class, each typed by its own delegate and
 * named for the completion of a supply-account, smart-sorting, message-template, solution-type or
 * sorting call. A caller attaches handlers with += on a client instance so that those handlers are
 * subscribed when the matching operation signals completion.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event here is field-like, with no custom add or remove, so it holds null until a
        /// handler is attached. Adding the same handler twice makes it run twice per raise, and -=
        /// removes one copy.
        /// </summary>
        public event SupplyAccountGetUnPostedBillBySupplyAccountCompletedEventHandler SupplyAccountGetUnPostedBillBySupplyAccountCompleted;
        
        public event SupplyAccountHpayableBalanceCompletedEventHandler SupplyAccountHpayableBalanceCompleted;
        
        public event SupplyAccountDeleteHpayableBalanceCompletedEventHandler SupplyAccountDeleteHpayableBalanceCompleted;
        
        public event SupplyAccountGetPrintDataCompletedEventHandler SupplyAccountGetPrintDataCompleted;
        
        public event SmartSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventHandler SmartSortingGetGoodsInformationBatchForCustomerHorizontalCompleted;
        
        public event SmartSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler SmartSortingSelectSortingDataForCustomerHorizontalCompleted;
        
        public event SmartSortingGetCreditInformationForMultipleCustomerCompletedEventHandler SmartSortingGetCreditInformationForMultipleCustomerCompleted;
        
        public event SmartSortingGetCreditInformationForMultipleOrdersCompletedEventHandler SmartSortingGetCreditInformationForMultipleOrdersCompleted;
        
        /// <summary>
        /// Save and SaveForCustomerHorizontal have separate events, so a handler on one is not
        /// called for completions raised through the other.
        /// </summary>
        public event SmartSortingSaveCompletedEventHandler SmartSortingSaveCompleted;
        
        public event SmartSortingSaveForCustomerHorizontalCompletedEventHandler SmartSortingSaveForCustomerHorizontalCompleted;
        
        public event SmartSortingSelectSmartSortingListCompletedEventHandler SmartSortingSelectSmartSortingListCompleted;
        
        public event SmartSortingSelectSmartSortingByIDCompletedEventHandler SmartSortingSelectSmartSortingByIDCompleted;
        
        public event SmartSortingDeleteByIDCompletedEventHandler SmartSortingDeleteByIDCompleted;
        
        public event SmartSortingGetNewBillNoCompletedEventHandler SmartSortingGetNewBillNoCompleted;
        
        public event SmartSortingSaveSmartSortingCompletedEventHandler SmartSortingSaveSmartSortingCompleted;
        
        public event SmartSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler SmartSortingSaveSmartSortingForCustomerHorizontalCompleted;
        
        /// <summary>
        /// Subscriptions belong to one client instance, so handlers attached to one RegentWarehouse
        /// object are not seen by another.
        /// </summary>
        public event GetMessageTemplateCompletedEventHandler GetMessageTemplateCompleted;
        
        public event SolutionTypeSelectAllCompletedEventHandler SolutionTypeSelectAllCompleted;
        
        public event SolutionTypeSelectByNameCompletedEventHandler SolutionTypeSelectByNameCompleted;
        
        public event SolutionTypeSaveCompletedEventHandler SolutionTypeSaveCompleted;
        
        public event SolutionTypeDeleteCompletedEventHandler SolutionTypeDeleteCompleted;
        
        public event SortingSelectAllCompletedEventHandler SortingSelectAllCompleted;
        
        /// <summary>
        /// The parameters a handler receives are fixed by the
        /// SortingSelectAllByRightCompletedEventHandler delegate type, not by this declaration.
        /// </summary>
        public event SortingSelectAllByRightCompletedEventHandler SortingSelectAllByRightCompleted;
    }
}
