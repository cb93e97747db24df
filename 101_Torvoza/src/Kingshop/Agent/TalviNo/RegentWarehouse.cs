namespace Torvoza.Kingshop.Agent.TalviNo {
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event WarningGetSortingNotDeliveryCompletedEventHandler WarningGetSortingNotDeliveryCompleted;
        
        /// <remarks/>
        public event WarningGetSortingNotDeliveryCountCompletedEventHandler WarningGetSortingNotDeliveryCountCompleted;
        
        /// <remarks/>
        public event WarningGetWareNotShouReturnCompletedEventHandler WarningGetWareNotShouReturnCompleted;
        
        /// <remarks/>
        public event WarningGetWareNotShouReturnCountCompletedEventHandler WarningGetWareNotShouReturnCountCompleted;
        
        /// <remarks/>
        public event WarningGetWareNotLoadInCompletedEventHandler WarningGetWareNotLoadInCompleted;
        
        /// <remarks/>
        public event WarningGetWareNotLoadInCountCompletedEventHandler WarningGetWareNotLoadInCountCompleted;
        
        /// <remarks/>
        public event WarningGetWareNotLoadOutForRenoticeCompletedEventHandler WarningGetWareNotLoadOutForRenoticeCompleted;
        
        /// <remarks/>
        public event WarningGetWareNotLoadOutForRenoticeCountCompletedEventHandler WarningGetWareNotLoadOutForRenoticeCountCompleted;
        
        /// <remarks/>
        public event WarningGetWareNotReceiveForArrivalCompletedEventHandler WarningGetWareNotReceiveForArrivalCompleted;
        
        /// <remarks/>
        public event WarningGetWareNotReceiveForArrivalCountCompletedEventHandler WarningGetWareNotReceiveForArrivalCountCompleted;
        
        /// <remarks/>
        public event WarningGetWareNotReturnForPuRenoticeCompletedEventHandler WarningGetWareNotReturnForPuRenoticeCompleted;
        
        /// <remarks/>
        public event WarningGetWareNotReturnForPuRenoticeCountCompletedEventHandler WarningGetWareNotReturnForPuRenoticeCountCompleted;
        
        /// <remarks/>
        public event WarningGetShopNotReceiveCompletedEventHandler WarningGetShopNotReceiveCompleted;
        
        /// <remarks/>
        public event WarningGetShopNotReceiveCountCompletedEventHandler WarningGetShopNotReceiveCountCompleted;
        
        /// <remarks/>
        public event WarningGetShopNotLoadInCompletedEventHandler WarningGetShopNotLoadInCompleted;
        
        /// <remarks/>
        public event WarningGetShopNotLoadInCountCompletedEventHandler WarningGetShopNotLoadInCountCompleted;
        
        /// <remarks/>
        public event WarningGetShopNotLoadOutCompletedEventHandler WarningGetShopNotLoadOutCompleted;
        
        /// <remarks/>
        public event WarningGetShopNotLoadOutExCompletedEventHandler WarningGetShopNotLoadOutExCompleted;
        
        /// <remarks/>
        public event WarningGetShopNotReturnForRenoticeCompletedEventHandler WarningGetShopNotReturnForRenoticeCompleted;
        
        /// <remarks/>
        public event WarningGetShopNotReturnForRenoticeCountCompletedEventHandler WarningGetShopNotReturnForRenoticeCountCompleted;
        
        /// <remarks/>
        public event WarningGetShopNotLoadOutForRenoticeCompletedEventHandler WarningGetShopNotLoadOutForRenoticeCompleted;
        
        /// <remarks/>
        public event WarningGetShopNotLoadOutForRenoticeCountCompletedEventHandler WarningGetShopNotLoadOutForRenoticeCountCompleted;
        
        /// <remarks/>
        public event WarningGetCompareProcessCompletedEventHandler WarningGetCompareProcessCompleted;
    }
}
