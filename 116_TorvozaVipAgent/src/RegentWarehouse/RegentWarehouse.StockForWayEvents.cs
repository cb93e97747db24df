#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event StockGetUsableStock5CompletedEventHandler StockGetUsableStock5Completed;
        
        /// <remarks/>
        public event StockGetUsableStock6CompletedEventHandler StockGetUsableStock6Completed;
        
        /// <remarks/>
        public event GetWarehouseStockCompletedEventHandler GetWarehouseStockCompleted;
        
        /// <remarks/>
        public event GetCustomerStockByIDCompletedEventHandler GetCustomerStockByIDCompleted;
        
        /// <remarks/>
        public event GetCustomerStockCompletedEventHandler GetCustomerStockCompleted;
        
        /// <remarks/>
        public event GetCustomerStockByUserNoCompletedEventHandler GetCustomerStockByUserNoCompleted;
        
        /// <remarks/>
        public event GetWarehouseStockByUserNoCompletedEventHandler GetWarehouseStockByUserNoCompleted;
        
        /// <remarks/>
        public event StockGetUsableStockIncludeFuturesNotFinishTableCompletedEventHandler StockGetUsableStockIncludeFuturesNotFinishTableCompleted;
        
        /// <remarks/>
        public event StockGetUsableStockIncludeFuturesNotFinishTable2CompletedEventHandler StockGetUsableStockIncludeFuturesNotFinishTable2Completed;
        
        /// <remarks/>
        public event StockGetUsableStockScalarIncludeFuturesNotFinishTableCompletedEventHandler StockGetUsableStockScalarIncludeFuturesNotFinishTableCompleted;
        
        /// <remarks/>
        public event StockGetUsableStockScalarIncludeFuturesNotFinishTable2CompletedEventHandler StockGetUsableStockScalarIncludeFuturesNotFinishTable2Completed;
        
        /// <remarks/>
        public event DeleteHStockByWarehouseForWayCompletedEventHandler DeleteHStockByWarehouseForWayCompleted;
        
        /// <remarks/>
        public event DeleteHStockByCustomerForWayCompletedEventHandler DeleteHStockByCustomerForWayCompleted;
        
        /// <remarks/>
        public event ReCalcAndSaveHStockByWarehouseForWayCompletedEventHandler ReCalcAndSaveHStockByWarehouseForWayCompleted;
        
        /// <remarks/>
        public event ReCalcAndSaveHStockByCustomerForWayCompletedEventHandler ReCalcAndSaveHStockByCustomerForWayCompleted;
        
        /// <remarks/>
        public event GetUnPostedBillByWarehouseStockForWayCompletedEventHandler GetUnPostedBillByWarehouseStockForWayCompleted;
        
        /// <remarks/>
        public event GetUnPostedBillByCustomerStockForWayCompletedEventHandler GetUnPostedBillByCustomerStockForWayCompleted;
        
        /// <remarks/>
        public event GetHStockDateListByWarehouseForWayCompletedEventHandler GetHStockDateListByWarehouseForWayCompleted;
        
        /// <remarks/>
        public event GetHStockDateListByCustomerForWayCompletedEventHandler GetHStockDateListByCustomerForWayCompleted;
        
        /// <remarks/>
        public event StockGetCustomerStockBySingleGooodsCompletedEventHandler StockGetCustomerStockBySingleGooodsCompleted;
        
        /// <remarks/>
        public event StockGetCustomerStockCompletedEventHandler StockGetCustomerStockCompleted;
        
        /// <remarks/>
        public event StockGetCustomerStockExCompletedEventHandler StockGetCustomerStockExCompleted;
        
        /// <remarks/>
        public event UpdateShopStocktakeToStockExCompletedEventHandler UpdateShopStocktakeToStockExCompleted;
    }
}

#pragma warning restore 1591
