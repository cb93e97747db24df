namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event SetFinishFlagCompletedEventHandler SetFinishFlagCompleted;

        /// <remarks/>
        public event BillManageGetAllBillTypeListCompletedEventHandler BillManageGetAllBillTypeListCompleted;

        /// <remarks/>
        public event BillManageGetDataCompletedEventHandler BillManageGetDataCompleted;

        /// <remarks/>
        public event SortingSearchCompletedEventHandler SortingSearchCompleted;

        /// <remarks/>
        public event SortingSearchContainsChannelCompletedEventHandler SortingSearchContainsChannelCompleted;

        /// <remarks/>
        public event OrdersSearchCompletedEventHandler OrdersSearchCompleted;

        /// <remarks/>
        public event OrdersSearchContainsChannelCompletedEventHandler OrdersSearchContainsChannelCompleted;

        /// <remarks/>
        public event DeliverySearchCompletedEventHandler DeliverySearchCompleted;

        /// <remarks/>
        public event ApplySearchCompletedEventHandler ApplySearchCompleted;

        /// <remarks/>
        public event PuReNoticeSearchCompletedEventHandler PuReNoticeSearchCompleted;

        /// <remarks/>
        public event CartonSearchCompletedEventHandler CartonSearchCompleted;

        /// <remarks/>
        public event BoxesGetBoxDetailCompletedEventHandler BoxesGetBoxDetailCompleted;

        /// <remarks/>
        public event BuisnessManSelectAllCompletedEventHandler BuisnessManSelectAllCompleted;

        /// <remarks/>
        public event BuisnessManSelectByIDCompletedEventHandler BuisnessManSelectByIDCompleted;

        /// <remarks/>
        public event BuisnessManExistsByIDCompletedEventHandler BuisnessManExistsByIDCompleted;

        /// <remarks/>
        public event BuisnessManDeleteByIDCompletedEventHandler BuisnessManDeleteByIDCompleted;

        /// <remarks/>
        public event BuisnessManSaveCompletedEventHandler BuisnessManSaveCompleted;

        /// <remarks/>
        public event BuisnessManFindCompletedEventHandler BuisnessManFindCompleted;

        /// <remarks/>
        public event GetSalesManPerformanceCompletedEventHandler GetSalesManPerformanceCompleted;

        /// <remarks/>
        public event GetSalesManByCustomerBusinessManGroupCompletedEventHandler GetSalesManByCustomerBusinessManGroupCompleted;

        /// <remarks/>
        public event GetSalesManListByCustomerBusinessManGroupCompletedEventHandler GetSalesManListByCustomerBusinessManGroupCompleted;

        /// <remarks/>
        public event GetSalesManListWithFieldListByCustomerBusinessManGroupCompletedEventHandler GetSalesManListWithFieldListByCustomerBusinessManGroupCompleted;

        /// <remarks/>
        public event BuisnessManGetMaxBusinessManIDCompletedEventHandler BuisnessManGetMaxBusinessManIDCompleted;

        /// <remarks/>
        public event BuisnessManBatchBuildUserInfoCompletedEventHandler BuisnessManBatchBuildUserInfoCompleted;

        /// <remarks/>
        public event BuisnessManCheckBuisnessManListCompletedEventHandler BuisnessManCheckBuisnessManListCompleted;
    }
}
