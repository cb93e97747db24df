namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlExCompletedEventHandler ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlExCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlGetAmountDetailOfReturnGoodsControlCompletedEventHandler ReturnGoodsControlGetAmountDetailOfReturnGoodsControlCompleted;
        
        /// <remarks/>
        public event ReturnGoodsControlGetAmountDetailOfReturnGoodsControlExCompletedEventHandler ReturnGoodsControlGetAmountDetailOfReturnGoodsControlExCompleted;

        /// <remarks/>
        public event ReturnGoodsControlCheckExistBuGoodsForDeliveryCompletedEventHandler ReturnGoodsControlCheckExistBuGoodsForDeliveryCompleted;

        /// <remarks/>
        public event ReturnGoodsControlGetPuGoodsDetailCompletedEventHandler ReturnGoodsControlGetPuGoodsDetailCompleted;
        
        /// <remarks/>
        public event RGBlackListSelectAllCompletedEventHandler RGBlackListSelectAllCompleted;
        
        /// <remarks/>
        public event RGBlackListCheckExistCompletedEventHandler RGBlackListCheckExistCompleted;
        
        /// <remarks/>
        public event RGBlackListSelectDataCompletedEventHandler RGBlackListSelectDataCompleted;
        
        /// <remarks/>
        public event RGBlackListSaveCompletedEventHandler RGBlackListSaveCompleted;
        
        /// <remarks/>
        public event RGBlackListSaveExCompletedEventHandler RGBlackListSaveExCompleted;
        
        /// <remarks/>
        public event RGBlackListSaveCustomerDataCompletedEventHandler RGBlackListSaveCustomerDataCompleted;
        
        /// <remarks/>
        public event RGBlackListDeleteByCutomerCompletedEventHandler RGBlackListDeleteByCutomerCompleted;
        
        /// <remarks/>
        public event RGBlackListDeleteCompletedEventHandler RGBlackListDeleteCompleted;
        
        /// <remarks/>
        public event RGBlackListSaveDataCompletedEventHandler RGBlackListSaveDataCompleted;
        
        /// <remarks/>
        public event RightGetUserAllRightCompletedEventHandler RightGetUserAllRightCompleted;
        
        /// <remarks/>
        public event GetRightDataSetCompletedEventHandler GetRightDataSetCompleted;
        
        /// <remarks/>
        public event HasSuperPowerRightCompletedEventHandler HasSuperPowerRightCompleted;
        
        /// <remarks/>
        public event SalesPlanFindCompletedEventHandler SalesPlanFindCompleted;
        
        /// <remarks/>
        public event SalesPlanSelectByIDCompletedEventHandler SalesPlanSelectByIDCompleted;
        
        /// <remarks/>
        public event SalesPlanDeleteByIDCompletedEventHandler SalesPlanDeleteByIDCompleted;
        
        /// <remarks/>
        public event SalesPlanSaveCompletedEventHandler SalesPlanSaveCompleted;
        
        /// <remarks/>
        public event SalesPlanPostCompletedEventHandler SalesPlanPostCompleted;
        
        /// <remarks/>
        public event SalesPlanGetSalesPlanTempletListCompletedEventHandler SalesPlanGetSalesPlanTempletListCompleted;
        
        /// <remarks/>
        public event SalesPlanTempletFindCompletedEventHandler SalesPlanTempletFindCompleted;
    }
}
