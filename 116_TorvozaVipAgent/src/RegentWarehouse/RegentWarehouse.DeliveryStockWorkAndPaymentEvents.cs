namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event DeliveryStockWorkDeleteBillExCompletedEventHandler DeliveryStockWorkDeleteBillExCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkCompleteBillCompletedEventHandler DeliveryStockWorkCompleteBillCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkCompleteBillExCompletedEventHandler DeliveryStockWorkCompleteBillExCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkSelectDataByIDCompletedEventHandler DeliveryStockWorkSelectDataByIDCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkSelectReferenceNotifyBillCompletedEventHandler DeliveryStockWorkSelectReferenceNotifyBillCompleted;
        
        /// <remarks/>
        public event DeliveryStockWorkUpdateFlagCompletedEventHandler DeliveryStockWorkUpdateFlagCompleted;
        
        /// <remarks/>
        public event GetSortingContainsDetailCompletedEventHandler GetSortingContainsDetailCompleted;
        
        /// <remarks/>
        public event GetSortingListForDelivery12CompletedEventHandler GetSortingListForDelivery12Completed;
        
        /// <remarks/>
        public event GetSortingListForDelivery122CompletedEventHandler GetSortingListForDelivery122Completed;
        
        /// <remarks/>
        public event GetCartonContainsDetailCompletedEventHandler GetCartonContainsDetailCompleted;
        
        /// <remarks/>
        public event GetCartonListForDelivery12CompletedEventHandler GetCartonListForDelivery12Completed;
        
        /// <remarks/>
        public event GetCartonListForDelivery122CompletedEventHandler GetCartonListForDelivery122Completed;
        
        /// <remarks/>
        public event GetPuReNoticeContainsDetailCompletedEventHandler GetPuReNoticeContainsDetailCompleted;
        
        /// <remarks/>
        public event GetPuReNoticeListForPureturnCompletedEventHandler GetPuReNoticeListForPureturnCompleted;
        
        /// <remarks/>
        public event GetPuReNoticeListForPureturn2CompletedEventHandler GetPuReNoticeListForPureturn2Completed;
        
        /// <remarks/>
        public event GetPaymentForSizeHorizontalCompletedEventHandler GetPaymentForSizeHorizontalCompleted;
        
        /// <remarks/>
        public event GetPaymentForSizeHorizontal2CompletedEventHandler GetPaymentForSizeHorizontal2Completed;
        
        /// <remarks/>
        public event SavePaymentCompletedEventHandler SavePaymentCompleted;
        
        /// <remarks/>
        public event GetPaymentListCompletedEventHandler GetPaymentListCompleted;
        
        /// <remarks/>
        public event GetPaymentContainsDetailCompletedEventHandler GetPaymentContainsDetailCompleted;
        
        /// <remarks/>
        public event PostedPaymentCompletedEventHandler PostedPaymentCompleted;
        
        /// <remarks/>
        public event ChargesGetPrintDataCompletedEventHandler ChargesGetPrintDataCompleted;
        
        /// <remarks/>
        public event GetChargesForSizeHorizontalCompletedEventHandler GetChargesForSizeHorizontalCompleted;
        
        /// <remarks/>
        public event GetChargesForSizeHorizontal2CompletedEventHandler GetChargesForSizeHorizontal2Completed;
    }
}
