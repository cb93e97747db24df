namespace Torvoza.Fgs.Agent.RegentModule {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each event below is the completion notification for one asynchronous service operation.
        /// Subscribe before starting the call, because a handler added after the call completes
        /// will not receive that result. An event with no subscribers is null, so code that raises
        /// it must check for null first.
        /// </summary>
        public event UseCardSaveCompletedEventHandler UseCardSaveCompleted;
        public event UseCardDeleteByIDCompletedEventHandler UseCardDeleteByIDCompleted;
        public event UseCardSelectByIDCompletedEventHandler UseCardSelectByIDCompleted;
        public event UseCardQueryDataByVipCompletedEventHandler UseCardQueryDataByVipCompleted;
        public event UseCardGetUseCardLogCompletedEventHandler UseCardGetUseCardLogCompleted;
        public event UseCardSelectPrintByIDCompletedEventHandler UseCardSelectPrintByIDCompleted;
        /// <summary>
        /// This event belongs to the loyalty-point policy query, not to card-use logging. It sits
        /// between the card-use and point-transfer groups.
        /// </summary>
        public event GenericGetIntegralPolicyCompletedEventHandler GenericGetIntegralPolicyCompleted;
        public event IntegralTurnCardSaveCompletedEventHandler IntegralTurnCardSaveCompleted;
        public event IntegralTurnCardSelectByIDCompletedEventHandler IntegralTurnCardSelectByIDCompleted;
        public event IntegralTurnCardDeleteByIDCompletedEventHandler IntegralTurnCardDeleteByIDCompleted;
        public event IntegralTurnCardFindCompletedEventHandler IntegralTurnCardFindCompleted;
        public event IntegralTurnCardPostCompletedEventHandler IntegralTurnCardPostCompleted;
        public event RechargeTurnCardSaveCompletedEventHandler RechargeTurnCardSaveCompleted;
        public event RechargeTurnCardSelectByIDCompletedEventHandler RechargeTurnCardSelectByIDCompleted;
        public event RechargeTurnCardDeleteByIDCompletedEventHandler RechargeTurnCardDeleteByIDCompleted;
        public event RechargeTurnCardFindCompletedEventHandler RechargeTurnCardFindCompleted;
        public event RechargeTurnCardPostCompletedEventHandler RechargeTurnCardPostCompleted;
        /// <summary>
        /// The retail payment events cover only lookups (all, by ID, exists). None of them covers a
        /// save, delete or post.
        /// </summary>
        public event RetailPaymentSelectAllCompletedEventHandler RetailPaymentSelectAllCompleted;
        public event RetailPaymentSelectByIDCompletedEventHandler RetailPaymentSelectByIDCompleted;
        public event RetailPaymentExistsByIDCompletedEventHandler RetailPaymentExistsByIDCompleted;
        public event GetPurchaseListForShopTin3CompletedEventHandler GetPurchaseListForShopTin3Completed;
        public event GetPurchaseListForDealeReturn2CompletedEventHandler GetPurchaseListForDealeReturn2Completed;
        public event GetPuReNoticeListForDealeReturn2CompletedEventHandler GetPuReNoticeListForDealeReturn2Completed;
        public event GetSupplyAddressListCompletedEventHandler GetSupplyAddressListCompleted;
        public event GetSupplyListByUserCompletedEventHandler GetSupplyListByUserCompleted;
    }
}
