namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SaveChargesCompletedEventHandler SaveChargesCompleted;
        
        /// <remarks/>
        public event GetChargesListCompletedEventHandler GetChargesListCompleted;
        
        /// <remarks/>
        public event GetChargesContainsDetailCompletedEventHandler GetChargesContainsDetailCompleted;
        
        /// <remarks/>
        public event PostedChargesCompletedEventHandler PostedChargesCompleted;
        
        /// <remarks/>
        public event GetSupplyListCompletedEventHandler GetSupplyListCompleted;
        
        /// <remarks/>
        public event GetShopReturnNoticeListForWarehouseAcceptCompletedEventHandler GetShopReturnNoticeListForWarehouseAcceptCompleted;
        
        /// <remarks/>
        public event GetShopReturnNoticeListForWarehouseAccept2CompletedEventHandler GetShopReturnNoticeListForWarehouseAccept2Completed;
        
        /// <remarks/>
        public event GetDictAccountsContainsDetailCompletedEventHandler GetDictAccountsContainsDetailCompleted;
        
        /// <remarks/>
        public event GetDictAccountsListCompletedEventHandler GetDictAccountsListCompleted;
        
        /// <remarks/>
        public event GetCustomerHReceivableDateCompletedEventHandler GetCustomerHReceivableDateCompleted;
        
        /// <remarks/>
        public event GetCustomerAccountForPrintCompletedEventHandler GetCustomerAccountForPrintCompleted;
        
        /// <remarks/>
        public event GetCustomerAccountCompletedEventHandler GetCustomerAccountCompleted;
        
        /// <remarks/>
        public event GetCustomerAccountDetailCompletedEventHandler GetCustomerAccountDetailCompleted;
        
        /// <remarks/>
        public event SaveCustomerAccountCompletedEventHandler SaveCustomerAccountCompleted;
        
        /// <remarks/>
        public event GetMaxCustomerHReceivableDateCompletedEventHandler GetMaxCustomerHReceivableDateCompleted;
        
        /// <remarks/>
        public event DeleteCustomerAccountCompletedEventHandler DeleteCustomerAccountCompleted;
        
        /// <remarks/>
        public event GetNewBillNoCompletedEventHandler GetNewBillNoCompleted;
        
        /// <remarks/>
        public event GetDeliveryMinPriceCompletedEventHandler GetDeliveryMinPriceCompleted;
        
        /// <remarks/>
        public event GetRenoticeForPureceiptCompletedEventHandler GetRenoticeForPureceiptCompleted;
        
        /// <remarks/>
        public event GetDealereturnForPureceiptCompletedEventHandler GetDealereturnForPureceiptCompleted;
        
        /// <remarks/>
        public event IsPostedCompletedEventHandler IsPostedCompleted;
        
        /// <remarks/>
        public event GetUnPostedBillByCustomerAccountCompletedEventHandler GetUnPostedBillByCustomerAccountCompleted;
        
        /// <remarks/>
        public event GetUnJiZhangBillByCustomerAccountCompletedEventHandler GetUnJiZhangBillByCustomerAccountCompleted;
        
        /// <remarks/>
        public event JiZhangShopReturnCompletedEventHandler JiZhangShopReturnCompleted;
        
        /// <remarks/>
        public event GetUnPostedBillByCustomerCompletedEventHandler GetUnPostedBillByCustomerCompleted;
    }
}
