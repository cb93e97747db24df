/*
 * Exposes public events on a class derived from the framework's SoapHttpClientProtocol, one event
 * per remote operation, each declared with explicit add and remove accessors. Every accessor only
 * adds or removes the caller's handler on a member named after the event with Event appended. The
 * subscription lists are therefore held in those members and not in compiler-generated fields.
 * Each event has its own member, so handlers subscribed to one event are never attached to
 * another.
 */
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
        /// Adding a handler stores it in CreditShortGetExecCustCompletedEvent. Removing a handler
        /// that was never added leaves that member unchanged. A handler added twice stays in the
        /// list once after a single removal.
        /// </summary>
        public event CreditShortGetExecCustCompletedEventHandler CreditShortGetExecCustCompleted
        {
            // Each add accessor must target the same member as the remove below it. Otherwise an
            // added handler could never be taken out again.
            add { CreditShortGetExecCustCompletedEvent += value; }
            remove { CreditShortGetExecCustCompletedEvent -= value; }
        }

        /// <summary>
        /// This event is kept apart from PriceAdjustSelectToExecuteCompleted. A handler added here
        /// lands only in PriceAdjustSelectToExecuteByCustCompletedEvent, so a subscriber wanting
        /// both variants must add to each event.
        /// </summary>
        public event PriceAdjustSelectToExecuteByCustCompletedEventHandler PriceAdjustSelectToExecuteByCustCompleted
        {
            add { PriceAdjustSelectToExecuteByCustCompletedEvent += value; }
            remove { PriceAdjustSelectToExecuteByCustCompletedEvent -= value; }
        }

        public event PriceAdjustSelectToExecuteCompletedEventHandler PriceAdjustSelectToExecuteCompleted
        {
            add { PriceAdjustSelectToExecuteCompletedEvent += value; }
            remove { PriceAdjustSelectToExecuteCompletedEvent -= value; }
        }

        public event ColumnRulesSelectByIDCompletedEventHandler ColumnRulesSelectByIDCompleted
        {
            add { ColumnRulesSelectByIDCompletedEvent += value; }
            remove { ColumnRulesSelectByIDCompletedEvent -= value; }
        }

        /// <summary>
        /// The BySingle event and CustomerVipNewDataForOfflineCompleted below use separate members.
        /// Unsubscribing from one leaves any handler on the other in place.
        /// </summary>
        public event CustomerVipNewDataForOfflineBySingleCompletedEventHandler CustomerVipNewDataForOfflineBySingleCompleted
        {
            add { CustomerVipNewDataForOfflineBySingleCompletedEvent += value; }
            remove { CustomerVipNewDataForOfflineBySingleCompletedEvent -= value; }
        }

        public event CustomerVipNewDataForOfflineCompletedEventHandler CustomerVipNewDataForOfflineCompleted
        {
            add { CustomerVipNewDataForOfflineCompletedEvent += value; }
            remove { CustomerVipNewDataForOfflineCompletedEvent -= value; }
        }

        /// <summary>
        /// The ByTimestamp events for barcode, colour, size, goods and options each keep their own
        /// member. A single handler subscribed to several of them must be removed from each one
        /// separately.
        /// </summary>
        public event GetBarcodeDataSetByTimestampCompletedEventHandler GetBarcodeDataSetByTimestampCompleted
        {
            add { GetBarcodeDataSetByTimestampCompletedEvent += value; }
            remove { GetBarcodeDataSetByTimestampCompletedEvent -= value; }
        }

        public event GetCustomerRetailPaymentCompletedEventHandler GetCustomerRetailPaymentCompleted
        {
            add { GetCustomerRetailPaymentCompletedEvent += value; }
            remove { GetCustomerRetailPaymentCompletedEvent -= value; }
        }

        public event GetDataSetFromXmlCompletedEventHandler GetDataSetFromXmlCompleted
        {
            add { GetDataSetFromXmlCompletedEvent += value; }
            remove { GetDataSetFromXmlCompletedEvent -= value; }
        }

        public event GetDictColorDataSetByTimestampCompletedEventHandler GetDictColorDataSetByTimestampCompleted
        {
            add { GetDictColorDataSetByTimestampCompletedEvent += value; }
            remove { GetDictColorDataSetByTimestampCompletedEvent -= value; }
        }

        public event GetDictSizeDataSetByTimestampCompletedEventHandler GetDictSizeDataSetByTimestampCompleted
        {
            add { GetDictSizeDataSetByTimestampCompletedEvent += value; }
            remove { GetDictSizeDataSetByTimestampCompletedEvent -= value; }
        }

        public event GetGoodsDataSetByTimestampCompletedEventHandler GetGoodsDataSetByTimestampCompleted
        {
            add { GetGoodsDataSetByTimestampCompletedEvent += value; }
            remove { GetGoodsDataSetByTimestampCompletedEvent -= value; }
        }

        /// <summary>
        /// Like the others, this event holds no logic in its accessors: nothing is filtered,
        /// checked or raised here.
        /// </summary>
        public event GetMaxSizeCountCompletedEventHandler GetMaxSizeCountCompleted
        {
            add { GetMaxSizeCountCompletedEvent += value; }
            remove { GetMaxSizeCountCompletedEvent -= value; }
        }

        public event GetOptionsDataSetByTimestampCompletedEventHandler GetOptionsDataSetByTimestampCompleted
        {
            add { GetOptionsDataSetByTimestampCompletedEvent += value; }
            remove { GetOptionsDataSetByTimestampCompletedEvent -= value; }
        }

        /// <summary>
        /// Handlers added to GetRightDataSetByUserNoCompleted are stored apart from those on
        /// GetRightDataSetCompleted. Each event has its own list.
        /// </summary>
        public event GetRightDataSetByUserNoCompletedEventHandler GetRightDataSetByUserNoCompleted
        {
            add { GetRightDataSetByUserNoCompletedEvent += value; }
            remove { GetRightDataSetByUserNoCompletedEvent -= value; }
        }

        public event GetRightDataSetCompletedEventHandler GetRightDataSetCompleted
        {
            add { GetRightDataSetCompletedEvent += value; }
            remove { GetRightDataSetCompletedEvent -= value; }
        }

        /// <summary>
        /// SelectTableDataByID2Completed and SelectTableDataByIDCompleted below are distinct events
        /// with distinct members. Subscribing to one does not subscribe to the other.
        /// </summary>
        public event SelectTableDataByID2CompletedEventHandler SelectTableDataByID2Completed
        {
            add { SelectTableDataByID2CompletedEvent += value; }
            remove { SelectTableDataByID2CompletedEvent -= value; }
        }

        public event SelectTableDataByIDCompletedEventHandler SelectTableDataByIDCompleted
        {
            add { SelectTableDataByIDCompletedEvent += value; }
            remove { SelectTableDataByIDCompletedEvent -= value; }
        }

        /// <summary>
        /// The two NewDataForOffline events here each have their own member, separate from the
        /// customer VIP ones above.
        /// </summary>
        public event SPromoExNewDataForOfflineCompletedEventHandler SPromoExNewDataForOfflineCompleted
        {
            add { SPromoExNewDataForOfflineCompletedEvent += value; }
            remove { SPromoExNewDataForOfflineCompletedEvent -= value; }
        }

        public event SupplyNewDataForOfflineCompletedEventHandler SupplyNewDataForOfflineCompleted
        {
            add { SupplyNewDataForOfflineCompletedEvent += value; }
            remove { SupplyNewDataForOfflineCompletedEvent -= value; }
        }

        public event ExistTableCompletedEventHandler ExistTableCompleted
        {
            add { ExistTableCompletedEvent += value; }
            remove { ExistTableCompletedEvent -= value; }
        }
        /// <summary>
        /// ExistTableColumnValueCompleted is not tied to ExistTableCompleted above. Each keeps its
        /// own member.
        /// </summary>
        public event ExistTableColumnValueCompletedEventHandler ExistTableColumnValueCompleted
        {
            add { ExistTableColumnValueCompletedEvent += value; }
            remove { ExistTableColumnValueCompletedEvent -= value; }
        }

        /// <summary>
        /// The login, logout and refresh events each store handlers in their own member. A handler
        /// added for login is not attached to logout or refresh.
        /// </summary>
        public event SysManagerLoginSysCompletedEventHandler SysManagerLoginSysCompleted
        {
            add { SysManagerLoginSysCompletedEvent += value; }
            remove { SysManagerLoginSysCompletedEvent -= value; }
        }
        public event SysManagerLogOutSysCompletedEventHandler SysManagerLogOutSysCompleted
        {
            add { SysManagerLogOutSysCompletedEvent += value; }
            remove { SysManagerLogOutSysCompletedEvent -= value; }
        }
        public event SysManagerRefreashLoginInfoCompletedEventHandler SysManagerRefreashLoginInfoCompleted
        {
            // The accessor uses the member name SysManagerRefreashLoginInfoCompletedEvent exactly
            // as spelled. Renaming the event alone would not rename this member.
            add { SysManagerRefreashLoginInfoCompletedEvent += value; }
            remove { SysManagerRefreashLoginInfoCompletedEvent -= value; }
        }
    }
}
