#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every event here is field-like, so it holds null until a handler is added with += and
        /// goes back to null when the last handler is removed with -=.
        /// </summary>
        public event WarningExistsWarningDataCompletedEventHandler WarningExistsWarningDataCompleted;
        
        public event WarningGetWarningCountCompletedEventHandler WarningGetWarningCountCompleted;
        
        public event WarningGetWarningDataByIDCompletedEventHandler WarningGetWarningDataByIDCompleted;
        
        public event WarningGetUnreceiptedShoptoutCompletedEventHandler WarningGetUnreceiptedShoptoutCompleted;
        
        public event WarningGetUnreceiptedDeliveryCompletedEventHandler WarningGetUnreceiptedDeliveryCompleted;
        
        public event WarningGetUnfinishedRenoticeCompletedEventHandler WarningGetUnfinishedRenoticeCompleted;
        
        public event WarningGetUnfinishedShopApplyoutCompletedEventHandler WarningGetUnfinishedShopApplyoutCompleted;
        
        public event WarningGetAlertOutInDiffQuantityCompletedEventHandler WarningGetAlertOutInDiffQuantityCompleted;
        
        public event WarningGetBackWarningListCompletedEventHandler WarningGetBackWarningListCompleted;
        
        public event WarningGetUnaffectedPriceAdjustCompletedEventHandler WarningGetUnaffectedPriceAdjustCompleted;
        
        public event WarningGetUnaffectedPromoCompletedEventHandler WarningGetUnaffectedPromoCompleted;
        
        public event WarningGetExceptionStockCompletedEventHandler WarningGetExceptionStockCompleted;
        
        public event WarningGetWareNotShouReturnCompletedEventHandler WarningGetWareNotShouReturnCompleted;
        
        /// <summary>
        /// Count variants such as this one are separate events with their own delegate types, so a
        /// handler on the list event above does not receive this outcome and needs its own
        /// subscription.
        /// </summary>
        public event WarningGetWareNotShouReturnCountCompletedEventHandler WarningGetWareNotShouReturnCountCompleted;
        
        public event WarningGetWareNotLoadInCompletedEventHandler WarningGetWareNotLoadInCompleted;
        
        public event WarningGetWareNotLoadInCountCompletedEventHandler WarningGetWareNotLoadInCountCompleted;
        
        public event WarningGetWareNotLoadOutForRenoticeCompletedEventHandler WarningGetWareNotLoadOutForRenoticeCompleted;
        
        public event WarningGetWareNotLoadOutForRenoticeCountCompletedEventHandler WarningGetWareNotLoadOutForRenoticeCountCompleted;
        
        public event WarningGetWareNotReceiveForArrivalCompletedEventHandler WarningGetWareNotReceiveForArrivalCompleted;
        
        public event WarningGetWareNotReceiveForArrivalCountCompletedEventHandler WarningGetWareNotReceiveForArrivalCountCompleted;
        
        public event WarningGetShopNotLoadOutCompletedEventHandler WarningGetShopNotLoadOutCompleted;
        
        /// <summary>
        /// The Ex variant is distinct from WarningGetShopNotLoadOutCompleted, so subscribing to one
        /// leaves the other untouched.
        /// </summary>
        public event WarningGetShopNotLoadOutExCompletedEventHandler WarningGetShopNotLoadOutExCompleted;
        
        /// <summary>
        /// The ForTInShop variant is likewise separate from
        /// WarningGetUnfinishedShopApplyoutCompleted and keeps its own handler list.
        /// </summary>
        public event WarningGetUnfinishedShopApplyoutForTInShopCompletedEventHandler WarningGetUnfinishedShopApplyoutForTInShopCompleted;
    }
}

#pragma warning restore 1591
