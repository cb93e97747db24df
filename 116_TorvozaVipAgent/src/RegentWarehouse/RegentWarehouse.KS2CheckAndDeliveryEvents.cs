#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetInShopCountCompletedEventHandler GetInShopCountCompleted;
        
        /// <remarks/>
        public event GetInShopCountExCompletedEventHandler GetInShopCountExCompleted;
        
        /// <remarks/>
        public event SaveInShopCountCompletedEventHandler SaveInShopCountCompleted;
        
        /// <remarks/>
        public event SaveInShopCountExCompletedEventHandler SaveInShopCountExCompleted;
        
        /// <remarks/>
        public event KPIGetDataCompletedEventHandler KPIGetDataCompleted;
        
        /// <remarks/>
        public event KS2_CheckSelectByIDCompletedEventHandler KS2_CheckSelectByIDCompleted;
        
        /// <remarks/>
        public event KS2_CheckFindCompletedEventHandler KS2_CheckFindCompleted;
        
        /// <remarks/>
        public event KS2_CheckSaveCompletedEventHandler KS2_CheckSaveCompleted;
        
        /// <remarks/>
        public event KS2_CheckGetKS2_RetailOrderCompletedEventHandler KS2_CheckGetKS2_RetailOrderCompleted;
        
        /// <remarks/>
        public event KS2_CheckGetGetKS2_RetailOrderGoodsCompletedEventHandler KS2_CheckGetGetKS2_RetailOrderGoodsCompleted;
        
        /// <remarks/>
        public event KS2_CheckGetKS2_CustomerReNoticeCompletedEventHandler KS2_CheckGetKS2_CustomerReNoticeCompleted;
        
        /// <remarks/>
        public event KS2_CheckSaveForKS2_CustomerReNoticeCompletedEventHandler KS2_CheckSaveForKS2_CustomerReNoticeCompleted;
        
        /// <remarks/>
        public event KS2_CheckGetKS2_CustomerReNoticeGoodsCompletedEventHandler KS2_CheckGetKS2_CustomerReNoticeGoodsCompleted;
        
        /// <remarks/>
        public event KS2_DeliverySelectByIDCompletedEventHandler KS2_DeliverySelectByIDCompleted;
        
        /// <remarks/>
        public event KS2_DeliveryFindCompletedEventHandler KS2_DeliveryFindCompleted;
        
        /// <remarks/>
        public event KS2_DeliverySetOperatorStatusCompletedEventHandler KS2_DeliverySetOperatorStatusCompleted;
        
        /// <remarks/>
        public event KS2_DeliveryRetailOrderRestoreCompletedEventHandler KS2_DeliveryRetailOrderRestoreCompleted;
        
        /// <remarks/>
        public event KS_BillPrintFindCompletedEventHandler KS_BillPrintFindCompleted;
        
        /// <remarks/>
        public event KS_BillPrintSelectDetailByIDCompletedEventHandler KS_BillPrintSelectDetailByIDCompleted;
        
        /// <remarks/>
        public event KS_BillPrintBingTransportNoCompletedEventHandler KS_BillPrintBingTransportNoCompleted;
        
        /// <remarks/>
        public event KS_BillPrintBingTransportNoSingleCompletedEventHandler KS_BillPrintBingTransportNoSingleCompleted;
        
        /// <remarks/>
        public event KS_BillPrintBingCompanyCodeSingleCompletedEventHandler KS_BillPrintBingCompanyCodeSingleCompleted;
        
        /// <remarks/>
        public event KS_BillPrintBingCompanyCodeCompletedEventHandler KS_BillPrintBingCompanyCodeCompleted;
        
        /// <remarks/>
        public event KS_BillPrintPrintBillCompletedEventHandler KS_BillPrintPrintBillCompleted;
    }
}

#pragma warning restore 1591
