namespace Torvoza.Integrated.Agent.RegentIntegrated {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentIntegratedSoap", Namespace="http://tempuri.org/")]
    public partial class RegentIntegrated : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private CredentialSoapHeader credentialSoapHeaderValueField;

        private System.Threading.SendOrPostCallback UnPostDoUnPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnPostIsCreditShortTakeEffectOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnPostApplySelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnPostApplySelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnPostApplyExistsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnPostApplyDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnPostApplySaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnPostApplyFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnPostApplyGetUnPostBillTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnPostApplyIsHasBillNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnPostApplyGetUnPostedApplyBillIDOfUnPostedOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnPostApplyIsCreditShortTakeEffectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchaseOffSetCompleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendSmsMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback RepOfficeSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback RepOfficeSelectAllByRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback RepOfficeFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback RGBlackListSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback RGBlackListCheckExistOperationCompleted;
        
        private System.Threading.SendOrPostCallback RGBlackListSelectDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback RGBlackListSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback RGBlackListSaveExOperationCompleted;
        
        private System.Threading.SendOrPostCallback RGBlackListSaveCustomerDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback RGBlackListDeleteByCutomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback RGBlackListDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback RGBlackListSaveDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightGetUserAllRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRightDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasSuperPowerRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightIsHasOverCreditPowerOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightGetChannelInfoByUserNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightGetChannelByUserNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightIsExistUIModuleNetXmlFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightSaveRightAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightGetAllCustListByChannelOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightGetAllWareListByChannelOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightGroupIsContainsUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightGroupExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightGroupFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightGroupSelectByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightGroupSelectRightAddByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightGroupNetSelectRightAddByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightGroupNetSelectRightAddByGroupIDExOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightGroupSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightGroupDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelGroupIsContainsUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelGroupExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelGroupFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelGroupSelectByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelGroupSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelGroupDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasRightForCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasRightForWarehouseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyByChannelIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupRightByUserNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChannelGroupByUserNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RightIsChildUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback SizeCacnelSelectSizeCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SizeCancelSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGoodsSizeCancelDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SolutionTypeSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback SolutionTypeSelectByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SolutionTypeSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SolutionTypeDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyGetVirtualSupplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyImportNewSupplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyImportAllSupplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplySelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplySaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplyFindExOperationCompleted;
        
        private System.Threading.SendOrPostCallback SupplySearchDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback TicketRuleFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback TicketRuleSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback TicketRuleDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback TicketRuleSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback TicketRulePostOperationCompleted;
        
        private System.Threading.SendOrPostCallback TicketRuleCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback TicketRuleGetTicketRuleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback TicketRuleCreateTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback TicketRuleFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback TicketRuleFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnPostGetUnPostBillTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnPostGetUnPostApplyUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnPostSelectUnPostApplyListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelCheckLabelReferenceBillNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelUpdateGoodsLabelByBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelSelectGoodsLabelByBillIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelCheckExistGoodsLabelByBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelGetGoodsLabelByCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelCreateGoodsLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportDataGetImportFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportDataImportBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportDataCheckImportDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportBillDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitTableNetSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitTableNetInitTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback LocationCheckDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback LocationDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback LocationFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback LocationSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback LocationImportDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback MPlanSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MPlanDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MPlanSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback MPlanFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback MPlanPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback MPlanGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MPlanSelectMasterPlanListOperationCompleted;
        
        private System.Threading.SendOrPostCallback MPlanCalculateOperationCompleted;
        
        private System.Threading.SendOrPostCallback MonthSaleOfBrandSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback MonthSaleOfBrandSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessSettingFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessSettingSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublishSuggestionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPostedRecodOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckAlreadyPublishSuggestionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNextFlowUserNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastFlowUserNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistFlowBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPostUserNotProcessedOperationCompleted;
        
        private System.Threading.SendOrPostCallback WaitHandleBillFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPromptInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateIsPromptedStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback OptionsSetNetSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback OptionsSetNetSelectOptionsComboListOperationCompleted;
        
        private System.Threading.SendOrPostCallback OptionsSetNetSelectAllOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback OptionsSetNetGetOptionDataByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback OptionsSetNetSaveOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback OptionsSetNetSaveOptionsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdersOffSetFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdersOffSetSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdersOffSetCompleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdersOffSetRemainderFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrganizationSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrganizationSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrganizationSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceGetCustomerGoodsRetailPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceGetPriceByRetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceGetPriceByRetailBySingleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDealeReturnBalancePriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDealeReturnBalancePriceByGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyCostPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyCostPriceExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastWareReceivePriceByCompanyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastWareReceivePriceByCompanyExOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceGetBalancePriceByRetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceGetPriceByBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceGetPriceByBatchExOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceGetPriceForShopMoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceGetLastWareReceivePriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceGetLastWareReceivePriceBySupplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceAdjustSelectToExecuteByCustOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceAdjustExecuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceBatchAdjustSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceBatchAdjustDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceBatchAdjustSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceBatchAdjustFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceBatchAdjustFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceBatchAdjustFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceBatchAdjustPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceBatchAdjustSelectToExecuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceBatchAdjustExecuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceBatchAdjustGetRepeatDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceBatchAdjustGetDefaultPriceByDiscountOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchaseOffSetSupplyDataSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchaseOffSetFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchaseOffSetSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustSubscriptionBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBarCodeQtyByBarCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGoodsDpPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPriceByBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLowestDeliveryPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLowestDeliveryPriceWithManyGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUnPostedBillByWarehouseOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDataSetByHardOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInnerShopDiscountOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostedOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectOutSettingDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveOutSettingDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOutSettingDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPosBalaceDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericGetArrivalListForPureceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericGetArrivalListForPureceiptExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericGetArrivalContainsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericGetDictSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericGetGoodsSizeFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericCheckExistsGoodsOfBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericCheckExistsCustomerOfBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericCheckExistsWarehouseOfBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericCheckExistsSupplyOfBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericCheckExistsBoxTypeOfBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericCheckExistsCompanyOfBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericCheckExistsVipOfBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericCheckExistsVipGradeOfBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericCheckReferenceFieldContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericBillPrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericGetBillPrintQuantityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericGetPmDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericGetDistinctFieldForDataTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericGetScaleDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericGetMaxCustomerAccountDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericGetMaxSupplyAccountDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericCheckValidityOfGoodsColorLongSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericGetRowCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericExistRightForWarehouseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericExistRightForCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericExistRightForSupplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistColumnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFieldScaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsExportBarCodeDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsGetGoodsStandardPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsGetGoodsStandardPriceExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsSelectByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsSelectByHelpRememberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistGoodsByCustBrandOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGoodsSizeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGoodsSizeListExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsSelectByCustBrandAndUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsSearchDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsSearchDataExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsGetGoodsPictureUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsGetGoodsPictureUrlExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGoodsInfoByBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGoodsInfoByBarcodeExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGoodsInfoByBarcodeByModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGoodsPictureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsSelectDataByRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsSelectByCustBrandOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsImportGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsImportAllGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsImportNewGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsImportDictGoodsColorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelGetCheckGoodsLabelDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelGetGooodsLabelInformationByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelDeleteBatchByLabelNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelUpdateGoodsLabelStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelBuildGoodsLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelUpdateGoodsLabelFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback GoodsLabelGetLabelReferenceBillNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompanySaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompanyFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompanyFindExOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompanyFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompanyFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompareByOrderAndWareOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompareByOrderAndSortingOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompareProcessGetCompareProcessDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompareProcessChangeProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompareProcessCheckOverStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyRecordSelectAllByDuplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyRecordGetDuplicationDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyRecordSaveDuplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyRecordDeleteDuplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyRecordCopyInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerDeleteByIdForSchemeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSelectByID2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerGetShowSchemeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerGetShowSchemeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerGetModuleShowFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSelectSchemeByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSaveShowSchemeDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerGetCustomerInfoByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerGetCustomerInfoByUserNoWithChannelOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSelectAllCustomerAccountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSelectAllCustomerAccountsByRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSelectCustomerAccountsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSelectAllCustomerFreightCorpOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSelectAllCustomerFreightCorpByRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSelectCustomerFreightCorpByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerGetCustomerMathodOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDefaultPriceCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSelectDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSelectParentChannelOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSelectParentChannel2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSelectParentChannelByBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCustomerAccountsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsNotSendMobileMsgOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerDataSetByUserNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsEmporiumOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCustomerListByRegionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerCreditAuditOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerCreditAuditExOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCustomerOverCreditOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSearchDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerGetCustomerAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerGetCustomerStepOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerIsSelfCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerGetCustomerListByCustomerGroupForMoveIOOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSelectDataByRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerGetCustomerCreditDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerCheckCustomerListByRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerFindExOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerGetCustomerStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerGetBusinessManGroupByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPosDayBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DsModeOperationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerAddressListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerWhiteBlackFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerWhiteBlackImportOperationCompleted;

        private System.Threading.SendOrPostCallback DictAccountsSelectAllOperationCompleted;

        private System.Threading.SendOrPostCallback DictProfitSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback DictProfitSaveOperationCompleted;

        private System.Threading.SendOrPostCallback DictSizeSaveOperationCompleted;

        private System.Threading.SendOrPostCallback DictSizeAlterSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback FrsysaVelSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback FrsysaVelSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUnPostedBillByCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback JiZhangShopReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsPostedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetApplyoutDataContainsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallActionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallActionZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckBarcodeSupplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckGoodsSupplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillIsExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCreditAuditOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerListByMathodOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeFindPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeSelectBarCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistBarcodeByCustBrandOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBarcodeDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeGetBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeGetBarcodeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeGetBarcodeByBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeImportNewBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeImportAllBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeGetNotExistBarcodeDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeGetExistBarCodeDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeCheckBuildBarCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeCereateBarCodeDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback BarCodeSaveBarCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillActionIsBillModifyStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillActionWriteBillModifyStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillActionDeleteBillModifyStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillActionFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUnfinishedBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUnfinishedBillNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetFinishFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillManageGetAllBillTypeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillManageGetDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintManageAddTempLateOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintManageSelectByModuleIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintManageMoveOrderIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintManageDeleteModuleIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback BillPrintManageRenameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SortingSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback SortingSearchContainsChannelOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdersSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdersSearchContainsChannelOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliverySearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplySearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback PuReNoticeSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartonSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsDeleteOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSelectOptionsSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSelectOptionsComboListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSelectOptionsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsGetOptionDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSelectOptionsByListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSaveOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSaveOptionsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetDeleteCustomerOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetSelectCustomerOptionsSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetSelectCustomerOptionsComboListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetSelectCustomerOptionsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetGetCustomerOptionDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetSelectCustomerOptionsByListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetSaveCustomerOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetSaveCustomerOptionsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetSelectWarehouseOptionsSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetDeleteWarehouseOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetSelectWarehouseOptionsComboListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetSelectWarehouseOptionsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetGetWarehouseOptionDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetSelectWarehouseOptionsByListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetSaveWarehouseOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChannelOptionsSetSaveWarehouseOptionsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPaySelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPayDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPayPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPaySaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPayFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPayGetUnpaidCommissionIODataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPayFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPayFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPolicySelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPolicyDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPolicyPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPolicyCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPolicyCancelCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPolicySaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPolicyFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPolicyFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommissionPolicyFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompanySelectAllByRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompanySelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompanyExistsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompanyDeleteByIDOperationCompleted;
        private System.Threading.SendOrPostCallback CallMeOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
    }

}
