namespace Torvoza.Kingshop.Agent.RegentKingshop {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class Kingshop : System.Web.Services.Protocols.SoapHttpClientProtocol {
       
        public event KS2_StockSyncGetKSStockCompletedEventHandler KS2_StockSyncGetKSStockCompleted;
        
        
        public event KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDsCompletedEventHandler KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDsCompleted;
        
        /// <remarks/>
        public event KS2_StockSyncGetStockScaleOptionsCompletedEventHandler KS2_StockSyncGetStockScaleOptionsCompleted;
        
        /// <remarks/>
        public event KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDCompletedEventHandler KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDCompleted;
        
        /// <remarks/>
        public event KS2_StockSyncGetStockInfoByKSCustomer_IDCompletedEventHandler KS2_StockSyncGetStockInfoByKSCustomer_IDCompleted;
        
        /// <remarks/>
        public event KS2_StockSyncFindOutOfSyncGoodsCompletedEventHandler KS2_StockSyncFindOutOfSyncGoodsCompleted;
        
        /// <remarks/>
        public event KS2_StockSyncSaveStockScaleOptionCompletedEventHandler KS2_StockSyncSaveStockScaleOptionCompleted;
        
        /// <remarks/>
        public event KS2_StockSyncSaveOutOfSyncGoodsCompletedEventHandler KS2_StockSyncSaveOutOfSyncGoodsCompleted;
        
        /// <remarks/>
        public event KS2_StockSyncDeleteStockScaleOptionsByKSCustomer_IDCompletedEventHandler KS2_StockSyncDeleteStockScaleOptionsByKSCustomer_IDCompleted;
        
        /// <remarks/>
        public event KS2_StockSyncFindStockSKUScaleCompletedEventHandler KS2_StockSyncFindStockSKUScaleCompleted;
        
        /// <remarks/>
        public event KS2_StockSyncSaveStockSKUScaleCompletedEventHandler KS2_StockSyncSaveStockSKUScaleCompleted;
        
        /// <remarks/>
        public event KS2_StockSyncUpLoadStockCompletedEventHandler KS2_StockSyncUpLoadStockCompleted;
        
        /// <remarks/>
        public event KS2_StockSyncCheckUsableStockCompletedEventHandler KS2_StockSyncCheckUsableStockCompleted;
        
        /// <remarks/>
        public event KS2_O2OStockSyncGetKSStockCompletedEventHandler KS2_O2OStockSyncGetKSStockCompleted;
        
        /// <remarks/>
        public event KS2_O2OStockSyncUpLoadStockCompletedEventHandler KS2_O2OStockSyncUpLoadStockCompleted;
        
        /// <remarks/>
        public event KS2_O2OUpLoadStockByBillCompletedEventHandler KS2_O2OUpLoadStockByBillCompleted;
        
        /// <remarks/>
        public event KS2_O2ODownLoadGoodsCompletedEventHandler KS2_O2ODownLoadGoodsCompleted;
        
        /// <remarks/>
        public event KS2_O2ODownloadCompletedEventHandler KS2_O2ODownloadCompleted;

        /// <remarks/>
        public event KS2_TaoBaoO2ODownloadCompletedEventHandler KS2_TaoBaoO2ODownloadCompleted;
        
        /// <remarks/>
        public event KS2_O2OCustomerDeleteByIDCompletedEventHandler KS2_O2OCustomerDeleteByIDCompleted;
        
        /// <remarks/>
        public event KS2_O2OCustomerSaveCompletedEventHandler KS2_O2OCustomerSaveCompleted;
    }
}
