namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event GetStocktakeContainsDetailCompletedEventHandler GetStocktakeContainsDetailCompleted;

        /// <remarks/>
        public event PostedStocktakeCompletedEventHandler PostedStocktakeCompleted;

        /// <remarks/>
        public event GetStocktakeDateListCompletedEventHandler GetStocktakeDateListCompleted;

        /// <remarks/>
        public event GetStocktakeSummaryCompletedEventHandler GetStocktakeSummaryCompleted;

        /// <remarks/>
        public event UpdateStocktakeToStockCompletedEventHandler UpdateStocktakeToStockCompleted;

        /// <remarks/>
        public event DeleteHStockByWarehouseCompletedEventHandler DeleteHStockByWarehouseCompleted;

        /// <remarks/>
        public event SaveHStockByWarehouseCompletedEventHandler SaveHStockByWarehouseCompleted;

        /// <remarks/>
        public event UpdateStockByWarehouseCompletedEventHandler UpdateStockByWarehouseCompleted;

        /// <remarks/>
        public event GetPureturnForSizeHorizontalCompletedEventHandler GetPureturnForSizeHorizontalCompleted;

        /// <remarks/>
        public event GetPureturnForSizeHorizontal2CompletedEventHandler GetPureturnForSizeHorizontal2Completed;

        /// <remarks/>
        public event GetPureturnContainsDetailCompletedEventHandler GetPureturnContainsDetailCompleted;

        /// <remarks/>
        public event GetPureturnListCompletedEventHandler GetPureturnListCompleted;

        /// <remarks/>
        public event PostedPureturnCompletedEventHandler PostedPureturnCompleted;

        /// <remarks/>
        public event SavePureturnCompletedEventHandler SavePureturnCompleted;

        /// <remarks/>
        public event GetApplyoutContainsDetailCompletedEventHandler GetApplyoutContainsDetailCompleted;

        /// <remarks/>
        public event GetApplyoutDataContainsDetailCompletedEventHandler GetApplyoutDataContainsDetailCompleted;

        /// <remarks/>
        public event GetApplyoutListForDelivery3CompletedEventHandler GetApplyoutListForDelivery3Completed;

        /// <remarks/>
        public event GetApplyoutListForDelivery32CompletedEventHandler GetApplyoutListForDelivery32Completed;

        /// <remarks/>
        public event GetWareLoadOutCartonContainsDetailCompletedEventHandler GetWareLoadOutCartonContainsDetailCompleted;

        /// <remarks/>
        public event GetWareLoadOutCartonDataContainsDetailCompletedEventHandler GetWareLoadOutCartonDataContainsDetailCompleted;

        /// <remarks/>
        public event GetWareLoadOutCartonListForDelivery3CompletedEventHandler GetWareLoadOutCartonListForDelivery3Completed;

        /// <remarks/>
        public event GetWareLoadOutCartonListDataForDelivery3CompletedEventHandler GetWareLoadOutCartonListDataForDelivery3Completed;

        /// <remarks/>
        public event GetWareLoadOutCartonListForDelivery32CompletedEventHandler GetWareLoadOutCartonListForDelivery32Completed;

        /// <remarks/>
        public event GetCustomerAddressList2CompletedEventHandler GetCustomerAddressList2Completed;

        /// <remarks/>
        public event GetCustomerAddressListCompletedEventHandler GetCustomerAddressListCompleted;
    }
}
