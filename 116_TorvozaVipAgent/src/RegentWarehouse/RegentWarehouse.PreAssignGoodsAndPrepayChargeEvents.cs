namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        

        public event PlanFindCompletedEventHandler PlanFindCompleted;

        public event PlanSaveExCompletedEventHandler PlanSaveExCompleted;

        public event PlanSaveOrUpdateCompletedEventHandler PlanSaveOrUpdateCompleted;

        public event PosDayBalanceGetMaxBalanceDateCompletedEventHandler PosDayBalanceGetMaxBalanceDateCompleted;

        public event PosDayBalanceQueryDayBalanceCompletedEventHandler PosDayBalanceQueryDayBalanceCompleted;

        public event WritePosBalanceDateCompletedEventHandler WritePosBalanceDateCompleted;

        public event PreAssignGoodsFindCompletedEventHandler PreAssignGoodsFindCompleted;

        public event PreAssignGoodsSelectGoodsListByArrivalCompletedEventHandler PreAssignGoodsSelectGoodsListByArrivalCompleted;

        public event PreAssignGoodsSelectDataCompletedEventHandler PreAssignGoodsSelectDataCompleted;

        public event PreAssignGoodsSelectDataForCustomerHorizontalCompletedEventHandler PreAssignGoodsSelectDataForCustomerHorizontalCompleted;

        public event PreAssignGoodsSelectInformationCompletedEventHandler PreAssignGoodsSelectInformationCompleted;

        public event PreAssignGoodsSelectInformationForCustomerHorizontalCompletedEventHandler PreAssignGoodsSelectInformationForCustomerHorizontalCompleted;

        public event PreAssignGoodsSaveCompletedEventHandler PreAssignGoodsSaveCompleted;

        public event PreAssignGoodsSaveForCustomerHorizontalCompletedEventHandler PreAssignGoodsSaveForCustomerHorizontalCompleted;

        public event PreAssignGoodsDeleteByIDCompletedEventHandler PreAssignGoodsDeleteByIDCompleted;

        public event PrepayChargeSelectByIDCompletedEventHandler PrepayChargeSelectByIDCompleted;

        public event PrepayChargeSelectAllCompletedEventHandler PrepayChargeSelectAllCompleted;

        public event PrepayChargeSelectAllByRightCompletedEventHandler PrepayChargeSelectAllByRightCompleted;

        public event PrepayChargeDeleteByIDCompletedEventHandler PrepayChargeDeleteByIDCompleted;

        public event PrepayChargeFindCompletedEventHandler PrepayChargeFindCompleted;

        public event PrepayChargeSaveCompletedEventHandler PrepayChargeSaveCompleted;

        public event PrepayChargePostCompletedEventHandler PrepayChargePostCompleted;

        public event PrepayChargeCFSelectByIDCompletedEventHandler PrepayChargeCFSelectByIDCompleted;

        public event PrepayChargeCFSelectAllCompletedEventHandler PrepayChargeCFSelectAllCompleted;
    }
}
