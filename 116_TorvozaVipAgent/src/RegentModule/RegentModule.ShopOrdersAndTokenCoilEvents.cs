namespace Torvoza.Vip.Agent.RegentModule {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetShopStocktakeDateListCompletedEventHandler GetShopStocktakeDateListCompleted;
        
        /// <remarks/>
        public event GetShopStocktakeSummaryCompletedEventHandler GetShopStocktakeSummaryCompleted;
        
        /// <remarks/>
        public event UpdateShopStocktakeToStockCompletedEventHandler UpdateShopStocktakeToStockCompleted;
        
        /// <remarks/>
        public event SaveShopReturnNoticeCompletedEventHandler SaveShopReturnNoticeCompleted;
        
        /// <remarks/>
        public event GetShopReturnNoticeListForShopReturnCompletedEventHandler GetShopReturnNoticeListForShopReturnCompleted;
        
        /// <remarks/>
        public event GetShopReturnNoticeListCompletedEventHandler GetShopReturnNoticeListCompleted;
        
        /// <remarks/>
        public event GetShopReturnNoticeContainsDetailCompletedEventHandler GetShopReturnNoticeContainsDetailCompleted;
        
        /// <remarks/>
        public event PostedShopReturnNoticeCompletedEventHandler PostedShopReturnNoticeCompleted;
        
        /// <remarks/>
        public event SaveShopOrdersCompletedEventHandler SaveShopOrdersCompleted;
        
        /// <remarks/>
        public event GetShopOrdersListCompletedEventHandler GetShopOrdersListCompleted;
        
        /// <remarks/>
        public event GetShopOrdersListForDelivery12CompletedEventHandler GetShopOrdersListForDelivery12Completed;
        
        /// <remarks/>
        public event GetShopOrdersListForDelivery122CompletedEventHandler GetShopOrdersListForDelivery122Completed;
        
        /// <remarks/>
        public event GetShopOrdersContainsDetailCompletedEventHandler GetShopOrdersContainsDetailCompleted;
        
        /// <remarks/>
        public event PostedShopOrdersCompletedEventHandler PostedShopOrdersCompleted;
        
        /// <remarks/>
        public event SaveSalesManCompletedEventHandler SaveSalesManCompleted;
        
        /// <remarks/>
        public event GetSalesManListByFilterCompletedEventHandler GetSalesManListByFilterCompleted;
        
        /// <remarks/>
        public event SaveCustomerVipCompletedEventHandler SaveCustomerVipCompleted;
        
        /// <remarks/>
        public event SaveCustomerVip2CompletedEventHandler SaveCustomerVip2Completed;
        
        /// <remarks/>
        public event GetCustomerVipListByFilterCompletedEventHandler GetCustomerVipListByFilterCompleted;
        
        /// <remarks/>
        public event GetCustomerVipListByFilter2CompletedEventHandler GetCustomerVipListByFilter2Completed;
        
        /// <remarks/>
        public event GetVipGradeListCompletedEventHandler GetVipGradeListCompleted;
        
        /// <remarks/>
        public event SaveTokenCoilCompletedEventHandler SaveTokenCoilCompleted;
        
        /// <remarks/>
        public event GetTokenCoilListByFilterCompletedEventHandler GetTokenCoilListByFilterCompleted;
        
        /// <remarks/>
        public event GetTokenCoilCompletedEventHandler GetTokenCoilCompleted;
        
        /// <remarks/>
        public event PostedTokenCoilCompletedEventHandler PostedTokenCoilCompleted;
        
        /// <remarks/>
        public event DeposeTokenCoilCompletedEventHandler DeposeTokenCoilCompleted;
    }
}
