namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetRetailPaymentListCompletedEventHandler GetRetailPaymentListCompleted;
        
        /// <remarks/>
        public event GetRetailPaymentCompletedEventHandler GetRetailPaymentCompleted;
        
        /// <remarks/>
        public event GetBillMaxIdCompletedEventHandler GetBillMaxIdCompleted;
        
        /// <remarks/>
        public event GetShopBillSummaryCompletedEventHandler GetShopBillSummaryCompleted;
        
        /// <remarks/>
        public event GetGoodsSizeClassListCompletedEventHandler GetGoodsSizeClassListCompleted;
        
        /// <remarks/>
        public event GetSizeListBySizeClassCompletedEventHandler GetSizeListBySizeClassCompleted;
        
        /// <remarks/>
        public event GetGoodsSizeClassHorzListCompletedEventHandler GetGoodsSizeClassHorzListCompleted;
        
        /// <remarks/>
        public event GetSalesManListCompletedEventHandler GetSalesManListCompleted;
        
        /// <remarks/>
        public event GetSalesManCompletedEventHandler GetSalesManCompleted;
        
        /// <remarks/>
        public event GetSalesManByCustomerGroupCompletedEventHandler GetSalesManByCustomerGroupCompleted;
        
        /// <remarks/>
        public event GetCustomerVipCompletedEventHandler GetCustomerVipCompleted;
        
        /// <remarks/>
        public event GetCustomerVip2CompletedEventHandler GetCustomerVip2Completed;
        
        /// <remarks/>
        public event GetCustomerVipByEncryptVIPCompletedEventHandler GetCustomerVipByEncryptVIPCompleted;
        
        /// <remarks/>
        public event GetCustomerVipByEncryptVIP2CompletedEventHandler GetCustomerVipByEncryptVIP2Completed;
        
        /// <remarks/>
        public event SalesStatusToIntCompletedEventHandler SalesStatusToIntCompleted;
        
        /// <remarks/>
        public event GetSalesStatusCompletedEventHandler GetSalesStatusCompleted;
        
        /// <remarks/>
        public event WritePosClassCompletedEventHandler WritePosClassCompleted;
        
        /// <remarks/>
        public event WritePosBalanceDateCompletedEventHandler WritePosBalanceDateCompleted;
        
        /// <remarks/>
        public event WritePosBalanceDate2CompletedEventHandler WritePosBalanceDate2Completed;
        
        /// <remarks/>
        public event IsPosBalanceCompletedEventHandler IsPosBalanceCompleted;
        
        /// <remarks/>
        public event GetWarehouseListByUserCompletedEventHandler GetWarehouseListByUserCompleted;
        
        /// <remarks/>
        public event GetWarehouseByUserCompletedEventHandler GetWarehouseByUserCompleted;
        
        /// <remarks/>
        public event GetWarehouseCompletedEventHandler GetWarehouseCompleted;
        
        /// <remarks/>
        public event GetUnfinishedDataListCompletedEventHandler GetUnfinishedDataListCompleted;
        
        /// <remarks/>
        public event GetLocaleStringCompletedEventHandler GetLocaleStringCompleted;
        
        /// <remarks/>
        public event GetOrderModeCompletedEventHandler GetOrderModeCompleted;
        
        /// <remarks/>
        public event CallMeCompletedEventHandler CallMeCompleted;
    }
}
