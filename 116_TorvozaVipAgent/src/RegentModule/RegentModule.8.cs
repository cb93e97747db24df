#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentModule {
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each event reports the end of one asynchronous lookup, and a handler only hears about
        /// calls started after it subscribed. Attach handlers before starting the call.
        /// </summary>
        public event GetDictWeatherDataSetByTimestampCompletedEventHandler GetDictWeatherDataSetByTimestampCompleted;
        
        public event GetOptionsDataSetByTimestampCompletedEventHandler GetOptionsDataSetByTimestampCompleted;
        
        public event GetRetailPaymentDataSetByTimestampCompletedEventHandler GetRetailPaymentDataSetByTimestampCompleted;
        
        public event GetCheckLogDataSetByTimestampCompletedEventHandler GetCheckLogDataSetByTimestampCompleted;
        
        public event GetDictColorDataSetByTimestampCompletedEventHandler GetDictColorDataSetByTimestampCompleted;
        
        public event GetRightDataSetByCustomerIDCompletedEventHandler GetRightDataSetByCustomerIDCompleted;
        
        public event GetRightDataSetByUserNoCompletedEventHandler GetRightDataSetByUserNoCompleted;
        
        /// <summary>
        /// The four IsExistsShopSalesByManualId events are separate, so a handler on one is not
        /// told when another variant completes.
        /// </summary>
        public event IsExistsShopSalesByManualIdCompletedEventHandler IsExistsShopSalesByManualIdCompleted;
        
        public event IsExistsShopSalesByManualId2CompletedEventHandler IsExistsShopSalesByManualId2Completed;
        
        public event IsExistsShopSalesByManualIdExCompletedEventHandler IsExistsShopSalesByManualIdExCompleted;
        
        public event IsExistsShopSalesByManualId2ExCompletedEventHandler IsExistsShopSalesByManualId2ExCompleted;
        
        public event GetCheckGoodsRecCountCompletedEventHandler GetCheckGoodsRecCountCompleted;
        
        public event GetCheckDetailRecCountCompletedEventHandler GetCheckDetailRecCountCompleted;
        
        public event GetNotExistsUserNoCompletedEventHandler GetNotExistsUserNoCompleted;
        
        public event GetPromotionListCompletedEventHandler GetPromotionListCompleted;
        
        public event GetPromotionListByCustomerIDCompletedEventHandler GetPromotionListByCustomerIDCompleted;
        
        public event GetPromotionDetailListCompletedEventHandler GetPromotionDetailListCompleted;
        
        public event GetVipConsumeCompletedEventHandler GetVipConsumeCompleted;
        
        /// <summary>
        /// GetCheckIntegralAmountCompleted and GetCheckIntegralAmountByManualIDCompleted are
        /// independent events. Code that starts both lookups needs a handler on each.
        /// </summary>
        public event GetCheckIntegralAmountCompletedEventHandler GetCheckIntegralAmountCompleted;
        
        public event GetCheckIntegralAmountByManualIDCompletedEventHandler GetCheckIntegralAmountByManualIDCompleted;
        
        /// <summary>
        /// The three GetVipInfo events work the same way. Each one fires only for its own lookup,
        /// whether the member was found by the default key, by user number or by customer id.
        /// </summary>
        public event GetVipInfoCompletedEventHandler GetVipInfoCompleted;
        
        public event GetVipInfoByUserNoCompletedEventHandler GetVipInfoByUserNoCompleted;
        
        public event GetVipInfoByCustomerIdCompletedEventHandler GetVipInfoByCustomerIdCompleted;
        
        public event GetSPromoTokenCoilAmountCompletedEventHandler GetSPromoTokenCoilAmountCompleted;
    }
}

#pragma warning restore 1591
