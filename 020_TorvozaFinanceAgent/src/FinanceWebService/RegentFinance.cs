namespace Torvoza.Finance.Agent.FinanceWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentFinanceSoap", Namespace="http://tempuri.org/")]
    public partial class RegentFinance : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private CredentialSoapHeader credentialSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback SupplyBalancePolicyFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyBalancePolicySaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyBalancePolicyDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyBalancePolicyExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentsSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentsExistsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentsDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentsSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentsFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentsFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentsFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentsPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentsGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanSelectPlanByGoodsNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanSelectGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanSelectGoodsTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanBuildPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanCalcCostOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanSaveExOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanSaveOrUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepayChargeSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepayChargeDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepayChargeFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepayChargeFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepayChargeFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepayChargeSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepayChargePostOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepayChargeCFSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepayChargeCFDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepayChargeCFFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepayChargeCFSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepayChargeCFPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepayChargeCFFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepayChargeCFFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceivedPaymentsPlanSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceivedPaymentsPlanSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceivedPaymentsPlanExistsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceivedPaymentsPlanDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceivedPaymentsPlanSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceivedPaymentsPlanFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceivedPaymentsPlanFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceivedPaymentsPlanFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelAccountGetSubscriptionAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionExistsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionCFSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionCFExistsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionCFDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionCFSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionCFFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionCFFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionCFFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionCFPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubscriptionCFGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyAccountFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyAccountGetHPayableSaveDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyAccountGetHpayableAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyAccountGetPrePayBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyAccountGetUnPostedBillBySupplyAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyAccountHpayableBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyAccountDeleteHpayableBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyAccountGetPrintDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyAccountGetPrepayChargeAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyActiveBalancePolicySelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyActiveBalancePolicyFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyActiveBalancePolicySaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyActiveBalancePolicyDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyActiveBalancePolicyPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyActiveBalancePolicyCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyBalancePolicySelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback BankAccountsSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback BusinessAccountGetBusinessAccountDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback BusinessAccountUpdateFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback BusinessGetBillTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesSelectAllByRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesExistsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAccountSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAccountExistsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAccountDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAccountSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAccountFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAccountFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAccountFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAdjustSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAdjustDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAdjustSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAdjustFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAdjustFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAdjustFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAdjustPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback CostAdjustGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortSetCreditShortInvalidOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortExistsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortGetExecBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortGetConflictBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortExecOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCreditShortExecOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditShortCheckTakeEffectDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaxHReceivableDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerAccountGetCreditDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerAccountCalculateCreditOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerAccountGetCreditBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUnPostedBillByCustomerAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUnJiZhangBillByCustomerAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallActionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallActionZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback HCostSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback HCostExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback HCostGetMaxDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback HCostSelectDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback HCostCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback HCostDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback HCostSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback HCostFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback HCostExecOperationCompleted;
        
        private System.Threading.SendOrPostCallback HCostUpdateBillCostPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback HCostUpdatePlanTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback HSupplyBalanceSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback HSupplyBalanceSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback HSupplyBalanceGetDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback HSupplyBalanceGetSupplyBalanceIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback HSupplyBalanceDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback HSupplyBalanceDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback HSupplyBalanceExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback HSupplyBalanceGetPreviousHDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback HSupplyBalanceSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback PayChargeGetMaxNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PayChargeSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PayChargeDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PayChargeSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PayChargeFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback PayChargeFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback PayChargeFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback PayChargePostOperationCompleted;
        
        private System.Threading.SendOrPostCallback PayChargeGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentExistsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallMeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public RegentFinance() {
            this.Url = global::Torvoza.Finance.Agent.Properties.Settings.Default.Torvoza_Fgs_Agent_FinanceWebService_RegentFinance;

            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public CredentialSoapHeader CredentialSoapHeaderValue {
            get {
                return this.credentialSoapHeaderValueField;
            }
            set {
                this.credentialSoapHeaderValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event SupplyBalancePolicyFindCompletedEventHandler SupplyBalancePolicyFindCompleted;
        
        public event SupplyBalancePolicySaveCompletedEventHandler SupplyBalancePolicySaveCompleted;
        
        public event SupplyBalancePolicyDeleteByIDCompletedEventHandler SupplyBalancePolicyDeleteByIDCompleted;
        
        public event SupplyBalancePolicyExistsCompletedEventHandler SupplyBalancePolicyExistsCompleted;
        
        public event PaymentDeleteByIDCompletedEventHandler PaymentDeleteByIDCompleted;
        
        public event PaymentSaveCompletedEventHandler PaymentSaveCompleted;
        
        public event PaymentFindCompletedEventHandler PaymentFindCompleted;
        
        public event PaymentFindCountCompletedEventHandler PaymentFindCountCompleted;
        
        public event PaymentFindByPageIndexCompletedEventHandler PaymentFindByPageIndexCompleted;
        
        public event PaymentPostCompletedEventHandler PaymentPostCompleted;
        
        public event PaymentGetPrintDataByIDCompletedEventHandler PaymentGetPrintDataByIDCompleted;
        
        public event PaymentsSelectByIDCompletedEventHandler PaymentsSelectByIDCompleted;
        
        public event PaymentsExistsByIDCompletedEventHandler PaymentsExistsByIDCompleted;
        
        public event PaymentsDeleteByIDCompletedEventHandler PaymentsDeleteByIDCompleted;
        
        public event PaymentsSaveCompletedEventHandler PaymentsSaveCompleted;
        
        public event PaymentsFindCompletedEventHandler PaymentsFindCompleted;
        
        public event PaymentsFindCountCompletedEventHandler PaymentsFindCountCompleted;
        
        public event PaymentsFindByPageIndexCompletedEventHandler PaymentsFindByPageIndexCompleted;
        
        public event PaymentsPostCompletedEventHandler PaymentsPostCompleted;
        
        public event PaymentsGetPrintDataByIDCompletedEventHandler PaymentsGetPrintDataByIDCompleted;
        
        public event PlanSelectPlanByGoodsNoCompletedEventHandler PlanSelectPlanByGoodsNoCompleted;
        
        public event PlanSaveCompletedEventHandler PlanSaveCompleted;
        
        public event PlanSelectCompletedEventHandler PlanSelectCompleted;
        
        public event PlanSelectGoodsCompletedEventHandler PlanSelectGoodsCompleted;
        
        public event PlanSelectGoodsTableCompletedEventHandler PlanSelectGoodsTableCompleted;
        
        public event PlanBuildPlanCompletedEventHandler PlanBuildPlanCompleted;
        
        public event PlanCalcCostCompletedEventHandler PlanCalcCostCompleted;
        
        public event PlanFindCompletedEventHandler PlanFindCompleted;
        
        public event PlanFindCountCompletedEventHandler PlanFindCountCompleted;
        
        public event PlanFindByPageIndexCompletedEventHandler PlanFindByPageIndexCompleted;
        
        public event PlanSaveExCompletedEventHandler PlanSaveExCompleted;
        
        public event PlanSaveOrUpdateCompletedEventHandler PlanSaveOrUpdateCompleted;
        
        public event PrepayChargeSelectByIDCompletedEventHandler PrepayChargeSelectByIDCompleted;
        
        public event PrepayChargeDeleteByIDCompletedEventHandler PrepayChargeDeleteByIDCompleted;
        
        public event PrepayChargeFindCompletedEventHandler PrepayChargeFindCompleted;
        
        public event PrepayChargeFindCountCompletedEventHandler PrepayChargeFindCountCompleted;
        
        public event PrepayChargeFindByPageIndexCompletedEventHandler PrepayChargeFindByPageIndexCompleted;
        
        public event PrepayChargeSaveCompletedEventHandler PrepayChargeSaveCompleted;
        
        public event PrepayChargePostCompletedEventHandler PrepayChargePostCompleted;
        
        public event PrepayChargeCFSelectByIDCompletedEventHandler PrepayChargeCFSelectByIDCompleted;
        
        public event PrepayChargeCFDeleteByIDCompletedEventHandler PrepayChargeCFDeleteByIDCompleted;
        
        public event PrepayChargeCFFindCompletedEventHandler PrepayChargeCFFindCompleted;
        
        public event PrepayChargeCFSaveCompletedEventHandler PrepayChargeCFSaveCompleted;
        
        public event PrepayChargeCFPostCompletedEventHandler PrepayChargeCFPostCompleted;
        
        public event PrepayChargeCFFindCountCompletedEventHandler PrepayChargeCFFindCountCompleted;
        
        public event PrepayChargeCFFindByPageIndexCompletedEventHandler PrepayChargeCFFindByPageIndexCompleted;
        
        public event ReceivedPaymentsPlanSelectAllCompletedEventHandler ReceivedPaymentsPlanSelectAllCompleted;
        
        public event ReceivedPaymentsPlanSelectByIDCompletedEventHandler ReceivedPaymentsPlanSelectByIDCompleted;
        
        public event ReceivedPaymentsPlanExistsByIDCompletedEventHandler ReceivedPaymentsPlanExistsByIDCompleted;
        
        public event ReceivedPaymentsPlanDeleteByIDCompletedEventHandler ReceivedPaymentsPlanDeleteByIDCompleted;
        
        public event ReceivedPaymentsPlanSaveCompletedEventHandler ReceivedPaymentsPlanSaveCompleted;
        
        public event ReceivedPaymentsPlanFindCompletedEventHandler ReceivedPaymentsPlanFindCompleted;
        
        public event ReceivedPaymentsPlanFindCountCompletedEventHandler ReceivedPaymentsPlanFindCountCompleted;
        
        public event ReceivedPaymentsPlanFindByPageIndexCompletedEventHandler ReceivedPaymentsPlanFindByPageIndexCompleted;
        
        public event ChannelAccountGetSubscriptionAmountCompletedEventHandler ChannelAccountGetSubscriptionAmountCompleted;
        
        public event SubscriptionSelectByIDCompletedEventHandler SubscriptionSelectByIDCompleted;
        
        public event SubscriptionExistsByIDCompletedEventHandler SubscriptionExistsByIDCompleted;
        
        public event SubscriptionDeleteByIDCompletedEventHandler SubscriptionDeleteByIDCompleted;
        
        public event SubscriptionSaveCompletedEventHandler SubscriptionSaveCompleted;
        
        public event SubscriptionFindCompletedEventHandler SubscriptionFindCompleted;
        
        public event SubscriptionFindCountCompletedEventHandler SubscriptionFindCountCompleted;
        
        public event SubscriptionFindByPageIndexCompletedEventHandler SubscriptionFindByPageIndexCompleted;
        
        public event SubscriptionPostCompletedEventHandler SubscriptionPostCompleted;
        
        public event SubscriptionGetPrintDataByIDCompletedEventHandler SubscriptionGetPrintDataByIDCompleted;
        
        public event SubscriptionCFSelectByIDCompletedEventHandler SubscriptionCFSelectByIDCompleted;
        
        public event SubscriptionCFExistsByIDCompletedEventHandler SubscriptionCFExistsByIDCompleted;
        
        public event SubscriptionCFDeleteByIDCompletedEventHandler SubscriptionCFDeleteByIDCompleted;
        
        public event SubscriptionCFSaveCompletedEventHandler SubscriptionCFSaveCompleted;
        
        public event SubscriptionCFFindCompletedEventHandler SubscriptionCFFindCompleted;
        
        public event SubscriptionCFFindCountCompletedEventHandler SubscriptionCFFindCountCompleted;
        
        public event SubscriptionCFFindByPageIndexCompletedEventHandler SubscriptionCFFindByPageIndexCompleted;
        
        public event SubscriptionCFPostCompletedEventHandler SubscriptionCFPostCompleted;
        
        public event SubscriptionCFGetPrintDataByIDCompletedEventHandler SubscriptionCFGetPrintDataByIDCompleted;
        
        public event SupplyAccountFindCompletedEventHandler SupplyAccountFindCompleted;
        
        public event SupplyAccountGetHPayableSaveDateCompletedEventHandler SupplyAccountGetHPayableSaveDateCompleted;
        
        public event SupplyAccountGetHpayableAmountCompletedEventHandler SupplyAccountGetHpayableAmountCompleted;
        
        public event SupplyAccountGetPrePayBalanceCompletedEventHandler SupplyAccountGetPrePayBalanceCompleted;
        
        public event SupplyAccountGetUnPostedBillBySupplyAccountCompletedEventHandler SupplyAccountGetUnPostedBillBySupplyAccountCompleted;
        
        public event SupplyAccountHpayableBalanceCompletedEventHandler SupplyAccountHpayableBalanceCompleted;
        
        public event SupplyAccountDeleteHpayableBalanceCompletedEventHandler SupplyAccountDeleteHpayableBalanceCompleted;
        
        public event SupplyAccountGetPrintDataCompletedEventHandler SupplyAccountGetPrintDataCompleted;
        
        public event SupplyAccountGetPrepayChargeAmountCompletedEventHandler SupplyAccountGetPrepayChargeAmountCompleted;
        
        public event SupplyActiveBalancePolicySelectByIDCompletedEventHandler SupplyActiveBalancePolicySelectByIDCompleted;
        
        public event SupplyActiveBalancePolicyFindCompletedEventHandler SupplyActiveBalancePolicyFindCompleted;
        
        public event SupplyActiveBalancePolicySaveCompletedEventHandler SupplyActiveBalancePolicySaveCompleted;
        
        public event SupplyActiveBalancePolicyDeleteByIDCompletedEventHandler SupplyActiveBalancePolicyDeleteByIDCompleted;
        
        public event SupplyActiveBalancePolicyPostCompletedEventHandler SupplyActiveBalancePolicyPostCompleted;
        
        public event SupplyActiveBalancePolicyCancelCompletedEventHandler SupplyActiveBalancePolicyCancelCompleted;
        
        public event SupplyBalancePolicySelectByIDCompletedEventHandler SupplyBalancePolicySelectByIDCompleted;
        
        public event BankAccountsSelectAllCompletedEventHandler BankAccountsSelectAllCompleted;
        
        public event BusinessAccountGetBusinessAccountDataCompletedEventHandler BusinessAccountGetBusinessAccountDataCompleted;
        
        public event BusinessAccountUpdateFlagCompletedEventHandler BusinessAccountUpdateFlagCompleted;
        
        public event BusinessGetBillTypeCompletedEventHandler BusinessGetBillTypeCompleted;
        
        public event ChargesSelectAllCompletedEventHandler ChargesSelectAllCompleted;
        
        public event ChargesSelectAllByRightCompletedEventHandler ChargesSelectAllByRightCompleted;
        
        public event ChargesSelectByIDCompletedEventHandler ChargesSelectByIDCompleted;
        
        public event ChargesExistsByIDCompletedEventHandler ChargesExistsByIDCompleted;
        
        public event ChargesDeleteByIDCompletedEventHandler ChargesDeleteByIDCompleted;
        
        public event ChargesSaveCompletedEventHandler ChargesSaveCompleted;
        
        public event ChargesFindCompletedEventHandler ChargesFindCompleted;
        
        public event ChargesFindCountCompletedEventHandler ChargesFindCountCompleted;
        
        public event ChargesFindByPageIndexCompletedEventHandler ChargesFindByPageIndexCompleted;
        
        public event ChargesPostCompletedEventHandler ChargesPostCompleted;
        
        public event ChargesGetPrintDataByIDCompletedEventHandler ChargesGetPrintDataByIDCompleted;
        
        public event CostAccountSelectByIDCompletedEventHandler CostAccountSelectByIDCompleted;
        
        public event CostAccountExistsByIDCompletedEventHandler CostAccountExistsByIDCompleted;
        
        public event CostAccountDeleteByIDCompletedEventHandler CostAccountDeleteByIDCompleted;
        
        public event CostAccountSaveCompletedEventHandler CostAccountSaveCompleted;
        
        public event CostAccountFindCompletedEventHandler CostAccountFindCompleted;
        
        public event CostAccountFindCountCompletedEventHandler CostAccountFindCountCompleted;
        
        public event CostAccountFindByPageIndexCompletedEventHandler CostAccountFindByPageIndexCompleted;
        
        public event CostAdjustSelectByIDCompletedEventHandler CostAdjustSelectByIDCompleted;
        
        public event CostAdjustDeleteByIDCompletedEventHandler CostAdjustDeleteByIDCompleted;
        
        public event CostAdjustSaveCompletedEventHandler CostAdjustSaveCompleted;
        
        public event CostAdjustFindCompletedEventHandler CostAdjustFindCompleted;
        
        public event CostAdjustFindCountCompletedEventHandler CostAdjustFindCountCompleted;
        
        public event CostAdjustFindByPageIndexCompletedEventHandler CostAdjustFindByPageIndexCompleted;
        
        public event CostAdjustPostCompletedEventHandler CostAdjustPostCompleted;
        
        public event CostAdjustGetPrintDataByIDCompletedEventHandler CostAdjustGetPrintDataByIDCompleted;
        
        public event CreditShortSetCreditShortInvalidCompletedEventHandler CreditShortSetCreditShortInvalidCompleted;
        
        public event CreditShortSelectByIDCompletedEventHandler CreditShortSelectByIDCompleted;
        
        public event CreditShortExistsByIDCompletedEventHandler CreditShortExistsByIDCompleted;
        
        public event CreditShortDeleteByIDCompletedEventHandler CreditShortDeleteByIDCompleted;
        
        public event CreditShortSaveCompletedEventHandler CreditShortSaveCompleted;
        
        public event CreditShortFindCompletedEventHandler CreditShortFindCompleted;
        
        public event CreditShortFindCountCompletedEventHandler CreditShortFindCountCompleted;
        
        public event CreditShortFindByPageIndexCompletedEventHandler CreditShortFindByPageIndexCompleted;
        
        public event CreditShortPostCompletedEventHandler CreditShortPostCompleted;
        
        public event CreditShortCancelCompletedEventHandler CreditShortCancelCompleted;
        
        public event CreditShortGetPrintDataByIDCompletedEventHandler CreditShortGetPrintDataByIDCompleted;
        
        public event CreditShortGetExecBillCompletedEventHandler CreditShortGetExecBillCompleted;
        
        public event CreditShortGetConflictBillCompletedEventHandler CreditShortGetConflictBillCompleted;
        
        public event CreditShortExecCompletedEventHandler CreditShortExecCompleted;
        
        public event GetCreditShortExecCompletedEventHandler GetCreditShortExecCompleted;
        
        public event CreditShortCheckTakeEffectDateCompletedEventHandler CreditShortCheckTakeEffectDateCompleted;
        
        public event GetMaxHReceivableDateCompletedEventHandler GetMaxHReceivableDateCompleted;
        
        public event CustomerAccountGetCreditDataCompletedEventHandler CustomerAccountGetCreditDataCompleted;
        
        public event CustomerAccountCalculateCreditCompletedEventHandler CustomerAccountCalculateCreditCompleted;
        
        public event CustomerAccountGetCreditBalanceCompletedEventHandler CustomerAccountGetCreditBalanceCompleted;
    }
}
