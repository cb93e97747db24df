namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event PaymentsDeleteByIDCompletedEventHandler PaymentsDeleteByIDCompleted;
        
        /// <remarks/>
        public event PaymentsSaveCompletedEventHandler PaymentsSaveCompleted;
        
        /// <remarks/>
        public event PaymentsFindCompletedEventHandler PaymentsFindCompleted;
        
        /// <remarks/>
        public event PaymentsPostCompletedEventHandler PaymentsPostCompleted;
        
        /// <remarks/>
        public event PaymentsGetPrintDataByIDCompletedEventHandler PaymentsGetPrintDataByIDCompleted;
        
        /// <remarks/>
        public event PdStockSelectByIDCompletedEventHandler PdStockSelectByIDCompleted;
        
        /// <remarks/>
        public event PdStockDeleteByIDCompletedEventHandler PdStockDeleteByIDCompleted;
        
        /// <remarks/>
        public event PdStockSaveCompletedEventHandler PdStockSaveCompleted;
        
        /// <remarks/>
        public event PdStockFindCompletedEventHandler PdStockFindCompleted;
        
        /// <remarks/>
        public event PdStockPostCompletedEventHandler PdStockPostCompleted;
        
        /// <remarks/>
        public event PdStockUpdateStocktakeToStockCompletedEventHandler PdStockUpdateStocktakeToStockCompleted;
        
        /// <remarks/>
        public event PdStockGetPdStockDateCompletedEventHandler PdStockGetPdStockDateCompleted;
        
        /// <remarks/>
        public event PdStockGetShopStocktakeForMergSizeQuantityCompletedEventHandler PdStockGetShopStocktakeForMergSizeQuantityCompleted;
        
        /// <remarks/>
        public event PdStockGetShopStocktakeForSizeHorizontalCompletedEventHandler PdStockGetShopStocktakeForSizeHorizontalCompleted;
        
        /// <remarks/>
        public event PdStockGetShopStocktakeForSizeVerticalCompletedEventHandler PdStockGetShopStocktakeForSizeVerticalCompleted;
        
        /// <remarks/>
        public event PdStockGetPrintDataByIDCompletedEventHandler PdStockGetPrintDataByIDCompleted;
        
        /// <remarks/>
        public event PdStockGetPrintSizeVerticalDataByIDCompletedEventHandler PdStockGetPrintSizeVerticalDataByIDCompleted;
        
        /// <remarks/>
        public event PdStockGetSummaryCompletedEventHandler PdStockGetSummaryCompleted;
        
        /// <remarks/>
        public event PlanSelectPlanByGoodsNoCompletedEventHandler PlanSelectPlanByGoodsNoCompleted;
        
        /// <remarks/>
        public event PlanSaveCompletedEventHandler PlanSaveCompleted;
        
        /// <remarks/>
        public event PlanSelectCompletedEventHandler PlanSelectCompleted;
        
        /// <remarks/>
        public event PlanSelectGoodsCompletedEventHandler PlanSelectGoodsCompleted;
        
        /// <remarks/>
        public event PlanSelectGoodsTableCompletedEventHandler PlanSelectGoodsTableCompleted;
        
        /// <remarks/>
        public event PlanBuildPlanCompletedEventHandler PlanBuildPlanCompleted;
        
        /// <remarks/>
        public event PlanCalcCostCompletedEventHandler PlanCalcCostCompleted;
    }
}
