namespace Torvoza.Vip.Agent.VipService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentVipSoap", Namespace="http://tempuri.org/")]
    public partial class RegentVip : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private CredentialSoapHeader credentialSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback CustomerVipNewDataForOfflineOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipImportVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipImportAllVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipImportNewVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipCustomerReceiveCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipCustomerReturnCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetIODataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipVerifyGiftVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetMaxVipByCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetMaxVipAmountHisDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetMaxVipIntegralHisDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetVipUsabeIntegralByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipSelectSubVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetIntegralOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetAccumulationIntegralOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetConsumePreferOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetLastCheckDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipSaveBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipVerifyVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipIsAccordVipUseGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipSearchDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipModifyVipPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipIsExistsVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipIsExistsVipByEncryptVIPOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipIsExistsVipByTelOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetDictDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetOccupyIntegralByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGradeSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGradeSelectVipGradeGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLowestVipGradeOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGradeGetInfoByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralExchangeSelectByTokenCoilIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralExchangeSelectByVIPOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralExchangeDeleteByTokenCoilIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralExchangeDeleteByVIPOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralExchangeSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralExchangeFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralExchangeFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralExchangeFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralExchangePostOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralExchangeGetTokenCoilListOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralExchangeIsExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralExchangeCheckImportDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralExchangeImportOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralHisSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralHisSelectCheckDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralHisDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralHisSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckReCallGetReCallListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckReCallSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckReCallGetReturnTypeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddValuePolicySelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddValuePolicyDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddValuePolicySaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddValuePolicyFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddValuePolicyFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddValuePolicyFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddValuePolicyPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddValuePolicyCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericGetIntegralPolicyOperationCompleted;
        
        private System.Threading.SendOrPostCallback IntegralTurnCardSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback IntegralTurnCardSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback IntegralTurnCardDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback IntegralTurnCardFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback IntegralTurnCardFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback IntegralTurnCardFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback IntegralTurnCardPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback RechargeTurnCardSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback RechargeTurnCardSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RechargeTurnCardDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RechargeTurnCardFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback RechargeTurnCardFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback RechargeTurnCardFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback RechargeTurnCardPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseCardGetGoodsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseCardSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseCardDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseCardSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseCardQueryDataByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseCardGetUseCardLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseCardSelectPrintByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddIntegralExSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddIntegralExDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddIntegralExSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddIntegralExFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddIntegralExFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddIntegralExFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddIntegralExPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddIntegralImportOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueExSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueExDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueExSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueExFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueExFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueExPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueExSelectCanCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueImportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAmountHisSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAmountHisSelectCheckDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAmountHisDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAmountHisSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGradeSelectSingleTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGradeSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGradeSelectByGradeGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGradeExistsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGradeDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGradeSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback VIPGradeDiscountBaseFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback VIPGradeDiscountBaseDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VIPGradeIntegralBaseSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback VIPGradeIntegralBaseSelectByAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback VIPGradeIntegralBaseDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipChildrenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetailPaymentSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetailPaymentSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetailPaymentExistsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetailPaymentDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetailPaymentSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExFindTokenCoilOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExFindTokenCoilByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExGetVipInfoExOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExIsAccordVipUseGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExSelectVipByCapacityOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExGetCustomerVIPCapacityOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExIsCanExchangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallMeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public RegentVip() {
            this.Url = global::Torvoza.Vip.Agent.Properties.Settings.Default.Torvoza_Vip_Agent_VipService_RegentVip;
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
        
        public event CustomerVipNewDataForOfflineCompletedEventHandler CustomerVipNewDataForOfflineCompleted;
        
        public event CustomerVipImportVipCompletedEventHandler CustomerVipImportVipCompleted;
        
        public event CustomerVipImportAllVipCompletedEventHandler CustomerVipImportAllVipCompleted;
        
        public event CustomerVipImportNewVipCompletedEventHandler CustomerVipImportNewVipCompleted;
        
        public event CustomerVipResetCompletedEventHandler CustomerVipResetCompleted;
        
        public event CustomerVipCustomerReceiveCardCompletedEventHandler CustomerVipCustomerReceiveCardCompleted;
        
        public event CustomerVipCustomerReturnCardCompletedEventHandler CustomerVipCustomerReturnCardCompleted;
        
        public event CustomerVipGetIODataCompletedEventHandler CustomerVipGetIODataCompleted;
        
        public event CustomerVipVerifyGiftVipCompletedEventHandler CustomerVipVerifyGiftVipCompleted;
        
        public event CustomerVipGetMaxVipByCustomerCompletedEventHandler CustomerVipGetMaxVipByCustomerCompleted;
        
        public event CustomerVipGetMaxVipAmountHisDateCompletedEventHandler CustomerVipGetMaxVipAmountHisDateCompleted;
        
        public event CustomerVipGetMaxVipIntegralHisDateCompletedEventHandler CustomerVipGetMaxVipIntegralHisDateCompleted;
        
        public event CustomerVipGetVipUsabeIntegralByVipCompletedEventHandler CustomerVipGetVipUsabeIntegralByVipCompleted;
        
        public event CustomerVipSelectSubVipCompletedEventHandler CustomerVipSelectSubVipCompleted;
        
        public event CustomerVipSelectByIDCompletedEventHandler CustomerVipSelectByIDCompleted;
        
        public event CustomerVipSaveCompletedEventHandler CustomerVipSaveCompleted;
        
        public event CustomerVipGetIntegralCompletedEventHandler CustomerVipGetIntegralCompleted;
        
        public event CustomerVipGetAccumulationIntegralCompletedEventHandler CustomerVipGetAccumulationIntegralCompleted;
        
        public event CustomerVipGetAmountCompletedEventHandler CustomerVipGetAmountCompleted;
        
        public event CustomerVipGetConsumePreferCompletedEventHandler CustomerVipGetConsumePreferCompleted;
        
        public event CustomerVipGetLastCheckDateCompletedEventHandler CustomerVipGetLastCheckDateCompleted;
        
        public event CustomerVipSaveBatchCompletedEventHandler CustomerVipSaveBatchCompleted;
        
        public event CustomerVipVerifyVipCompletedEventHandler CustomerVipVerifyVipCompleted;
        
        public event CustomerVipIsAccordVipUseGroupCompletedEventHandler CustomerVipIsAccordVipUseGroupCompleted;
        
        public event CustomerVipSearchDataCompletedEventHandler CustomerVipSearchDataCompleted;
        
        public event CustomerVipSelectCompletedEventHandler CustomerVipSelectCompleted;
        
        public event CustomerVipModifyVipPasswordCompletedEventHandler CustomerVipModifyVipPasswordCompleted;
        
        public event CustomerVipDeleteByIDCompletedEventHandler CustomerVipDeleteByIDCompleted;
        
        public event CustomerVipPostCompletedEventHandler CustomerVipPostCompleted;
        
        public event CustomerVipIsExistsVipCompletedEventHandler CustomerVipIsExistsVipCompleted;
        
        public event CustomerVipIsExistsVipByEncryptVIPCompletedEventHandler CustomerVipIsExistsVipByEncryptVIPCompleted;
        
        public event CustomerVipIsExistsVipByTelCompletedEventHandler CustomerVipIsExistsVipByTelCompleted;
        
        public event CustomerVipGetDictDataCompletedEventHandler CustomerVipGetDictDataCompleted;
        
        public event CustomerVipGetOccupyIntegralByVipCompletedEventHandler CustomerVipGetOccupyIntegralByVipCompleted;
        
        public event VipGradeSelectAllCompletedEventHandler VipGradeSelectAllCompleted;
        
        public event VipGradeSelectVipGradeGroupCompletedEventHandler VipGradeSelectVipGradeGroupCompleted;
        
        public event GetLowestVipGradeCompletedEventHandler GetLowestVipGradeCompleted;
        
        public event VipGradeGetInfoByVipCompletedEventHandler VipGradeGetInfoByVipCompleted;
        
        public event VipIntegralExchangeSelectByTokenCoilIDCompletedEventHandler VipIntegralExchangeSelectByTokenCoilIDCompleted;
        
        public event VipIntegralExchangeSelectByVIPCompletedEventHandler VipIntegralExchangeSelectByVIPCompleted;
        
        public event VipIntegralExchangeDeleteByTokenCoilIDCompletedEventHandler VipIntegralExchangeDeleteByTokenCoilIDCompleted;
        
        public event VipIntegralExchangeDeleteByVIPCompletedEventHandler VipIntegralExchangeDeleteByVIPCompleted;
        
        public event VipIntegralExchangeSaveCompletedEventHandler VipIntegralExchangeSaveCompleted;
        
        public event VipIntegralExchangeFindCompletedEventHandler VipIntegralExchangeFindCompleted;
        
        public event VipIntegralExchangeFindCountCompletedEventHandler VipIntegralExchangeFindCountCompleted;
        
        public event VipIntegralExchangeFindByPageIndexCompletedEventHandler VipIntegralExchangeFindByPageIndexCompleted;
        
        public event VipIntegralExchangePostCompletedEventHandler VipIntegralExchangePostCompleted;
        
        public event VipIntegralExchangeGetTokenCoilListCompletedEventHandler VipIntegralExchangeGetTokenCoilListCompleted;
        
        public event VipIntegralExchangeIsExistsCompletedEventHandler VipIntegralExchangeIsExistsCompleted;
        
        public event VipIntegralExchangeCheckImportDataCompletedEventHandler VipIntegralExchangeCheckImportDataCompleted;
        
        public event VipIntegralExchangeImportCompletedEventHandler VipIntegralExchangeImportCompleted;
        
        public event VipIntegralHisSelectByIDCompletedEventHandler VipIntegralHisSelectByIDCompleted;
        
        public event VipIntegralHisSelectCheckDataByIDCompletedEventHandler VipIntegralHisSelectCheckDataByIDCompleted;
        
        public event VipIntegralHisDeleteCompletedEventHandler VipIntegralHisDeleteCompleted;
        
        public event VipIntegralHisSaveCompletedEventHandler VipIntegralHisSaveCompleted;
        
        public event CheckReCallGetReCallListCompletedEventHandler CheckReCallGetReCallListCompleted;
        
        public event CheckReCallSaveCompletedEventHandler CheckReCallSaveCompleted;
        
        public event CheckReCallGetReturnTypeListCompletedEventHandler CheckReCallGetReturnTypeListCompleted;
        
        public event AddValuePolicySelectByIDCompletedEventHandler AddValuePolicySelectByIDCompleted;
        
        public event AddValuePolicyDeleteByIDCompletedEventHandler AddValuePolicyDeleteByIDCompleted;
        
        public event AddValuePolicySaveCompletedEventHandler AddValuePolicySaveCompleted;
        
        public event AddValuePolicyFindCompletedEventHandler AddValuePolicyFindCompleted;
        
        public event AddValuePolicyFindCountCompletedEventHandler AddValuePolicyFindCountCompleted;
        
        public event AddValuePolicyFindByPageIndexCompletedEventHandler AddValuePolicyFindByPageIndexCompleted;
        
        public event AddValuePolicyPostCompletedEventHandler AddValuePolicyPostCompleted;
        
        public event AddValuePolicyCancelCompletedEventHandler AddValuePolicyCancelCompleted;
        
        public event GenericGetIntegralPolicyCompletedEventHandler GenericGetIntegralPolicyCompleted;
        
        public event IntegralTurnCardSaveCompletedEventHandler IntegralTurnCardSaveCompleted;
        
        public event IntegralTurnCardSelectByIDCompletedEventHandler IntegralTurnCardSelectByIDCompleted;
        
        public event IntegralTurnCardDeleteByIDCompletedEventHandler IntegralTurnCardDeleteByIDCompleted;
        
        public event IntegralTurnCardFindCompletedEventHandler IntegralTurnCardFindCompleted;
        
        public event IntegralTurnCardFindCountCompletedEventHandler IntegralTurnCardFindCountCompleted;
        
        public event IntegralTurnCardFindByPageIndexCompletedEventHandler IntegralTurnCardFindByPageIndexCompleted;
        
        public event IntegralTurnCardPostCompletedEventHandler IntegralTurnCardPostCompleted;
        
        public event RechargeTurnCardSaveCompletedEventHandler RechargeTurnCardSaveCompleted;
        
        public event RechargeTurnCardSelectByIDCompletedEventHandler RechargeTurnCardSelectByIDCompleted;
        
        public event RechargeTurnCardDeleteByIDCompletedEventHandler RechargeTurnCardDeleteByIDCompleted;
        
        public event RechargeTurnCardFindCompletedEventHandler RechargeTurnCardFindCompleted;
        
        public event RechargeTurnCardFindCountCompletedEventHandler RechargeTurnCardFindCountCompleted;
        
        public event RechargeTurnCardFindByPageIndexCompletedEventHandler RechargeTurnCardFindByPageIndexCompleted;
        
        public event RechargeTurnCardPostCompletedEventHandler RechargeTurnCardPostCompleted;
        
        public event UseCardGetGoodsListCompletedEventHandler UseCardGetGoodsListCompleted;
        
        public event UseCardSaveCompletedEventHandler UseCardSaveCompleted;
        
        public event UseCardDeleteByIDCompletedEventHandler UseCardDeleteByIDCompleted;
        
        public event UseCardSelectByIDCompletedEventHandler UseCardSelectByIDCompleted;
        
        public event UseCardQueryDataByVipCompletedEventHandler UseCardQueryDataByVipCompleted;
        
        public event UseCardGetUseCardLogCompletedEventHandler UseCardGetUseCardLogCompleted;
        
        public event UseCardSelectPrintByIDCompletedEventHandler UseCardSelectPrintByIDCompleted;
        
        public event VipAddIntegralExSelectByIDCompletedEventHandler VipAddIntegralExSelectByIDCompleted;
        
        public event VipAddIntegralExDeleteByIDCompletedEventHandler VipAddIntegralExDeleteByIDCompleted;
        
        public event VipAddIntegralExSaveCompletedEventHandler VipAddIntegralExSaveCompleted;
        
        public event VipAddIntegralExFindCompletedEventHandler VipAddIntegralExFindCompleted;
        
        public event VipAddIntegralExFindCountCompletedEventHandler VipAddIntegralExFindCountCompleted;
        
        public event VipAddIntegralExFindByPageIndexCompletedEventHandler VipAddIntegralExFindByPageIndexCompleted;
        
        public event VipAddIntegralExPostCompletedEventHandler VipAddIntegralExPostCompleted;
        
        public event VipAddIntegralImportCompletedEventHandler VipAddIntegralImportCompleted;
        
        public event VipAddValueExSelectByIDCompletedEventHandler VipAddValueExSelectByIDCompleted;
        
        public event VipAddValueExDeleteByIDCompletedEventHandler VipAddValueExDeleteByIDCompleted;
        
        public event VipAddValueExSaveCompletedEventHandler VipAddValueExSaveCompleted;
        
        public event VipAddValueExFindCompletedEventHandler VipAddValueExFindCompleted;
        
        public event VipAddValueExFindCountCompletedEventHandler VipAddValueExFindCountCompleted;
        
        public event VipAddValueFindByPageIndexCompletedEventHandler VipAddValueFindByPageIndexCompleted;
        
        public event VipAddValueExPostCompletedEventHandler VipAddValueExPostCompleted;
        
        public event VipAddValueExSelectCanCancelCompletedEventHandler VipAddValueExSelectCanCancelCompleted;
        
        public event VipAddValueImportCompletedEventHandler VipAddValueImportCompleted;
        
        public event GetTokenCompletedEventHandler GetTokenCompleted;
        
        public event VipAmountHisSelectByIDCompletedEventHandler VipAmountHisSelectByIDCompleted;
        
        public event VipAmountHisSelectCheckDataByIDCompletedEventHandler VipAmountHisSelectCheckDataByIDCompleted;
        
        public event VipAmountHisDeleteCompletedEventHandler VipAmountHisDeleteCompleted;
        
        public event VipAmountHisSaveCompletedEventHandler VipAmountHisSaveCompleted;
        
        public event VipGradeSelectSingleTableCompletedEventHandler VipGradeSelectSingleTableCompleted;
        
        public event VipGradeSelectByIDCompletedEventHandler VipGradeSelectByIDCompleted;
        
        public event VipGradeSelectByGradeGroupCompletedEventHandler VipGradeSelectByGradeGroupCompleted;
        
        public event VipGradeExistsByIDCompletedEventHandler VipGradeExistsByIDCompleted;
        
        public event VipGradeDeleteByIDCompletedEventHandler VipGradeDeleteByIDCompleted;
        
        public event VipGradeSaveCompletedEventHandler VipGradeSaveCompleted;
        
        public event VIPGradeDiscountBaseFindCompletedEventHandler VIPGradeDiscountBaseFindCompleted;
        
        public event VIPGradeDiscountBaseDeleteCompletedEventHandler VIPGradeDiscountBaseDeleteCompleted;
        
        public event VIPGradeIntegralBaseSaveCompletedEventHandler VIPGradeIntegralBaseSaveCompleted;
        
        public event VIPGradeIntegralBaseSelectByAllCompletedEventHandler VIPGradeIntegralBaseSelectByAllCompleted;
        
        public event VIPGradeIntegralBaseDeleteByIDCompletedEventHandler VIPGradeIntegralBaseDeleteByIDCompleted;
        
        public event GetVipChildrenCompletedEventHandler GetVipChildrenCompleted;
        
        public event RetailPaymentSelectAllCompletedEventHandler RetailPaymentSelectAllCompleted;
        
        public event RetailPaymentSelectByIDCompletedEventHandler RetailPaymentSelectByIDCompleted;
        
        public event RetailPaymentExistsByIDCompletedEventHandler RetailPaymentExistsByIDCompleted;
        
        public event RetailPaymentDeleteByIDCompletedEventHandler RetailPaymentDeleteByIDCompleted;
        
        public event RetailPaymentSaveCompletedEventHandler RetailPaymentSaveCompleted;
        
        public event CustomerVipExFindTokenCoilCompletedEventHandler CustomerVipExFindTokenCoilCompleted;
        
        public event CustomerVipExFindTokenCoilByVipCompletedEventHandler CustomerVipExFindTokenCoilByVipCompleted;
        
        public event CustomerVipExGetVipInfoExCompletedEventHandler CustomerVipExGetVipInfoExCompleted;
        
        public event CustomerVipExFindCompletedEventHandler CustomerVipExFindCompleted;
        
        public event CustomerVipExFindCountCompletedEventHandler CustomerVipExFindCountCompleted;
        
        public event CustomerVipExFindByPageIndexCompletedEventHandler CustomerVipExFindByPageIndexCompleted;
        
        public event CustomerVipFindByPageIndexCompletedEventHandler CustomerVipFindByPageIndexCompleted;
        
        public event CustomerVipFindCountCompletedEventHandler CustomerVipFindCountCompleted;
        
        public event CustomerVipFindCompletedEventHandler CustomerVipFindCompleted;
        
        public event CustomerVipExIsAccordVipUseGroupCompletedEventHandler CustomerVipExIsAccordVipUseGroupCompleted;
        
        public event CustomerVipExSelectVipByCapacityCompletedEventHandler CustomerVipExSelectVipByCapacityCompleted;
        
        public event CustomerVipExGetCustomerVIPCapacityCompletedEventHandler CustomerVipExGetCustomerVIPCapacityCompleted;
        
        public event CustomerVipExIsCanExchangeCompletedEventHandler CustomerVipExIsCanExchangeCompleted;
        
        public event CallMeCompletedEventHandler CallMeCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerVipNewDataForOffline", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerVipNewDataForOffline(string vipUseGroup, long timestamp, int count, string columnsToTrimAndUpper) {
            object[] results = this.Invoke("CustomerVipNewDataForOffline", new object[] {
                        vipUseGroup,
                        timestamp,
                        count,
                        columnsToTrimAndUpper});
            return ((byte[])(results[0]));
        }
        
        public void CustomerVipNewDataForOfflineAsync(string vipUseGroup, long timestamp, int count, string columnsToTrimAndUpper) {
            this.CustomerVipNewDataForOfflineAsync(vipUseGroup, timestamp, count, columnsToTrimAndUpper, null);
        }
        
        public void CustomerVipNewDataForOfflineAsync(string vipUseGroup, long timestamp, int count, string columnsToTrimAndUpper, object userState) {
            if ((this.CustomerVipNewDataForOfflineOperationCompleted == null)) {
                this.CustomerVipNewDataForOfflineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerVipNewDataForOfflineOperationCompleted);
            }
            this.InvokeAsync("CustomerVipNewDataForOffline", new object[] {
                        vipUseGroup,
                        timestamp,
                        count,
                        columnsToTrimAndUpper}, this.CustomerVipNewDataForOfflineOperationCompleted, userState);
        }
    }
}
