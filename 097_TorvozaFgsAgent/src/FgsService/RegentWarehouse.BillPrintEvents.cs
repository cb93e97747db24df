namespace Torvoza.Fgs.Agent.FgsService {
    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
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
        public event KS2_DeliveryGetPickingPrintBillByGoodsCompletedEventHandler KS2_DeliveryGetPickingPrintBillByGoodsCompleted;
        
        /// <remarks/>
        public event KS2_DeliveryGetPickingPrintBillByOrderCompletedEventHandler KS2_DeliveryGetPickingPrintBillByOrderCompleted;
        
        /// <remarks/>
        public event KS2_DeliveryGetDeliveryPrintDataCompletedEventHandler KS2_DeliveryGetDeliveryPrintDataCompleted;
        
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
        
        /// <remarks/>
        public event KS_BillPrintPrintBillBySmartCompletedEventHandler KS_BillPrintPrintBillBySmartCompleted;
        
        /// <remarks/>
        public event KS_BillPrintPrintBillBySmartSingleCompletedEventHandler KS_BillPrintPrintBillBySmartSingleCompleted;
        
        /// <remarks/>
        public event KS_BillPrintPrintBillSingleCompletedEventHandler KS_BillPrintPrintBillSingleCompleted;
    }
}
