namespace Torvoza.Com.Agent.RegentCommon
{
    using Torvoza.Com.Agent;
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class RegentCommon : SoapHttpClientProtocol
    {
        /// <summary>
        /// Each event keeps its own delegate field, and no two events share one, so a handler hears
        /// only the completion it subscribed to.
        /// </summary>
        public event CreditShortGetExecCustCompletedEventHandler CreditShortGetExecCustCompleted
        {
            // Adding the same handler twice makes it run twice per completion. Callers that
            // re-subscribe need to remove it first.
            add { s += value; }
            // Removing a handler that was never added leaves the list as it was. Removing the last
            // one sets the field to null, so any code that raises the event must check for null
            // first.
            remove { s -= value; }
        }

        /// <summary>
        /// This event and PriceAdjustSelectToExecuteCompleted keep separate fields. Subscribing to
        /// one does not deliver the other's result.
        /// </summary>
        public event PriceAdjustSelectToExecuteByCustCompletedEventHandler PriceAdjustSelectToExecuteByCustCompleted
        {
            add { u += value; }
            remove { u -= value; }
        }

        public event PriceAdjustSelectToExecuteCompletedEventHandler PriceAdjustSelectToExecuteCompleted
        {
            add { t += value; }
            remove { t -= value; }
        }

        public event ColumnRulesSelectByIDCompletedEventHandler ColumnRulesSelectByIDCompleted
        {
            add { x += value; }
            remove { x -= value; }
        }

        /// <summary>
        /// The single-member offline call and the full offline call below each have their own
        /// event. A handler on one misses the other.
        /// </summary>
        public event CustomerVipNewDataForOfflineBySingleCompletedEventHandler CustomerVipNewDataForOfflineBySingleCompleted
        {
            add { z += value; }
            remove { z -= value; }
        }

        public event CustomerVipNewDataForOfflineCompletedEventHandler CustomerVipNewDataForOfflineCompleted
        {
            add { y += value; }
            remove { y -= value; }
        }

        public event GetBarcodeDataSetByTimestampCompletedEventHandler GetBarcodeDataSetByTimestampCompleted
        {
            add { af += value; }
            remove { af -= value; }
        }

        public event GetCustomerRetailPaymentCompletedEventHandler GetCustomerRetailPaymentCompleted
        {
            add { aa += value; }
            remove { aa -= value; }
        }

        public event GetDataSetFromXmlCompletedEventHandler GetDataSetFromXmlCompleted
        {
            add { al += value; }
            remove { al -= value; }
        }

        public event GetDictColorDataSetByTimestampCompletedEventHandler GetDictColorDataSetByTimestampCompleted
        {
            add { ai += value; }
            remove { ai -= value; }
        }

        public event GetDictSizeDataSetByTimestampCompletedEventHandler GetDictSizeDataSetByTimestampCompleted
        {
            add { aj += value; }
            remove { aj -= value; }
        }

        public event GetGoodsDataSetByTimestampCompletedEventHandler GetGoodsDataSetByTimestampCompleted
        {
            add { ag += value; }
            remove { ag -= value; }
        }

        public event GetMaxSizeCountCompletedEventHandler GetMaxSizeCountCompleted
        {
            add { ak += value; }
            remove { ak -= value; }
        }

        public event GetOptionsDataSetByTimestampCompletedEventHandler GetOptionsDataSetByTimestampCompleted
        {
            add { w += value; }
            remove { w -= value; }
        }

        public event GetRightDataSetByUserNoCompletedEventHandler GetRightDataSetByUserNoCompleted
        {
            add { ah += value; }
            remove { ah -= value; }
        }

        public event GetRightDataSetCompletedEventHandler GetRightDataSetCompleted
        {
            add { v += value; }
            remove { v -= value; }
        }

        public event SelectTableDataByID2CompletedEventHandler SelectTableDataByID2Completed
        {
            add { ac += value; }
            remove { ac -= value; }
        }

        public event SelectTableDataByIDCompletedEventHandler SelectTableDataByIDCompleted
        {
            add { ad += value; }
            remove { ad -= value; }
        }

        public event SPromoExNewDataForOfflineCompletedEventHandler SPromoExNewDataForOfflineCompleted
        {
            add { ab += value; }
            remove { ab -= value; }
        }

        public event SupplyNewDataForOfflineCompletedEventHandler SupplyNewDataForOfflineCompleted
        {
            add { ae += value; }
            remove { ae -= value; }
        }

        public event ExistTableCompletedEventHandler ExistTableCompleted
        {
            add { an += value; }
            remove { an -= value; }
        }
        public event ExistTableColumnValueCompletedEventHandler ExistTableColumnValueCompleted
        {
            add { am += value; }
            remove { am -= value; }
        }

        /// <summary>
        /// Login, logout and refresh each have their own event. Code that tracks session state has
        /// to subscribe to all three.
        /// </summary>
        public event SysManagerLoginSysCompletedEventHandler SysManagerLoginSysCompleted
        {
            add { ao += value; }
            remove { ao -= value; }
        }
        public event SysManagerLogOutSysCompletedEventHandler SysManagerLogOutSysCompleted
        {
            add { ap += value; }
            remove { ap -= value; }
        }
        public event SysManagerRefreashLoginInfoCompletedEventHandler SysManagerRefreashLoginInfoCompleted
        {
            add { aq += value; }
            remove { aq -= value; }
        }
    }
}
