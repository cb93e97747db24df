namespace Torvoza.Kingshop.Agent.RegentKingshop {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Kingshop : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event KS2_RetailOrderProcessSelectByIDCompletedEventHandler KS2_RetailOrderProcessSelectByIDCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessDownloadCompletedEventHandler KS2_RetailOrderProcessDownloadCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessUpdateOperatorStatusCompletedEventHandler KS2_RetailOrderProcessUpdateOperatorStatusCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessUpdateIsLockCompletedEventHandler KS2_RetailOrderProcessUpdateIsLockCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessPost_GetRetailOrderSortingDataCompletedEventHandler KS2_RetailOrderProcessPost_GetRetailOrderSortingDataCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessPost_BuildSortingBillCompletedEventHandler KS2_RetailOrderProcessPost_BuildSortingBillCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessMerge_GetReceiverDataCompletedEventHandler KS2_RetailOrderProcessMerge_GetReceiverDataCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessMergeCompletedEventHandler KS2_RetailOrderProcessMergeCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessMergeOneCompletedEventHandler KS2_RetailOrderProcessMergeOneCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessSplit_CheckRetailOrderIDCompletedEventHandler KS2_RetailOrderProcessSplit_CheckRetailOrderIDCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessSplit_GetOrderDataCompletedEventHandler KS2_RetailOrderProcessSplit_GetOrderDataCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessSplit_GetDefaultDataCompletedEventHandler KS2_RetailOrderProcessSplit_GetDefaultDataCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessReturn_CheckRetailOrderIDCompletedEventHandler KS2_RetailOrderProcessReturn_CheckRetailOrderIDCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessReturn_GetReturnDataByRetailOrderIDCompletedEventHandler KS2_RetailOrderProcessReturn_GetReturnDataByRetailOrderIDCompleted;
        
        /// <remarks/>
        public event CallActionCompletedEventHandler CallActionCompleted;
        
        /// <remarks/>
        public event CallActionZipCompletedEventHandler CallActionZipCompleted;
        
        /// <remarks/>
        public event KS2_ActualFreightFindCompletedEventHandler KS2_ActualFreightFindCompleted;
        
        /// <remarks/>
        public event KS2_ActualFreightSaveCompletedEventHandler KS2_ActualFreightSaveCompleted;
        
        /// <remarks/>
        public event KS2_AreaSelectByTypeCompletedEventHandler KS2_AreaSelectByTypeCompleted;
        
        /// <remarks/>
        public event KS2_AreaSelectByNameCompletedEventHandler KS2_AreaSelectByNameCompleted;
        
        /// <remarks/>
        public event KS2_CashBackDownTraderatesCompletedEventHandler KS2_CashBackDownTraderatesCompleted;
        
        /// <remarks/>
        public event KS2_CashBackSaveCompletedEventHandler KS2_CashBackSaveCompleted;
    }
}
