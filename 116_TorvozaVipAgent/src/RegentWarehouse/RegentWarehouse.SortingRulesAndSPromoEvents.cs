/*
 * Extends the partial SOAP client class, derived from SoapHttpClientProtocol, with public
 * field-like events for sorting rules, sorting and picking, distribution by customer, and
 * promotion application and lookup. Each event keeps a multicast delegate of its own handler type
 * on this client instance, which callers change with += and -=.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// As a field-like event, its delegate stays null until the first handler is added, so
        /// raising it needs a null check.
        /// </summary>
        public event SortingByPartRulesDetailSelectAllCompletedEventHandler SortingByPartRulesDetailSelectAllCompleted;

        public event SortingByPartRulesDetailSaveCompletedEventHandler SortingByPartRulesDetailSaveCompleted;

        public event SortingPickingFindCompletedEventHandler SortingPickingFindCompleted;

        public event SortingPickingSaveCompletedEventHandler SortingPickingSaveCompleted;

        public event SortingRulesDetailSelectAllCompletedEventHandler SortingRulesDetailSelectAllCompleted;

        public event SortingRulesDetailSaveCompletedEventHandler SortingRulesDetailSaveCompleted;

        /// <summary>
        /// Each of these events has its own delegate type, so a delegate instance made for one
        /// cannot be added to another, though one method with a fitting signature can be attached
        /// to several.
        /// </summary>
        public event SortToDistributeByCustGetDataFrameCompletedEventHandler SortToDistributeByCustGetDataFrameCompleted;

        public event SortToDistributeByCustGetOrdersNotFinishDataCompletedEventHandler SortToDistributeByCustGetOrdersNotFinishDataCompleted;

        public event SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompleted;

        public event SortToDistributeByCustGetDeliveryDataCompletedEventHandler SortToDistributeByCustGetDeliveryDataCompleted;

        public event SortToDistributeByCustGetShopTinBy2DataCompletedEventHandler SortToDistributeByCustGetShopTinBy2DataCompleted;

        public event SortToDistributeByCustGetCheckDataCompletedEventHandler SortToDistributeByCustGetCheckDataCompleted;

        public event SortToDistributeByCustSaveToSortingCompletedEventHandler SortToDistributeByCustSaveToSortingCompleted;

        public event SortToDistributeByCustSaveToOrdersCompletedEventHandler SortToDistributeByCustSaveToOrdersCompleted;

        public event SortToDistributeGetSortingRulesDetailCompletedEventHandler SortToDistributeGetSortingRulesDetailCompleted;

        /// <summary>
        /// A subscribed handler stays in the list, keeping its target object reachable, until it is
        /// removed with -=.
        /// </summary>
        public event SPromoApplyFindCompletedEventHandler SPromoApplyFindCompleted;

        public event SPromoApplySelectByIDCompletedEventHandler SPromoApplySelectByIDCompleted;

        public event SPromoApplyDeleteByIDCompletedEventHandler SPromoApplyDeleteByIDCompleted;

        public event SPromoApplySaveCompletedEventHandler SPromoApplySaveCompleted;

        public event SPromoApplyAllowPostFlowCompletedEventHandler SPromoApplyAllowPostFlowCompleted;

        public event SPromoApplyPostCompletedEventHandler SPromoApplyPostCompleted;

        public event SPromoExSelectByIDCompletedEventHandler SPromoExSelectByIDCompleted;

        public event SPromoExGetSPromoExTypeNameCompletedEventHandler SPromoExGetSPromoExTypeNameCompleted;

        /// <summary>
        /// Removing a handler that was never added changes nothing, and removing the last one sets
        /// the delegate back to null.
        /// </summary>
        public event SPromoExGetSPromoExTypeCompletedEventHandler SPromoExGetSPromoExTypeCompleted;
    }
}
