namespace Torvoza.Kingshop.Agent.RegentKingshop {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void KS_OptionsProcessGetOptionsDataCompletedEventHandler(object sender, KS_OptionsProcessGetOptionsDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void KS_OptionsProcessSaveOptionsCompletedEventHandler(object sender, KS_OptionsProcessSaveOptionsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedEventHandler(object sender, KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessUpdateJingDongStoreOrderCompletedEventHandler(object sender, KS2_RetailOrderProcessUpdateJingDongStoreOrderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderSaveCompletedEventHandler(object sender, KS2_RetailOrderSaveCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderSelectByIDCompletedEventHandler(object sender, KS2_RetailOrderSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessPost_BuildSortingBillCompletedEventHandler(object sender, KS2_RetailOrderProcessPost_BuildSortingBillCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessFindCompletedEventHandler(object sender, KS2_RetailOrderProcessFindCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessFindRenoticeApplyByRetailOrderIDCompletedEventHandler(object sender, KS2_RetailOrderProcessFindRenoticeApplyByRetailOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessFindRenoticeApplyCompletedEventHandler(object sender, KS2_RetailOrderProcessFindRenoticeApplyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessGetCurrDateTop10PaymentCompletedEventHandler(object sender, KS2_RetailOrderProcessGetCurrDateTop10PaymentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessGetExpressEBillCompletedEventHandler(object sender, KS2_RetailOrderProcessGetExpressEBillCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessGetOptionOfColorSetCompletedEventHandler(object sender, KS2_RetailOrderProcessGetOptionOfColorSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessGetOutStockGoodsCompletedEventHandler(object sender, KS2_RetailOrderProcessGetOutStockGoodsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessGetQrcodeCompletedEventHandler(object sender, KS2_RetailOrderProcessGetQrcodeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessGetSFExpressEBillCompletedEventHandler(object sender, KS2_RetailOrderProcessGetSFExpressEBillCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessGetStockByKSCustomerIDGoodsNoCompletedEventHandler(object sender, KS2_RetailOrderProcessGetStockByKSCustomerIDGoodsNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessGetUsableStockInfoByRetailOrderIDCompletedEventHandler(object sender, KS2_RetailOrderProcessGetUsableStockInfoByRetailOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessImportDeliveryDetailCompletedEventHandler(object sender, KS2_RetailOrderProcessImportDeliveryDetailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessIsWaitingImportDeliveryDetailCompletedEventHandler(object sender, KS2_RetailOrderProcessIsWaitingImportDeliveryDetailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessMergeCompletedEventHandler(object sender, KS2_RetailOrderProcessMergeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessMergeOneCompletedEventHandler(object sender, KS2_RetailOrderProcessMergeOneCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessMerge_GetReceiverDataCompletedEventHandler(object sender, KS2_RetailOrderProcessMerge_GetReceiverDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessMicroMartPost_BuildSortingByRetailOrderIDCompletedEventHandler(object sender, KS2_RetailOrderProcessMicroMartPost_BuildSortingByRetailOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessPost_GetRetailOrderSortingDataCompletedEventHandler(object sender, KS2_RetailOrderProcessPost_GetRetailOrderSortingDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessRestoreRetailOrderCompletedEventHandler(object sender, KS2_RetailOrderProcessRestoreRetailOrderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessRestoreRetailOrder2CompletedEventHandler(object sender, KS2_RetailOrderProcessRestoreRetailOrder2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessPostedAgainCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessRevokeRenoticeApplyCompletedEventHandler(object sender, KS2_RetailOrderProcessRevokeRenoticeApplyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessFindPostedAgainCompletedEventHandler(object sender, KS2_RetailOrderProcessFindPostedAgainCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessSelectByIDCompletedEventHandler(object sender, KS2_RetailOrderProcessSelectByIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessSplit_GetOrderDataCompletedEventHandler(object sender, KS2_RetailOrderProcessSplit_GetOrderDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessSplit_GetDefaultDataCompletedEventHandler(object sender, KS2_RetailOrderProcessSplit_GetDefaultDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessSplit_CheckRetailOrderIDCompletedEventHandler(object sender, KS2_RetailOrderProcessSplit_CheckRetailOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessSplit_RestoreRetailOrderCompletedEventHandler(object sender, KS2_RetailOrderProcessSplit_RestoreRetailOrderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessReturnCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessReturn_GetReturnDataByEOrderIDCompletedEventHandler(object sender, KS2_RetailOrderProcessReturn_GetReturnDataByEOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessReturn_GetReturnDataByRetailOrderIDCompletedEventHandler(object sender, KS2_RetailOrderProcessReturn_GetReturnDataByRetailOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessReturn_CheckRetailOrderIDCompletedEventHandler(object sender, KS2_RetailOrderProcessReturn_CheckRetailOrderIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderUpdateGoodsInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessUpdateOperatorStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessRetailOrderRemarkLogCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessUpdateWarehouseNoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessRetailOrderOperatorRemarkUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessDownloadCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderSelectByBuyerNoCompletedEventHandler(object sender, KS2_RetailOrderSelectByBuyerNoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderSelectDetailByIDCompletedEventHandler(object sender, KS2_RetailOrderSelectDetailByIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderSplitRetailOrderCompletedEventHandler(object sender, KS2_RetailOrderSplitRetailOrderCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessUpdateRetailOrderGoodsRefundStatusByAutoIDListCompletedEventHandler(object sender, KS2_RetailOrderProcessUpdateRetailOrderGoodsRefundStatusByAutoIDListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderSaveGiftsInfoCompletedEventHandler(object sender, KS2_RetailOrderSaveGiftsInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_RetailOrderProcessUpdateIsLockCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_StockSyncGetKSStockCompletedEventHandler(object sender, KS2_StockSyncGetKSStockCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_StockSyncGetStockInfoByKSCustomer_IDCompletedEventHandler(object sender, KS2_StockSyncGetStockInfoByKSCustomer_IDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_StockSyncCheckUsableStockCompletedEventHandler(object sender, KS2_StockSyncCheckUsableStockCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_StockSyncUpLoadStockCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_StockSyncGetStockScaleOptionsCompletedEventHandler(object sender, KS2_StockSyncGetStockScaleOptionsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_StockSyncFindStockSKUScaleCompletedEventHandler(object sender, KS2_StockSyncFindStockSKUScaleCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_StockSyncSaveStockSKUScaleCompletedEventHandler(object sender, KS2_StockSyncSaveStockSKUScaleCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_StockSyncSaveStockScaleOptionCompletedEventHandler(object sender, KS2_StockSyncSaveStockScaleOptionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_StockSyncDeleteStockScaleOptionsByKSCustomer_IDCompletedEventHandler(object sender, KS2_StockSyncDeleteStockScaleOptionsByKSCustomer_IDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDsCompletedEventHandler(object sender, KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDCompletedEventHandler(object sender, KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_StockSyncFindOutOfSyncGoodsCompletedEventHandler(object sender, KS2_StockSyncFindOutOfSyncGoodsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_StockSyncSaveOutOfSyncGoodsCompletedEventHandler(object sender, KS2_StockSyncSaveOutOfSyncGoodsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_WarehouseDefaultLogisticsSaveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_WarehouseDefaultLogisticsDeleteByIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_WarehouseDefaultLogisticsFindCompletedEventHandler(object sender, KS2_WarehouseDefaultLogisticsFindCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_TaoBaoO2ODownloadCompletedEventHandler(object sender, KS2_TaoBaoO2ODownloadCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_TaoBaoSafeLoginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_TaoBaoSafeLogoutCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_TaoBaoSafeGetUserKeyCompletedEventHandler(object sender, KS2_TaoBaoSafeGetUserKeyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.6.1586.0")]
    public delegate void KS2_StockLogFindStockLogCompletedEventHandler(object sender, KS2_StockLogFindStockLogCompletedEventArgs e);
}

namespace Torvoza.Kingshop.Agent.RegentKingshop {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class CredentialSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <remarks/>
        public string UserName { get; set; }
        
        /// <remarks/>
        public string Password { get; set; }
    }
}
