using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Torvoza.Kingshop.Agent.RegentKingshop {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Kingshop : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event KS2_RetailOrderProcessUpdateWarehouseNoCompletedEventHandler KS2_RetailOrderProcessUpdateWarehouseNoCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessCalculationStockCompletedEventHandler KS2_RetailOrderProcessCalculationStockCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessGetOutStockGoodsCompletedEventHandler KS2_RetailOrderProcessGetOutStockGoodsCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessGetStockByKSCustomerIDGoodsNoCompletedEventHandler KS2_RetailOrderProcessGetStockByKSCustomerIDGoodsNoCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessCreateDeliveryCompletedEventHandler KS2_RetailOrderProcessCreateDeliveryCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessCreateDeliveryByOldCompletedEventHandler KS2_RetailOrderProcessCreateDeliveryByOldCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessIsWaitingImportDeliveryDetailCompletedEventHandler KS2_RetailOrderProcessIsWaitingImportDeliveryDetailCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessImportDeliveryDetailCompletedEventHandler KS2_RetailOrderProcessImportDeliveryDetailCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessFindRenoticeApplyCompletedEventHandler KS2_RetailOrderProcessFindRenoticeApplyCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessCustomerRenoticeCompletedEventHandler KS2_RetailOrderProcessCustomerRenoticeCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessFindRenoticeApplyByRetailOrderIDCompletedEventHandler KS2_RetailOrderProcessFindRenoticeApplyByRetailOrderIDCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessRevokeRenoticeApplyCompletedEventHandler KS2_RetailOrderProcessRevokeRenoticeApplyCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessFindPostedAgainCompletedEventHandler KS2_RetailOrderProcessFindPostedAgainCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessPostedAgainCompletedEventHandler KS2_RetailOrderProcessPostedAgainCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessDeleteVipShopReceiptNoCompletedEventHandler KS2_RetailOrderProcessDeleteVipShopReceiptNoCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessGetOptionOfColorSetCompletedEventHandler KS2_RetailOrderProcessGetOptionOfColorSetCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessUpdateRetailOrderGoodsRefundStatusByAutoIDListCompletedEventHandler KS2_RetailOrderProcessUpdateRetailOrderGoodsRefundStatusByAutoIDListCompleted;
        
        /// <remarks/>
        public event KS2_RetailOrderProcessCloseRetailOrderForGoodsRefundStatusCompletedEventHandler KS2_RetailOrderProcessCloseRetailOrderForGoodsRefundStatusCompleted;
        
        /// <remarks/>
        public event KS2_StockLogFindStockLogCompletedEventHandler KS2_StockLogFindStockLogCompleted;
    }
}
