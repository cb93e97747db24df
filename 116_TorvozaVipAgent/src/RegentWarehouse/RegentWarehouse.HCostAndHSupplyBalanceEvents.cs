namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GoodsLabelUpdateGoodsLabelByBatchCompletedEventHandler GoodsLabelUpdateGoodsLabelByBatchCompleted;
        
        /// <remarks/>
        public event GoodsLabelSelectGoodsLabelByBillIDCompletedEventHandler GoodsLabelSelectGoodsLabelByBillIDCompleted;
        
        /// <remarks/>
        public event GoodsLabelCheckExistGoodsLabelByBillCompletedEventHandler GoodsLabelCheckExistGoodsLabelByBillCompleted;
        
        /// <remarks/>
        public event Goods_TZCheckGoodsOfTZCompletedEventHandler Goods_TZCheckGoodsOfTZCompleted;
        
        /// <remarks/>
        public event HCostSelectByIDCompletedEventHandler HCostSelectByIDCompleted;
        
        /// <remarks/>
        public event HCostExistsCompletedEventHandler HCostExistsCompleted;
        
        /// <remarks/>
        public event HCostGetMaxDateCompletedEventHandler HCostGetMaxDateCompleted;
        
        /// <remarks/>
        public event HCostSelectDataCompletedEventHandler HCostSelectDataCompleted;
        
        /// <remarks/>
        public event HCostCountCompletedEventHandler HCostCountCompleted;
        
        /// <remarks/>
        public event HCostDeleteCompletedEventHandler HCostDeleteCompleted;
        
        /// <remarks/>
        public event HCostSaveCompletedEventHandler HCostSaveCompleted;
        
        /// <remarks/>
        public event HCostFindCompletedEventHandler HCostFindCompleted;
        
        /// <remarks/>
        public event HCostExecCompletedEventHandler HCostExecCompleted;
        
        /// <remarks/>
        public event HCostUpdateBillCostPriceCompletedEventHandler HCostUpdateBillCostPriceCompleted;
        
        /// <remarks/>
        public event HSupplyBalanceSaveCompletedEventHandler HSupplyBalanceSaveCompleted;
        
        /// <remarks/>
        public event HSupplyBalanceSelectByIDCompletedEventHandler HSupplyBalanceSelectByIDCompleted;
        
        /// <remarks/>
        public event HSupplyBalanceGetDateCompletedEventHandler HSupplyBalanceGetDateCompleted;
        
        /// <remarks/>
        public event HSupplyBalanceGetSupplyBalanceIDCompletedEventHandler HSupplyBalanceGetSupplyBalanceIDCompleted;
        
        /// <remarks/>
        public event HSupplyBalanceDeleteCompletedEventHandler HSupplyBalanceDeleteCompleted;
        
        /// <remarks/>
        public event HSupplyBalanceDeleteByIDCompletedEventHandler HSupplyBalanceDeleteByIDCompleted;
        
        /// <remarks/>
        public event HSupplyBalanceExistsCompletedEventHandler HSupplyBalanceExistsCompleted;
        
        /// <remarks/>
        public event HSupplyBalanceGetPreviousHDateCompletedEventHandler HSupplyBalanceGetPreviousHDateCompleted;
        
        /// <remarks/>
        public event HSupplyBalanceSelectCompletedEventHandler HSupplyBalanceSelectCompleted;
        
        /// <remarks/>
        public event InitTableNetSelectAllCompletedEventHandler InitTableNetSelectAllCompleted;
        
        /// <remarks/>
        public event InitTableNetInitTableCompletedEventHandler InitTableNetInitTableCompleted;
    }
}
