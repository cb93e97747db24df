/*
 * Declares, within a SOAP web-service client class built on SoapHttpClientProtocol, a set of
 * public events whose handler types are named for service operations on purchase orders,
 * organizations, pay charges and payments. Callers attach handlers to these events. The events are
 * only declared here; nothing in these lines raises any of them.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Field-like event: while it has no subscribers its value is null, so any code raising it
        /// must check for null or use ?.Invoke.
        /// </summary>
        public event OrderToPurchaseSMCalculateCompletedEventHandler OrderToPurchaseSMCalculateCompleted;
        
        public event OrderToPurchaseSMBuildPurchaseCompletedEventHandler OrderToPurchaseSMBuildPurchaseCompleted;
        
        public event OrganizationSelectAllCompletedEventHandler OrganizationSelectAllCompleted;
        
        public event OrganizationSelectByIDCompletedEventHandler OrganizationSelectByIDCompleted;
        
        public event OrganizationSaveCompletedEventHandler OrganizationSaveCompleted;

        /// <summary>
        /// Each event has its own delegate type, so one method can serve several events only if its
        /// signature fits each of those types.
        /// </summary>
        public event PayChargeGetMaxNoCompletedEventHandler PayChargeGetMaxNoCompleted;
        
        public event PayChargeSelectAllCompletedEventHandler PayChargeSelectAllCompleted;
        
        public event PayChargeSelectByIDCompletedEventHandler PayChargeSelectByIDCompleted;
        
        public event PayChargeDeleteByIDCompletedEventHandler PayChargeDeleteByIDCompleted;
        
        public event PayChargeSaveCompletedEventHandler PayChargeSaveCompleted;
        
        public event PayChargeFindCompletedEventHandler PayChargeFindCompleted;
        
        public event PayChargePostCompletedEventHandler PayChargePostCompleted;
        
        public event PayChargeGetPrintDataByIDCompletedEventHandler PayChargeGetPrintDataByIDCompleted;

        /// <summary>
        /// The Payment and Payments events are separate members, so a handler on one is not called
        /// through the other.
        /// </summary>
        public event PaymentSelectAllCompletedEventHandler PaymentSelectAllCompleted;
        
        public event PaymentSelectAllByRightCompletedEventHandler PaymentSelectAllByRightCompleted;
        
        public event PaymentSelectByIDCompletedEventHandler PaymentSelectByIDCompleted;
        
        public event PaymentExistsByIDCompletedEventHandler PaymentExistsByIDCompleted;
        
        public event PaymentDeleteByIDCompletedEventHandler PaymentDeleteByIDCompleted;
        
        public event PaymentSaveCompletedEventHandler PaymentSaveCompleted;
        
        public event PaymentFindCompletedEventHandler PaymentFindCompleted;
        
        public event PaymentPostCompletedEventHandler PaymentPostCompleted;
        
        public event PaymentGetPrintDataByIDCompletedEventHandler PaymentGetPrintDataByIDCompleted;

        public event PaymentsSelectAllCompletedEventHandler PaymentsSelectAllCompleted;
        
        public event PaymentsSelectAllByRightCompletedEventHandler PaymentsSelectAllByRightCompleted;
        
        public event PaymentsSelectByIDCompletedEventHandler PaymentsSelectByIDCompleted;
        
        /// <summary>
        /// The client instance keeps a reference to each handler until it is removed with -=, which
        /// keeps the subscriber alive as long as the client.
        /// </summary>
        public event PaymentsExistsByIDCompletedEventHandler PaymentsExistsByIDCompleted;
    }
}
