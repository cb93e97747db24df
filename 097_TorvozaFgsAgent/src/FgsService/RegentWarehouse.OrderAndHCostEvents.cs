/*
 * Declares public completion events on the RegentWarehouse SOAP client for order, HCost and
 * HSupplyBalance operations. Each event is field-like, so its delegate stays null until a handler
 * subscribes, and code raising it must check for null first. Every event has its own handler
 * delegate type.
 */
namespace Torvoza.Fgs.Agent.FgsService {
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public event OrderSelectDetailForSortingCompletedEventHandler OrderSelectDetailForSortingCompleted;
        public event OrderSelectGoodsForDeliveryCompletedEventHandler OrderSelectGoodsForDeliveryCompleted;
        public event OrderSelectDetailForDeliveryCompletedEventHandler OrderSelectDetailForDeliveryCompleted;
        /// <summary>
        /// The three copy-bill events are separate, so a handler on one never hears completions of
        /// the others.
        /// </summary>
        public event OrderCopyBillCompletedEventHandler OrderCopyBillCompleted;
        public event OrderCopyBill2CompletedEventHandler OrderCopyBill2Completed;
        public event OrderCopyBill3CompletedEventHandler OrderCopyBill3Completed;
        public event OrderVerifyForSortingCompletedEventHandler OrderVerifyForSortingCompleted;
        public event ShopOrdersGetHistoryOrdersDataCompletedEventHandler ShopOrdersGetHistoryOrdersDataCompleted;
        public event OrderSaveByBuOrderCompletedEventHandler OrderSaveByBuOrderCompleted;
        public event OrderSelectOweDataCompletedEventHandler OrderSelectOweDataCompleted;
        public event OrdersCheckExistGoodsOfOrderCompletedEventHandler OrdersCheckExistGoodsOfOrderCompleted;
        public event SaveBuOrderExCompletedEventHandler SaveBuOrderExCompleted;
        public event OrderAjustOrderCompletedEventHandler OrderAjustOrderCompleted;
        public event OrderToApplySelectOrdersCompletedEventHandler OrderToApplySelectOrdersCompleted;
        public event OrderToApplyCalculateCompletedEventHandler OrderToApplyCalculateCompleted;
        /// <summary>
        /// Handlers added with += stay referenced by this client until removed with -=.
        /// </summary>
        public event HCostFindCompletedEventHandler HCostFindCompleted;
        public event HCostExecCompletedEventHandler HCostExecCompleted;
        public event HCostUpdateBillCostPriceCompletedEventHandler HCostUpdateBillCostPriceCompleted;
        public event HCostUpdatePlanTableCompletedEventHandler HCostUpdatePlanTableCompleted;
        public event HSupplyBalanceSaveCompletedEventHandler HSupplyBalanceSaveCompleted;
        public event HSupplyBalanceSelectByIDCompletedEventHandler HSupplyBalanceSelectByIDCompleted;
        public event HSupplyBalanceGetDateCompletedEventHandler HSupplyBalanceGetDateCompleted;
        public event HSupplyBalanceGetSupplyBalanceIDCompletedEventHandler HSupplyBalanceGetSupplyBalanceIDCompleted;
        public event HSupplyBalanceDeleteCompletedEventHandler HSupplyBalanceDeleteCompleted;
        /// <summary>
        /// Delete and DeleteByID are distinct events, so handling one does not catch the other.
        /// </summary>
        public event HSupplyBalanceDeleteByIDCompletedEventHandler HSupplyBalanceDeleteByIDCompleted;
    }
}
