namespace Torvoza.Fgs.Agent.RegentModule {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentModuleSoap", Namespace="http://www.myregent.cn/")]
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private CredentialSoapHeader credentialSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback RetailPaymentDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetailPaymentSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddIntegralExSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddIntegralExDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddIntegralExSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddIntegralExFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddIntegralExPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddIntegralImportOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueExSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueExDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueExSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueExFindOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback MarketPlaceOrderDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerStockDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerStockZipDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetCustomerStockExOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValueDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValuePostOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipAddValuePostForZensaToOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckReCallGetReCallListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckReCallSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddValuePolicySelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddValuePolicyDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddValuePolicySaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddValuePolicyFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddValuePolicyPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddValuePolicyCancelOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback CustomerVipGetMaxVipByCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipModifyVipPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipIsExistsVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipIsExistsVipByEncryptVIPOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipIsExistsVipByTelOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetDictDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetVipUsabeIntegralByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetOccupyIntegralByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipVerifyGiftVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetIODataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipCustomerReturnCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipCustomerReceiveCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExFindTokenCoilOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExFindTokenCoilByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExGetVipInfoExOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExIsAccordVipUseGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExIsCanExchangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipNewDataForOfflineOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipImportVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipImportAllVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipImportNewVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetMaxVipAmountHisDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipGetMaxVipIntegralHisDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExSelectVipByCapacityOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExGetCustomerVIPCapacityOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseCardGetGoodsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseCardSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseCardDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseCardSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseCardQueryDataByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseCardGetUseCardLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback UseCardSelectPrintByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericGetIntegralPolicyOperationCompleted;
        
        private System.Threading.SendOrPostCallback IntegralTurnCardSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback IntegralTurnCardSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback IntegralTurnCardDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback IntegralTurnCardFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback IntegralTurnCardPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback RechargeTurnCardSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback RechargeTurnCardSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RechargeTurnCardDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RechargeTurnCardFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback RechargeTurnCardPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetailPaymentSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetailPaymentSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetailPaymentExistsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseListForShopTin3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseListForDealeReturn2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPuReNoticeListForDealeReturn2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupplyAddressListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupplyListByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyListByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseContainsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArrivalContainsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPuReNoticeContainsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBillListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGoodsPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteVipPasswordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQueryShopSalesList3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQueryShopSalesList3ExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseBarcodeAllStockByUser2HasCustomerPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerBarcodeAllStockByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerGroupBarcodeAllStockByCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerBarcodeAllStockByUserExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerGroupBarcodeAllStockByCustomerExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerGroupStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsableStockQuantityOperationCompleted;
        
        private System.Threading.SendOrPostCallback JiZhangShopAcceptOperationCompleted;
        
        private System.Threading.SendOrPostCallback JiZhangShopDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback JiZhangShopReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback JiZhangShopStocktakeOperationCompleted;
        
        private System.Threading.SendOrPostCallback JiZhangShopBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveShopInByCartonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopTinCartonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCartonDataByDeliveryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCartonNoByDeliveryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsSPromoContentByCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsGoodsDataSetByTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsBarcodeDataSetByTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckIDByManualIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCartonIDByDeliveryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsRightCustOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsSalesManOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQueryShopSalesDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQueryShopSalesDataExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBrandConsumeToVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback TrSaveShopOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsVipByEncryptVIPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopSalesListForExchangeExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopSalesListForExchangeEx2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckWrapCheckCounteractIntegralOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPromotionDetailListBytesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipInfoExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopDeliveryListByCustomerGroupForShopAcceptOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopSalesListForExchangeEx3OperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExSelectSimpleByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExExchangeVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExSelectSalesDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExSelectSalesIntegralDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayByIntegralDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExSelectVipCognitionRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExBackOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExGetBackWarningListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExGetVipPhotoFileListURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerVipExSaveVipPhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DressingSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DressingFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback DressingSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DressingDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DressingPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback DressingGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmulantSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmulantFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmulantSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmulantDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceExplainSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceExplainFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceExplainSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceExplainDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceOrderSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceOrderFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceOrderSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGoodsDataSetByBrandTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBarcodeDataSetByBrandTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBarcodeDataSetByTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerDataSetByTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBuisnessManDataSetByTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDictSizeDataSetByTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDictWeatherDataSetByTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOptionsDataSetByTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRetailPaymentDataSetByTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckLogDataSetByTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDictColorDataSetByTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRightDataSetByCustomerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRightDataSetByUserNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsShopSalesByManualIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsShopSalesByManualId2OperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsShopSalesByManualIdExOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsShopSalesByManualId2ExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckGoodsRecCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckDetailRecCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNotExistsUserNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPromotionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPromotionListByCustomerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPromotionDetailListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipConsumeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckIntegralAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckIntegralAmountByManualIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipInfoByUserNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipInfoByCustomerIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSPromoTokenCoilAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReturnTokenCoilAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateReturnCheckIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstorePostOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsableStockByCustomerRepOfficeIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerUsableStockQuantityByCustomerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseUsableStockQuantityByWarehouseNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback TrSaveShopSalesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStoreToRepairSummaryDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStoreToRepairDetailDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBuOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckDetailDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckWorkSaveOnDutyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckWorkSaveOffDutyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckWorkIsOnDutyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckWorkIsOffDutyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckWorkGetCheckWorkDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckWorkGetCheckWorkDataForEmployeeOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsVipByMobileTelOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsVipByMobileTel2OperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsVipByTelOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsVipByVipAndTelOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsCanceledVipByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsVipByPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeVipPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExchangeVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReCallBarSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReCallBarFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReCallBarSelectByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReCallBarDeleteByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReCallBarDeleteByCallIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerAddressListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopReturnNoticeForSizeHorizontalOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoApplySaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoApplyFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoApplySelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoApplyDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIntegralAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipAmountByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipIntegralByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipIntegralByCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopSalesDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopSalesListForExchangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopSalesListForExchange2OperationCompleted;
        
        private System.Threading.SendOrPostCallback IsBirthdayByVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPackQuantityOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsPrintPosSmallBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseBarcodeStockByUser2HasCustomerPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseStockByUser3HasCustomerPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArrivalListForShopTin3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopDeliveryNoticeListForShopDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopDeliveryNoticeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopDeliveryNoticeContainsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostedShopDeliveryNoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveShopReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopReturnListForWarehouseAcceptOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopReturnListForWarehouseAccept2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopReturnListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopReturnContainsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostedShopReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveShopBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopBalanceListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopBalanceContainsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostedShopBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveShopStocktake2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveShopStocktakeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopStocktakeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopStocktakeContainsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostedShopStocktakeOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsShopPdTimesExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopStocktakeDateListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopStocktakeSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateShopStocktakeToStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveShopReturnNoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopReturnNoticeListForShopReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopReturnNoticeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopReturnNoticeContainsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostedShopReturnNoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveShopOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopOrdersListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopOrdersListForDelivery12OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopOrdersListForDelivery122OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopOrdersContainsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostedShopOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveSalesManOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesManListByFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustomerVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustomerVip2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerVipListByFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerVipListByFilter2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipGradeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTokenCoilOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTokenCoilListByFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTokenCoilOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostedTokenCoilOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeposeTokenCoilOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveWarehouseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseListByFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBarcodeDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaxBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistsBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopAcceptForMergSizeQuantityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopAcceptForSizeHorizontalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopAcceptForSizeVerticalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopReturnForMergSizeQuantityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopReturnForSizeHorizontalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopReturnForSizeVerticalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopDeliveryForMergSizeQuantityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopDeliveryForSizeHorizontalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopDeliveryForSizeVerticalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopStocktakeForMergSizeQuantityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopStocktakeForSizeHorizontalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopStocktakeForSizeVerticalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopOrdersForMergSizeQuantityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopOrdersForSizeHorizontalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopOrdersForSizeVerticalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopSalesForSizeVerticalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopSalesForSizeVertical2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopBalanceForSizeHorizontalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPosPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPosPaymentExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopDailyDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopDailyDataExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopClassDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDiscountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipDiscountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipDiscount2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIntegralByVipIntegralSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipIntegralOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistPGetVipAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistTCheckVipAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRightDataSetByTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGoodsDataSetByTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesExSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesExFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesExSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesExDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChargesExPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopSalesSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopSalesFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopSalesSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopSalesDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderSelectForCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderSaveForZensaToOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckOrderForSizeVerticalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderGetDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopSalesIdListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveShopSalesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveShopSalesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveShopSalesBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsPostedShopSalesOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsShopSalesOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsShopSalesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPosCompleteRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQueryShopSalesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQueryShopSalesList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQueryShopSalesList2ExOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostedShopSalesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopSalesListForRePrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopAcceptContainsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopAcceptOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopAcceptDetail2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopAcceptDetail2AllOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopAcceptDetail3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopAcceptListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveShopAcceptOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostedShopAcceptOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeliveryListForWarehouseAcceptOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeliveryListForWarehouseAccept2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeliveryListForShopAcceptOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeliveryListForShopAccept2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeliveryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeliveryContainsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveryGetReceiptUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseStockByGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerStockByGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerStockByGoodsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseStockByUser2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseStockByUser3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseStockByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerGroupStockByCustomer2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerGroupStockByCustomer2ExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerStockByCustomer2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerStockByCustomer2ExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerStockByUser2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerStockByUser2ExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerStockByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerBarcodeStockByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerBarcodeStockByUserExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerGoodsStockByGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerGroupStockByCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseBarcodeStockByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseBarcodeStockByUser2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerBarcodeStockByGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerGroupBarcodeStockByCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerGroupBarcodeStockByCustomerExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerBarcodeStockByCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerBarcodeStockByCustomerExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNegativeStkByCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteCustomerNegativeStkOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteHStockByCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateStockByCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveHStockByCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerHStockMaxDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseHStockMaxDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveShopDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopDeliveryListForShopAcceptOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopDeliveryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShopDeliveryContainsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostedShopDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveShopDeliveryNoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallMeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public event RetailPaymentDeleteByIDCompletedEventHandler RetailPaymentDeleteByIDCompleted;
        
        /// <remarks/>
        public event RetailPaymentSaveCompletedEventHandler RetailPaymentSaveCompleted;

        /// <remarks/>
        public event VipAddIntegralExSelectByIDCompletedEventHandler VipAddIntegralExSelectByIDCompleted;

        /// <remarks/>
        public event VipAddIntegralExDeleteByIDCompletedEventHandler VipAddIntegralExDeleteByIDCompleted;

        /// <remarks/>
        public event VipAddIntegralExSaveCompletedEventHandler VipAddIntegralExSaveCompleted;

        /// <remarks/>
        public event VipAddIntegralExFindCompletedEventHandler VipAddIntegralExFindCompleted;

        /// <remarks/>
        public event VipAddIntegralExPostCompletedEventHandler VipAddIntegralExPostCompleted;

        /// <remarks/>
        public event VipAddIntegralImportCompletedEventHandler VipAddIntegralImportCompleted;

        /// <remarks/>
        public event VipAddValueExSelectByIDCompletedEventHandler VipAddValueExSelectByIDCompleted;

        /// <remarks/>
        public event VipAddValueExDeleteByIDCompletedEventHandler VipAddValueExDeleteByIDCompleted;

        /// <remarks/>
        public event VipAddValueExSaveCompletedEventHandler VipAddValueExSaveCompleted;

        /// <remarks/>
        public event VipAddValueExFindCompletedEventHandler VipAddValueExFindCompleted;

        /// <remarks/>
        public event VipAddValueExPostCompletedEventHandler VipAddValueExPostCompleted;

        /// <remarks/>
        public event VipAddValueExSelectCanCancelCompletedEventHandler VipAddValueExSelectCanCancelCompleted;

        /// <remarks/>
        public event VipAddValueImportCompletedEventHandler VipAddValueImportCompleted;

        /// <remarks/>
        public event GetTokenCompletedEventHandler GetTokenCompleted;

        /// <remarks/>
        public event VipAmountHisSelectByIDCompletedEventHandler VipAmountHisSelectByIDCompleted;

        /// <remarks/>
        public event VipAmountHisSelectCheckDataByIDCompletedEventHandler VipAmountHisSelectCheckDataByIDCompleted;

        /// <remarks/>
        public event VipAmountHisDeleteCompletedEventHandler VipAmountHisDeleteCompleted;

        /// <remarks/>
        public event VipAmountHisSaveCompletedEventHandler VipAmountHisSaveCompleted;

        /// <remarks/>
        public event VipGradeSelectSingleTableCompletedEventHandler VipGradeSelectSingleTableCompleted;

        /// <remarks/>
        public event VipGradeSelectByIDCompletedEventHandler VipGradeSelectByIDCompleted;

        /// <remarks/>
        public event VipGradeSelectByGradeGroupCompletedEventHandler VipGradeSelectByGradeGroupCompleted;

        /// <remarks/>
        public event VipGradeExistsByIDCompletedEventHandler VipGradeExistsByIDCompleted;

        /// <remarks/>
        public event VipGradeDeleteByIDCompletedEventHandler VipGradeDeleteByIDCompleted;

        /// <remarks/>
        public event VipGradeSaveCompletedEventHandler VipGradeSaveCompleted;

        /// <remarks/>
        public event VIPGradeDiscountBaseFindCompletedEventHandler VIPGradeDiscountBaseFindCompleted;

        /// <remarks/>
        public event VIPGradeDiscountBaseDeleteCompletedEventHandler VIPGradeDiscountBaseDeleteCompleted;

        /// <remarks/>
        public event VIPGradeIntegralBaseSaveCompletedEventHandler VIPGradeIntegralBaseSaveCompleted;

        /// <remarks/>
        public event VIPGradeIntegralBaseSelectByAllCompletedEventHandler VIPGradeIntegralBaseSelectByAllCompleted;

        /// <remarks/>
        public event VIPGradeIntegralBaseDeleteByIDCompletedEventHandler VIPGradeIntegralBaseDeleteByIDCompleted;

        /// <remarks/>
        public event GetVipChildrenCompletedEventHandler GetVipChildrenCompleted;

        /// <remarks/>
        public event MarketPlaceOrderDeleteByIDCompletedEventHandler MarketPlaceOrderDeleteByIDCompleted;

        /// <remarks/>
        public event GetCustomerStockDataCompletedEventHandler GetCustomerStockDataCompleted;

        /// <remarks/>
        public event GetCustomerStockZipDataCompletedEventHandler GetCustomerStockZipDataCompleted;

        /// <remarks/>
        public event StockGetCustomerStockExCompletedEventHandler StockGetCustomerStockExCompleted;

        /// <remarks/>
        public event VipAddValueSelectAllCompletedEventHandler VipAddValueSelectAllCompleted;

        /// <remarks/>
        public event VipAddValueSelectByIDCompletedEventHandler VipAddValueSelectByIDCompleted;

        /// <remarks/>
        public event VipAddValueSaveCompletedEventHandler VipAddValueSaveCompleted;

        /// <remarks/>
        public event VipAddValueFindCompletedEventHandler VipAddValueFindCompleted;

        /// <remarks/>
        public event VipAddValueDeleteByIDCompletedEventHandler VipAddValueDeleteByIDCompleted;

        /// <remarks/>
        public event VipAddValuePostCompletedEventHandler VipAddValuePostCompleted;

        /// <remarks/>
        public event VipAddValuePostForZensaToCompletedEventHandler VipAddValuePostForZensaToCompleted;

        /// <remarks/>
        public event CheckReCallGetReCallListCompletedEventHandler CheckReCallGetReCallListCompleted;

        /// <remarks/>
        public event CheckReCallSaveCompletedEventHandler CheckReCallSaveCompleted;

        /// <remarks/>
        public event AddValuePolicySelectByIDCompletedEventHandler AddValuePolicySelectByIDCompleted;

        /// <remarks/>
        public event AddValuePolicyDeleteByIDCompletedEventHandler AddValuePolicyDeleteByIDCompleted;

        /// <remarks/>
        public event AddValuePolicySaveCompletedEventHandler AddValuePolicySaveCompleted;

        /// <remarks/>
        public event AddValuePolicyFindCompletedEventHandler AddValuePolicyFindCompleted;

        /// <remarks/>
        public event AddValuePolicyPostCompletedEventHandler AddValuePolicyPostCompleted;

        /// <remarks/>
        public event AddValuePolicyCancelCompletedEventHandler AddValuePolicyCancelCompleted;

        /// <remarks/>
        public event CustomerVipSelectSubVipCompletedEventHandler CustomerVipSelectSubVipCompleted;

        /// <remarks/>
        public event CustomerVipSelectByIDCompletedEventHandler CustomerVipSelectByIDCompleted;

        /// <remarks/>
        public event CustomerVipSaveCompletedEventHandler CustomerVipSaveCompleted;

        /// <remarks/>
        public event CustomerVipGetIntegralCompletedEventHandler CustomerVipGetIntegralCompleted;

        /// <remarks/>
        public event CustomerVipGetAccumulationIntegralCompletedEventHandler CustomerVipGetAccumulationIntegralCompleted;

        /// <remarks/>
        public event CustomerVipGetAmountCompletedEventHandler CustomerVipGetAmountCompleted;

        /// <remarks/>
        public event CustomerVipGetConsumePreferCompletedEventHandler CustomerVipGetConsumePreferCompleted;

        /// <remarks/>
        public event CustomerVipGetLastCheckDateCompletedEventHandler CustomerVipGetLastCheckDateCompleted;

        /// <remarks/>
        public event CustomerVipSaveBatchCompletedEventHandler CustomerVipSaveBatchCompleted;

        /// <remarks/>
        public event CustomerVipVerifyVipCompletedEventHandler CustomerVipVerifyVipCompleted;

        /// <remarks/>
        public event CustomerVipIsAccordVipUseGroupCompletedEventHandler CustomerVipIsAccordVipUseGroupCompleted;

        /// <remarks/>
        public event CustomerVipSearchDataCompletedEventHandler CustomerVipSearchDataCompleted;

        /// <remarks/>
        public event CustomerVipSelectCompletedEventHandler CustomerVipSelectCompleted;

        /// <remarks/>
        public event CustomerVipGetMaxVipByCustomerCompletedEventHandler CustomerVipGetMaxVipByCustomerCompleted;

        /// <remarks/>
        public event CustomerVipModifyVipPasswordCompletedEventHandler CustomerVipModifyVipPasswordCompleted;

        /// <remarks/>
        public event CustomerVipDeleteByIDCompletedEventHandler CustomerVipDeleteByIDCompleted;

        /// <remarks/>
        public event CustomerVipPostCompletedEventHandler CustomerVipPostCompleted;

        /// <remarks/>
        public event CustomerVipIsExistsVipCompletedEventHandler CustomerVipIsExistsVipCompleted;

        /// <remarks/>
        public event CustomerVipIsExistsVipByEncryptVIPCompletedEventHandler CustomerVipIsExistsVipByEncryptVIPCompleted;

        /// <remarks/>
        public event CustomerVipIsExistsVipByTelCompletedEventHandler CustomerVipIsExistsVipByTelCompleted;

        /// <remarks/>
        public event CustomerVipGetDictDataCompletedEventHandler CustomerVipGetDictDataCompleted;

        /// <remarks/>
        public event CustomerVipGetVipUsabeIntegralByVipCompletedEventHandler CustomerVipGetVipUsabeIntegralByVipCompleted;

        /// <remarks/>
        public event CustomerVipGetOccupyIntegralByVipCompletedEventHandler CustomerVipGetOccupyIntegralByVipCompleted;

        /// <remarks/>
        public event CustomerVipVerifyGiftVipCompletedEventHandler CustomerVipVerifyGiftVipCompleted;

        /// <remarks/>
        public event CustomerVipGetIODataCompletedEventHandler CustomerVipGetIODataCompleted;

        /// <remarks/>
        public event CustomerVipCustomerReturnCardCompletedEventHandler CustomerVipCustomerReturnCardCompleted;

        /// <remarks/>
        public event CustomerVipCustomerReceiveCardCompletedEventHandler CustomerVipCustomerReceiveCardCompleted;

        /// <remarks/>
        public event CustomerVipResetCompletedEventHandler CustomerVipResetCompleted;

        /// <remarks/>
        public event CustomerVipFindByPageIndexCompletedEventHandler CustomerVipFindByPageIndexCompleted;

        /// <remarks/>
        public event CustomerVipFindCountCompletedEventHandler CustomerVipFindCountCompleted;

        /// <remarks/>
        public event CustomerVipFindCompletedEventHandler CustomerVipFindCompleted;

        /// <remarks/>
        public event CustomerVipExFindCompletedEventHandler CustomerVipExFindCompleted;

        /// <remarks/>
        public event CustomerVipExFindTokenCoilCompletedEventHandler CustomerVipExFindTokenCoilCompleted;

        /// <remarks/>
        public event CustomerVipExFindTokenCoilByVipCompletedEventHandler CustomerVipExFindTokenCoilByVipCompleted;

        /// <remarks/>
        public event CustomerVipExGetVipInfoExCompletedEventHandler CustomerVipExGetVipInfoExCompleted;

        /// <remarks/>
        public event CustomerVipExIsAccordVipUseGroupCompletedEventHandler CustomerVipExIsAccordVipUseGroupCompleted;

        /// <remarks/>
        public event CustomerVipExIsCanExchangeCompletedEventHandler CustomerVipExIsCanExchangeCompleted;

        /// <remarks/>
        public event CustomerVipNewDataForOfflineCompletedEventHandler CustomerVipNewDataForOfflineCompleted;

        /// <remarks/>
        public event CustomerVipImportVipCompletedEventHandler CustomerVipImportVipCompleted;

        /// <remarks/>
        public event CustomerVipImportAllVipCompletedEventHandler CustomerVipImportAllVipCompleted;

        /// <remarks/>
        public event CustomerVipImportNewVipCompletedEventHandler CustomerVipImportNewVipCompleted;

        /// <remarks/>
        public event CustomerVipGetMaxVipAmountHisDateCompletedEventHandler CustomerVipGetMaxVipAmountHisDateCompleted;

        /// <remarks/>
        public event CustomerVipGetMaxVipIntegralHisDateCompletedEventHandler CustomerVipGetMaxVipIntegralHisDateCompleted;

        /// <remarks/>
        public event CustomerVipExSelectVipByCapacityCompletedEventHandler CustomerVipExSelectVipByCapacityCompleted;

        /// <remarks/>
        public event CustomerVipExGetCustomerVIPCapacityCompletedEventHandler CustomerVipExGetCustomerVIPCapacityCompleted;

        /// <remarks/>
        public event UseCardGetGoodsListCompletedEventHandler UseCardGetGoodsListCompleted;

        /// <remarks/>
        public event UseCardSaveCompletedEventHandler UseCardSaveCompleted;

        /// <remarks/>
        public event UseCardDeleteByIDCompletedEventHandler UseCardDeleteByIDCompleted;

        /// <remarks/>
        public event UseCardSelectByIDCompletedEventHandler UseCardSelectByIDCompleted;

        /// <remarks/>
        public event UseCardQueryDataByVipCompletedEventHandler UseCardQueryDataByVipCompleted;

        /// <remarks/>
        public event UseCardGetUseCardLogCompletedEventHandler UseCardGetUseCardLogCompleted;

        /// <remarks/>
        public event UseCardSelectPrintByIDCompletedEventHandler UseCardSelectPrintByIDCompleted;

        /// <remarks/>
        public event GenericGetIntegralPolicyCompletedEventHandler GenericGetIntegralPolicyCompleted;

        /// <remarks/>
        public event IntegralTurnCardSaveCompletedEventHandler IntegralTurnCardSaveCompleted;

        /// <remarks/>
        public event IntegralTurnCardSelectByIDCompletedEventHandler IntegralTurnCardSelectByIDCompleted;

        /// <remarks/>
        public event IntegralTurnCardDeleteByIDCompletedEventHandler IntegralTurnCardDeleteByIDCompleted;

        /// <remarks/>
        public event IntegralTurnCardFindCompletedEventHandler IntegralTurnCardFindCompleted;

        /// <remarks/>
        public event IntegralTurnCardPostCompletedEventHandler IntegralTurnCardPostCompleted;

        /// <remarks/>
        public event RechargeTurnCardSaveCompletedEventHandler RechargeTurnCardSaveCompleted;

        /// <remarks/>
        public event RechargeTurnCardSelectByIDCompletedEventHandler RechargeTurnCardSelectByIDCompleted;

        /// <remarks/>
        public event RechargeTurnCardDeleteByIDCompletedEventHandler RechargeTurnCardDeleteByIDCompleted;

        /// <remarks/>
        public event RechargeTurnCardFindCompletedEventHandler RechargeTurnCardFindCompleted;

        /// <remarks/>
        public event RechargeTurnCardPostCompletedEventHandler RechargeTurnCardPostCompleted;

        /// <remarks/>
        public event RetailPaymentSelectAllCompletedEventHandler RetailPaymentSelectAllCompleted;

        /// <remarks/>
        public event RetailPaymentSelectByIDCompletedEventHandler RetailPaymentSelectByIDCompleted;

        /// <remarks/>
        public event RetailPaymentExistsByIDCompletedEventHandler RetailPaymentExistsByIDCompleted;

        /// <remarks/>
        public event GetPurchaseListForShopTin3CompletedEventHandler GetPurchaseListForShopTin3Completed;

        /// <remarks/>
        public event GetPurchaseListForDealeReturn2CompletedEventHandler GetPurchaseListForDealeReturn2Completed;

        /// <remarks/>
        public event GetPuReNoticeListForDealeReturn2CompletedEventHandler GetPuReNoticeListForDealeReturn2Completed;

        /// <remarks/>
        public event GetSupplyAddressListCompletedEventHandler GetSupplyAddressListCompleted;

        /// <remarks/>
        public event GetSupplyListByUserCompletedEventHandler GetSupplyListByUserCompleted;

        /// <remarks/>
        public event GetCompanyListByUserCompletedEventHandler GetCompanyListByUserCompleted;

        /// <remarks/>
        public event GetPurchaseContainsDetailCompletedEventHandler GetPurchaseContainsDetailCompleted;

        /// <remarks/>
        public event GetArrivalContainsDetailCompletedEventHandler GetArrivalContainsDetailCompleted;

        /// <remarks/>
        public event GetPuReNoticeContainsDetailCompletedEventHandler GetPuReNoticeContainsDetailCompleted;

        /// <remarks/>
        public event GetBillListCompletedEventHandler GetBillListCompleted;

        /// <remarks/>
        public event GetGoodsPriceCompletedEventHandler GetGoodsPriceCompleted;

        /// <remarks/>
        public event WriteVipPasswordsCompletedEventHandler WriteVipPasswordsCompleted;

        /// <remarks/>
        public event GetQueryShopSalesList3CompletedEventHandler GetQueryShopSalesList3Completed;

        /// <remarks/>
        public event GetQueryShopSalesList3ExCompletedEventHandler GetQueryShopSalesList3ExCompleted;

        /// <remarks/>
        public event GetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventHandler GetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompleted;

        /// <remarks/>
        public event GetCustomerBarcodeAllStockByUserCompletedEventHandler GetCustomerBarcodeAllStockByUserCompleted;

        /// <remarks/>
        public event GetCustomerGroupBarcodeAllStockByCustomerCompletedEventHandler GetCustomerGroupBarcodeAllStockByCustomerCompleted;

        /// <remarks/>
        public event GetCustomerBarcodeAllStockByUserExCompletedEventHandler GetCustomerBarcodeAllStockByUserExCompleted;

        /// <remarks/>
        public event GetCustomerGroupBarcodeAllStockByCustomerExCompletedEventHandler GetCustomerGroupBarcodeAllStockByCustomerExCompleted;

        /// <remarks/>
        public event GetWarehouseStockCompletedEventHandler GetWarehouseStockCompleted;

        /// <remarks/>
        public event GetCustomerStockCompletedEventHandler GetCustomerStockCompleted;

        /// <remarks/>
        public event GetCustomerGroupStockCompletedEventHandler GetCustomerGroupStockCompleted;

        /// <remarks/>
        public event GetUsableStockQuantityCompletedEventHandler GetUsableStockQuantityCompleted;

        /// <remarks/>
        public event JiZhangShopAcceptCompletedEventHandler JiZhangShopAcceptCompleted;

        /// <remarks/>
        public event JiZhangShopDeliveryCompletedEventHandler JiZhangShopDeliveryCompleted;

        /// <remarks/>
        public event JiZhangShopReturnCompletedEventHandler JiZhangShopReturnCompleted;

        /// <remarks/>
        public event JiZhangShopStocktakeCompletedEventHandler JiZhangShopStocktakeCompleted;

        /// <remarks/>
        public event JiZhangShopBalanceCompletedEventHandler JiZhangShopBalanceCompleted;

        /// <remarks/>
        public event SaveShopInByCartonCompletedEventHandler SaveShopInByCartonCompleted;

        /// <remarks/>
        public event GetShopTinCartonCompletedEventHandler GetShopTinCartonCompleted;

        /// <remarks/>
        public event GetCartonDataByDeliveryIDCompletedEventHandler GetCartonDataByDeliveryIDCompleted;

        /// <remarks/>
        public event GetCartonNoByDeliveryIDCompletedEventHandler GetCartonNoByDeliveryIDCompleted;

        /// <remarks/>
        public event IsExistsSPromoContentByCustomerCompletedEventHandler IsExistsSPromoContentByCustomerCompleted;

        /// <remarks/>
        public event IsExistsGoodsDataSetByTimestampCompletedEventHandler IsExistsGoodsDataSetByTimestampCompleted;

        /// <remarks/>
        public event IsExistsBarcodeDataSetByTimestampCompletedEventHandler IsExistsBarcodeDataSetByTimestampCompleted;

        /// <remarks/>
        public event GetCheckIDByManualIDCompletedEventHandler GetCheckIDByManualIDCompleted;

        /// <remarks/>
        public event GetCStockCompletedEventHandler GetCStockCompleted;

        /// <remarks/>
        public event GetCartonIDByDeliveryIDCompletedEventHandler GetCartonIDByDeliveryIDCompleted;

        /// <remarks/>
        public event IsExistsRightCustCompletedEventHandler IsExistsRightCustCompleted;

        /// <remarks/>
        public event IsExistsSalesManCompletedEventHandler IsExistsSalesManCompleted;

        /// <remarks/>
        public event GetQueryShopSalesDataCompletedEventHandler GetQueryShopSalesDataCompleted;

        /// <remarks/>
        public event GetQueryShopSalesDataExCompletedEventHandler GetQueryShopSalesDataExCompleted;

        /// <remarks/>
        public event GetBrandConsumeToVipCompletedEventHandler GetBrandConsumeToVipCompleted;

        /// <remarks/>
        public event TrSaveShopOrdersCompletedEventHandler TrSaveShopOrdersCompleted;

        /// <remarks/>
        public event IsExistsVipByEncryptVIPCompletedEventHandler IsExistsVipByEncryptVIPCompleted;

        /// <remarks/>
        public event GetShopSalesListForExchangeExCompletedEventHandler GetShopSalesListForExchangeExCompleted;

        /// <remarks/>
        public event GetShopSalesListForExchangeEx2CompletedEventHandler GetShopSalesListForExchangeEx2Completed;

        /// <remarks/>
        public event GetCheckWrapCheckCounteractIntegralCompletedEventHandler GetCheckWrapCheckCounteractIntegralCompleted;

        /// <remarks/>
        public event GetPromotionDetailListBytesCompletedEventHandler GetPromotionDetailListBytesCompleted;

        /// <remarks/>
        public event GetVipInfoExCompletedEventHandler GetVipInfoExCompleted;

        /// <remarks/>
        public event GetShopDeliveryListByCustomerGroupForShopAcceptCompletedEventHandler GetShopDeliveryListByCustomerGroupForShopAcceptCompleted;

        /// <remarks/>
        public event GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryCompletedEventHandler GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryCompleted;

        /// <remarks/>
        public event GetShopSalesListForExchangeEx3CompletedEventHandler GetShopSalesListForExchangeEx3Completed;

        /// <remarks/>
        public event CustomerVipExSaveCompletedEventHandler CustomerVipExSaveCompleted;

        /// <remarks/>
        public event CustomerVipExSelectSimpleByIDCompletedEventHandler CustomerVipExSelectSimpleByIDCompleted;

        /// <remarks/>
        public event CustomerVipExSelectByIDCompletedEventHandler CustomerVipExSelectByIDCompleted;

        /// <remarks/>
        public event CustomerVipExDeleteByIDCompletedEventHandler CustomerVipExDeleteByIDCompleted;

        /// <remarks/>
        public event CustomerVipExExchangeVipCompletedEventHandler CustomerVipExExchangeVipCompleted;

        /// <remarks/>
        public event CustomerVipExSelectSalesDataByIDCompletedEventHandler CustomerVipExSelectSalesDataByIDCompleted;

        /// <remarks/>
        public event CustomerVipExSelectSalesIntegralDataByIDCompletedEventHandler CustomerVipExSelectSalesIntegralDataByIDCompleted;

        /// <remarks/>
        public event GetPayByIntegralDataCompletedEventHandler GetPayByIntegralDataCompleted;

        /// <remarks/>
        public event CustomerVipExPostCompletedEventHandler CustomerVipExPostCompleted;

        /// <remarks/>
        public event CustomerVipExSelectVipCognitionRecordCompletedEventHandler CustomerVipExSelectVipCognitionRecordCompleted;

        /// <remarks/>
        public event CustomerVipExBackCompletedEventHandler CustomerVipExBackCompleted;

        /// <remarks/>
        public event CustomerVipExGetBackWarningListCompletedEventHandler CustomerVipExGetBackWarningListCompleted;

        /// <remarks/>
        public event CustomerVipExGetVipPhotoFileListURLCompletedEventHandler CustomerVipExGetVipPhotoFileListURLCompleted;

        /// <remarks/>
        public event CustomerVipExSaveVipPhotoCompletedEventHandler CustomerVipExSaveVipPhotoCompleted;

        /// <remarks/>
        public event DressingSaveCompletedEventHandler DressingSaveCompleted;

        /// <remarks/>
        public event DressingFindCompletedEventHandler DressingFindCompleted;

        /// <remarks/>
        public event DressingSelectByIDCompletedEventHandler DressingSelectByIDCompleted;

        /// <remarks/>
        public event DressingDeleteByIDCompletedEventHandler DressingDeleteByIDCompleted;

        /// <remarks/>
        public event DressingPostCompletedEventHandler DressingPostCompleted;

        /// <remarks/>
        public event DressingGetPrintDataByIDCompletedEventHandler DressingGetPrintDataByIDCompleted;

        /// <remarks/>
        public event EmulantSaveCompletedEventHandler EmulantSaveCompleted;

        /// <remarks/>
        public event EmulantFindCompletedEventHandler EmulantFindCompleted;

        /// <remarks/>
        public event EmulantSelectByIDCompletedEventHandler EmulantSelectByIDCompleted;

        /// <remarks/>
        public event EmulantDeleteByIDCompletedEventHandler EmulantDeleteByIDCompleted;

        /// <remarks/>
        public event MarketPlaceExplainSaveCompletedEventHandler MarketPlaceExplainSaveCompleted;

        /// <remarks/>
        public event MarketPlaceExplainFindCompletedEventHandler MarketPlaceExplainFindCompleted;

        /// <remarks/>
        public event MarketPlaceExplainSelectByIDCompletedEventHandler MarketPlaceExplainSelectByIDCompleted;

        /// <remarks/>
        public event MarketPlaceExplainDeleteByIDCompletedEventHandler MarketPlaceExplainDeleteByIDCompleted;

        /// <remarks/>
        public event MarketPlaceOrderSaveCompletedEventHandler MarketPlaceOrderSaveCompleted;

        /// <remarks/>
        public event MarketPlaceOrderFindCompletedEventHandler MarketPlaceOrderFindCompleted;

        /// <remarks/>
        public event MarketPlaceOrderSelectByIDCompletedEventHandler MarketPlaceOrderSelectByIDCompleted;

        /// <remarks/>
        public event GetGoodsDataSetByBrandTimestampCompletedEventHandler GetGoodsDataSetByBrandTimestampCompleted;

        /// <remarks/>
        public event GetBarcodeDataSetByBrandTimestampCompletedEventHandler GetBarcodeDataSetByBrandTimestampCompleted;

        /// <remarks/>
        public event GetBarcodeDataSetByTimestampCompletedEventHandler GetBarcodeDataSetByTimestampCompleted;

        /// <remarks/>
        public event GetCustomerDataSetByTimestampCompletedEventHandler GetCustomerDataSetByTimestampCompleted;

        /// <remarks/>
        public event GetBuisnessManDataSetByTimestampCompletedEventHandler GetBuisnessManDataSetByTimestampCompleted;

        /// <remarks/>
        public event GetDictSizeDataSetByTimestampCompletedEventHandler GetDictSizeDataSetByTimestampCompleted;

        /// <remarks/>
        public event GetDictWeatherDataSetByTimestampCompletedEventHandler GetDictWeatherDataSetByTimestampCompleted;

        /// <remarks/>
        public event GetOptionsDataSetByTimestampCompletedEventHandler GetOptionsDataSetByTimestampCompleted;

        /// <remarks/>
        public event GetRetailPaymentDataSetByTimestampCompletedEventHandler GetRetailPaymentDataSetByTimestampCompleted;

        /// <remarks/>
        public event GetCheckLogDataSetByTimestampCompletedEventHandler GetCheckLogDataSetByTimestampCompleted;

        /// <remarks/>
        public event GetDictColorDataSetByTimestampCompletedEventHandler GetDictColorDataSetByTimestampCompleted;

        /// <remarks/>
        public event GetRightDataSetByCustomerIDCompletedEventHandler GetRightDataSetByCustomerIDCompleted;

        /// <remarks/>
        public event GetRightDataSetByUserNoCompletedEventHandler GetRightDataSetByUserNoCompleted;

        /// <remarks/>
        public event IsExistsShopSalesByManualIdCompletedEventHandler IsExistsShopSalesByManualIdCompleted;

        /// <remarks/>
        public event IsExistsShopSalesByManualId2CompletedEventHandler IsExistsShopSalesByManualId2Completed;

        /// <remarks/>
        public event IsExistsShopSalesByManualIdExCompletedEventHandler IsExistsShopSalesByManualIdExCompleted;

        /// <remarks/>
        public event IsExistsShopSalesByManualId2ExCompletedEventHandler IsExistsShopSalesByManualId2ExCompleted;

        /// <remarks/>
        public event GetCheckGoodsRecCountCompletedEventHandler GetCheckGoodsRecCountCompleted;

        /// <remarks/>
        public event GetCheckDetailRecCountCompletedEventHandler GetCheckDetailRecCountCompleted;

        /// <remarks/>
        public event GetNotExistsUserNoCompletedEventHandler GetNotExistsUserNoCompleted;

        /// <remarks/>
        public event GetPromotionListCompletedEventHandler GetPromotionListCompleted;

        /// <remarks/>
        public event GetPromotionListByCustomerIDCompletedEventHandler GetPromotionListByCustomerIDCompleted;

        /// <remarks/>
        public event GetPromotionDetailListCompletedEventHandler GetPromotionDetailListCompleted;

        /// <remarks/>
        public event GetVipConsumeCompletedEventHandler GetVipConsumeCompleted;

        /// <remarks/>
        public event GetCheckIntegralAmountCompletedEventHandler GetCheckIntegralAmountCompleted;

        /// <remarks/>
        public event GetCheckIntegralAmountByManualIDCompletedEventHandler GetCheckIntegralAmountByManualIDCompleted;

        /// <remarks/>
        public event GetVipInfoCompletedEventHandler GetVipInfoCompleted;

        /// <remarks/>
        public event GetVipInfoByUserNoCompletedEventHandler GetVipInfoByUserNoCompleted;

        /// <remarks/>
        public event GetVipInfoByCustomerIdCompletedEventHandler GetVipInfoByCustomerIdCompleted;

        /// <remarks/>
        public event GetSPromoTokenCoilAmountCompletedEventHandler GetSPromoTokenCoilAmountCompleted;

        /// <remarks/>
        public event GetReturnTokenCoilAmountCompletedEventHandler GetReturnTokenCoilAmountCompleted;

        /// <remarks/>
        public event UpdateReturnCheckIDCompletedEventHandler UpdateReturnCheckIDCompleted;

        /// <remarks/>
        public event ScBackstoreSaveCompletedEventHandler ScBackstoreSaveCompleted;

        /// <remarks/>
        public event ScBackstoreFindCompletedEventHandler ScBackstoreFindCompleted;

        /// <remarks/>
        public event ScBackstoreSelectByIDCompletedEventHandler ScBackstoreSelectByIDCompleted;

        /// <remarks/>
        public event ScBackstoreDeleteByIDCompletedEventHandler ScBackstoreDeleteByIDCompleted;

        /// <remarks/>
        public event ScBackstorePostCompletedEventHandler ScBackstorePostCompleted;

        /// <remarks/>
        public event ScBackstoreGetPrintDataByIDCompletedEventHandler ScBackstoreGetPrintDataByIDCompleted;

        /// <remarks/>
        public event GetUsableStockByCustomerRepOfficeIDCompletedEventHandler GetUsableStockByCustomerRepOfficeIDCompleted;

        /// <remarks/>
        public event GetCustomerUsableStockQuantityByCustomerIDCompletedEventHandler GetCustomerUsableStockQuantityByCustomerIDCompleted;

        /// <remarks/>
        public event GetWarehouseUsableStockQuantityByWarehouseNoCompletedEventHandler GetWarehouseUsableStockQuantityByWarehouseNoCompleted;

        /// <remarks/>
        public event TrSaveShopSalesCompletedEventHandler TrSaveShopSalesCompleted;

        /// <remarks/>
        public event GetStoreToRepairSummaryDataCompletedEventHandler GetStoreToRepairSummaryDataCompleted;

        /// <remarks/>
        public event GetStoreToRepairDetailDataCompletedEventHandler GetStoreToRepairDetailDataCompleted;

        /// <remarks/>
        public event SaveBuOrderCompletedEventHandler SaveBuOrderCompleted;

        /// <remarks/>
        public event GetCheckDetailDataCompletedEventHandler GetCheckDetailDataCompleted;

        /// <remarks/>
        public event CheckWorkSaveOnDutyCompletedEventHandler CheckWorkSaveOnDutyCompleted;

        /// <remarks/>
        public event CheckWorkSaveOffDutyCompletedEventHandler CheckWorkSaveOffDutyCompleted;

        /// <remarks/>
        public event CheckWorkIsOnDutyCompletedEventHandler CheckWorkIsOnDutyCompleted;

        /// <remarks/>
        public event CheckWorkIsOffDutyCompletedEventHandler CheckWorkIsOffDutyCompleted;

        /// <remarks/>
        public event CheckWorkGetCheckWorkDataCompletedEventHandler CheckWorkGetCheckWorkDataCompleted;

        /// <remarks/>
        public event CheckWorkGetCheckWorkDataForEmployeeCompletedEventHandler CheckWorkGetCheckWorkDataForEmployeeCompleted;

        /// <remarks/>
        public event IsExistsVipByMobileTelCompletedEventHandler IsExistsVipByMobileTelCompleted;

        /// <remarks/>
        public event IsExistsVipByMobileTel2CompletedEventHandler IsExistsVipByMobileTel2Completed;

        /// <remarks/>
        public event IsExistsVipByTelCompletedEventHandler IsExistsVipByTelCompleted;

        /// <remarks/>
        public event IsExistsVipByVipAndTelCompletedEventHandler IsExistsVipByVipAndTelCompleted;

        /// <remarks/>
        public event IsCanceledVipByIdCompletedEventHandler IsCanceledVipByIdCompleted;

        /// <remarks/>
        public event IsExistsVipByPasswordCompletedEventHandler IsExistsVipByPasswordCompleted;

        /// <remarks/>
        public event ChangeVipPasswordCompletedEventHandler ChangeVipPasswordCompleted;

        /// <remarks/>
        public event ExchangeVipCompletedEventHandler ExchangeVipCompleted;

        /// <remarks/>
        public event VerifyVipCompletedEventHandler VerifyVipCompleted;

        /// <remarks/>
        public event ReCallBarSaveCompletedEventHandler ReCallBarSaveCompleted;

        /// <remarks/>
        public event ReCallBarFindCompletedEventHandler ReCallBarFindCompleted;

        /// <remarks/>
        public event ReCallBarSelectByVipCompletedEventHandler ReCallBarSelectByVipCompleted;

        /// <remarks/>
        public event ReCallBarDeleteByVipCompletedEventHandler ReCallBarDeleteByVipCompleted;

        /// <remarks/>
        public event ReCallBarDeleteByCallIDCompletedEventHandler ReCallBarDeleteByCallIDCompleted;

        /// <remarks/>
        public event GetCustomerAddressListCompletedEventHandler GetCustomerAddressListCompleted;

        /// <remarks/>
        public event GetShopReturnNoticeForSizeHorizontalCompletedEventHandler GetShopReturnNoticeForSizeHorizontalCompleted;

        /// <remarks/>
        public event SPromoApplySaveCompletedEventHandler SPromoApplySaveCompleted;

        /// <remarks/>
        public event SPromoApplyFindCompletedEventHandler SPromoApplyFindCompleted;

        /// <remarks/>
        public event SPromoApplySelectByIDCompletedEventHandler SPromoApplySelectByIDCompleted;

        /// <remarks/>
        public event SPromoApplyDeleteByIDCompletedEventHandler SPromoApplyDeleteByIDCompleted;

        /// <remarks/>
        public event GetIntegralAmountCompletedEventHandler GetIntegralAmountCompleted;

        /// <remarks/>
        public event GetVipAmountByVipCompletedEventHandler GetVipAmountByVipCompleted;

        /// <remarks/>
        public event GetVipIntegralByVipCompletedEventHandler GetVipIntegralByVipCompleted;

        /// <remarks/>
        public event GetVipIntegralByCheckCompletedEventHandler GetVipIntegralByCheckCompleted;

        /// <remarks/>
        public event GetShopSalesDetailCompletedEventHandler GetShopSalesDetailCompleted;

        /// <remarks/>
        public event GetShopSalesListForExchangeCompletedEventHandler GetShopSalesListForExchangeCompleted;

        /// <remarks/>
        public event GetShopSalesListForExchange2CompletedEventHandler GetShopSalesListForExchange2Completed;

        /// <remarks/>
        public event IsBirthdayByVipCompletedEventHandler IsBirthdayByVipCompleted;

        /// <remarks/>
        public event GetPackQuantityCompletedEventHandler GetPackQuantityCompleted;

        /// <remarks/>
        public event IsPrintPosSmallBillCompletedEventHandler IsPrintPosSmallBillCompleted;

        /// <remarks/>
        public event GetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventHandler GetWarehouseBarcodeStockByUser2HasCustomerPriceCompleted;

        /// <remarks/>
        public event GetWarehouseStockByUser3HasCustomerPriceCompletedEventHandler GetWarehouseStockByUser3HasCustomerPriceCompleted;

        /// <remarks/>
        public event GetArrivalListForShopTin3CompletedEventHandler GetArrivalListForShopTin3Completed;

        /// <remarks/>
        public event GetShopDeliveryNoticeListForShopDeliveryCompletedEventHandler GetShopDeliveryNoticeListForShopDeliveryCompleted;

        /// <remarks/>
        public event GetShopDeliveryNoticeListCompletedEventHandler GetShopDeliveryNoticeListCompleted;

        /// <remarks/>
        public event GetShopDeliveryNoticeContainsDetailCompletedEventHandler GetShopDeliveryNoticeContainsDetailCompleted;

        /// <remarks/>
        public event PostedShopDeliveryNoticeCompletedEventHandler PostedShopDeliveryNoticeCompleted;

        /// <remarks/>
        public event SaveShopReturnCompletedEventHandler SaveShopReturnCompleted;

        /// <remarks/>
        public event GetShopReturnListForWarehouseAcceptCompletedEventHandler GetShopReturnListForWarehouseAcceptCompleted;

        /// <remarks/>
        public event GetShopReturnListForWarehouseAccept2CompletedEventHandler GetShopReturnListForWarehouseAccept2Completed;

        /// <remarks/>
        public event GetShopReturnListCompletedEventHandler GetShopReturnListCompleted;

        /// <remarks/>
        public event GetShopReturnContainsDetailCompletedEventHandler GetShopReturnContainsDetailCompleted;

        /// <remarks/>
        public event PostedShopReturnCompletedEventHandler PostedShopReturnCompleted;

        /// <remarks/>
        public event SaveShopBalanceCompletedEventHandler SaveShopBalanceCompleted;

        /// <remarks/>
        public event GetShopBalanceListCompletedEventHandler GetShopBalanceListCompleted;

        /// <remarks/>
        public event GetShopBalanceContainsDetailCompletedEventHandler GetShopBalanceContainsDetailCompleted;

        /// <remarks/>
        public event PostedShopBalanceCompletedEventHandler PostedShopBalanceCompleted;

        /// <remarks/>
        public event SaveShopStocktake2CompletedEventHandler SaveShopStocktake2Completed;

        /// <remarks/>
        public event SaveShopStocktakeCompletedEventHandler SaveShopStocktakeCompleted;

        /// <remarks/>
        public event GetShopStocktakeListCompletedEventHandler GetShopStocktakeListCompleted;

        /// <remarks/>
        public event GetShopStocktakeContainsDetailCompletedEventHandler GetShopStocktakeContainsDetailCompleted;

        /// <remarks/>
        public event PostedShopStocktakeCompletedEventHandler PostedShopStocktakeCompleted;

        /// <remarks/>
        public event IsShopPdTimesExistsCompletedEventHandler IsShopPdTimesExistsCompleted;

        /// <remarks/>
        public event GetShopStocktakeDateListCompletedEventHandler GetShopStocktakeDateListCompleted;

        /// <remarks/>
        public event GetShopStocktakeSummaryCompletedEventHandler GetShopStocktakeSummaryCompleted;

        /// <remarks/>
        public event UpdateShopStocktakeToStockCompletedEventHandler UpdateShopStocktakeToStockCompleted;

        /// <remarks/>
        public event SaveShopReturnNoticeCompletedEventHandler SaveShopReturnNoticeCompleted;

        /// <remarks/>
        public event GetShopReturnNoticeListForShopReturnCompletedEventHandler GetShopReturnNoticeListForShopReturnCompleted;

        /// <remarks/>
        public event GetShopReturnNoticeListCompletedEventHandler GetShopReturnNoticeListCompleted;

        /// <remarks/>
        public event GetShopReturnNoticeContainsDetailCompletedEventHandler GetShopReturnNoticeContainsDetailCompleted;

        /// <remarks/>
        public event PostedShopReturnNoticeCompletedEventHandler PostedShopReturnNoticeCompleted;

        /// <remarks/>
        public event SaveShopOrdersCompletedEventHandler SaveShopOrdersCompleted;

        /// <remarks/>
        public event GetShopOrdersListCompletedEventHandler GetShopOrdersListCompleted;

        /// <remarks/>
        public event GetShopOrdersListForDelivery12CompletedEventHandler GetShopOrdersListForDelivery12Completed;

        /// <remarks/>
        public event GetShopOrdersListForDelivery122CompletedEventHandler GetShopOrdersListForDelivery122Completed;

        /// <remarks/>
        public event GetShopOrdersContainsDetailCompletedEventHandler GetShopOrdersContainsDetailCompleted;

        /// <remarks/>
        public event PostedShopOrdersCompletedEventHandler PostedShopOrdersCompleted;

        /// <remarks/>
        public event SaveSalesManCompletedEventHandler SaveSalesManCompleted;

        /// <remarks/>
        public event GetSalesManListByFilterCompletedEventHandler GetSalesManListByFilterCompleted;

        /// <remarks/>
        public event SaveCustomerVipCompletedEventHandler SaveCustomerVipCompleted;

        /// <remarks/>
        public event SaveCustomerVip2CompletedEventHandler SaveCustomerVip2Completed;

        /// <remarks/>
        public event GetCustomerVipListByFilterCompletedEventHandler GetCustomerVipListByFilterCompleted;

        /// <remarks/>
        public event GetCustomerVipListByFilter2CompletedEventHandler GetCustomerVipListByFilter2Completed;

        /// <remarks/>
        public event GetVipGradeListCompletedEventHandler GetVipGradeListCompleted;

        /// <remarks/>
        public event SaveTokenCoilCompletedEventHandler SaveTokenCoilCompleted;

        /// <remarks/>
        public event GetTokenCoilListByFilterCompletedEventHandler GetTokenCoilListByFilterCompleted;

        /// <remarks/>
        public event GetTokenCoilCompletedEventHandler GetTokenCoilCompleted;

        /// <remarks/>
        public event PostedTokenCoilCompletedEventHandler PostedTokenCoilCompleted;

        /// <remarks/>
        public event DeposeTokenCoilCompletedEventHandler DeposeTokenCoilCompleted;

        /// <remarks/>
        public event SaveWarehouseCompletedEventHandler SaveWarehouseCompleted;

        /// <remarks/>
        public event GetWarehouseListByFilterCompletedEventHandler GetWarehouseListByFilterCompleted;

        /// <remarks/>
        public event GetBarcodeDataSetCompletedEventHandler GetBarcodeDataSetCompleted;

        /// <remarks/>
        public event SaveBarcodeCompletedEventHandler SaveBarcodeCompleted;

        /// <remarks/>
        public event GetMaxBarcodeCompletedEventHandler GetMaxBarcodeCompleted;

        /// <remarks/>
        public event ExistsBarcodeCompletedEventHandler ExistsBarcodeCompleted;

        /// <remarks/>
        public event GetShopAcceptForMergSizeQuantityCompletedEventHandler GetShopAcceptForMergSizeQuantityCompleted;

        /// <remarks/>
        public event GetShopAcceptForSizeHorizontalCompletedEventHandler GetShopAcceptForSizeHorizontalCompleted;

        /// <remarks/>
        public event GetShopAcceptForSizeVerticalCompletedEventHandler GetShopAcceptForSizeVerticalCompleted;

        /// <remarks/>
        public event GetShopReturnForMergSizeQuantityCompletedEventHandler GetShopReturnForMergSizeQuantityCompleted;

        /// <remarks/>
        public event GetShopReturnForSizeHorizontalCompletedEventHandler GetShopReturnForSizeHorizontalCompleted;

        /// <remarks/>
        public event GetShopReturnForSizeVerticalCompletedEventHandler GetShopReturnForSizeVerticalCompleted;

        /// <remarks/>
        public event GetShopDeliveryForMergSizeQuantityCompletedEventHandler GetShopDeliveryForMergSizeQuantityCompleted;

        /// <remarks/>
        public event GetShopDeliveryForSizeHorizontalCompletedEventHandler GetShopDeliveryForSizeHorizontalCompleted;

        /// <remarks/>
        public event GetShopDeliveryForSizeVerticalCompletedEventHandler GetShopDeliveryForSizeVerticalCompleted;

        /// <remarks/>
        public event GetShopStocktakeForMergSizeQuantityCompletedEventHandler GetShopStocktakeForMergSizeQuantityCompleted;

        /// <remarks/>
        public event GetShopStocktakeForSizeHorizontalCompletedEventHandler GetShopStocktakeForSizeHorizontalCompleted;

        /// <remarks/>
        public event GetShopStocktakeForSizeVerticalCompletedEventHandler GetShopStocktakeForSizeVerticalCompleted;

        /// <remarks/>
        public event GetShopOrdersForMergSizeQuantityCompletedEventHandler GetShopOrdersForMergSizeQuantityCompleted;

        /// <remarks/>
        public event GetShopOrdersForSizeHorizontalCompletedEventHandler GetShopOrdersForSizeHorizontalCompleted;

        /// <remarks/>
        public event GetShopOrdersForSizeVerticalCompletedEventHandler GetShopOrdersForSizeVerticalCompleted;

        /// <remarks/>
        public event GetShopSalesForSizeVerticalCompletedEventHandler GetShopSalesForSizeVerticalCompleted;

        /// <remarks/>
        public event GetShopSalesForSizeVertical2CompletedEventHandler GetShopSalesForSizeVertical2Completed;

        /// <remarks/>
        public event GetShopBalanceForSizeHorizontalCompletedEventHandler GetShopBalanceForSizeHorizontalCompleted;

        /// <remarks/>
        public event GetPosPaymentCompletedEventHandler GetPosPaymentCompleted;

        /// <remarks/>
        public event GetPosPaymentExCompletedEventHandler GetPosPaymentExCompleted;

        /// <remarks/>
        public event GetShopDailyDataCompletedEventHandler GetShopDailyDataCompleted;

        /// <remarks/>
        public event GetShopDailyDataExCompletedEventHandler GetShopDailyDataExCompleted;

        /// <remarks/>
        public event GetShopClassDataCompletedEventHandler GetShopClassDataCompleted;

        /// <remarks/>
        public event GetUserDiscountCompletedEventHandler GetUserDiscountCompleted;

        /// <remarks/>
        public event GetVipDiscountCompletedEventHandler GetVipDiscountCompleted;

        /// <remarks/>
        public event GetVipDiscount2CompletedEventHandler GetVipDiscount2Completed;

        /// <remarks/>
        public event GetVipAmountCompletedEventHandler GetVipAmountCompleted;

        /// <remarks/>
        public event GetIntegralByVipIntegralSetCompletedEventHandler GetIntegralByVipIntegralSetCompleted;

        /// <remarks/>
        public event GetVipIntegralCompletedEventHandler GetVipIntegralCompleted;

        /// <remarks/>
        public event IsExistPGetVipAmountCompletedEventHandler IsExistPGetVipAmountCompleted;

        /// <remarks/>
        public event IsExistTCheckVipAmountCompletedEventHandler IsExistTCheckVipAmountCompleted;

        /// <remarks/>
        public event GetRightDataSetByTimestampCompletedEventHandler GetRightDataSetByTimestampCompleted;

        /// <remarks/>
        public event GetGoodsDataSetByTimestampCompletedEventHandler GetGoodsDataSetByTimestampCompleted;

        /// <remarks/>
        public event ChargesExSaveCompletedEventHandler ChargesExSaveCompleted;

        /// <remarks/>
        public event ChargesExFindCompletedEventHandler ChargesExFindCompleted;

        /// <remarks/>
        public event ChargesExSelectByIDCompletedEventHandler ChargesExSelectByIDCompleted;

        /// <remarks/>
        public event ChargesExDeleteByIDCompletedEventHandler ChargesExDeleteByIDCompleted;

        /// <remarks/>
        public event ChargesExPostCompletedEventHandler ChargesExPostCompleted;

        /// <remarks/>
        public event ShopSalesSaveCompletedEventHandler ShopSalesSaveCompleted;

        /// <remarks/>
        public event ShopSalesFindCompletedEventHandler ShopSalesFindCompleted;

        /// <remarks/>
        public event ShopSalesSelectByIDCompletedEventHandler ShopSalesSelectByIDCompleted;

        /// <remarks/>
        public event ShopSalesDeleteByIDCompletedEventHandler ShopSalesDeleteByIDCompleted;

        /// <remarks/>
        public event CheckOrderSelectForCheckCompletedEventHandler CheckOrderSelectForCheckCompleted;

        /// <remarks/>
        public event CheckOrderSelectByIDCompletedEventHandler CheckOrderSelectByIDCompleted;

        /// <remarks/>
        public event CheckOrderDeleteCompletedEventHandler CheckOrderDeleteCompleted;

        /// <remarks/>
        public event CheckOrderSaveCompletedEventHandler CheckOrderSaveCompleted;

        /// <remarks/>
        public event CheckOrderSaveForZensaToCompletedEventHandler CheckOrderSaveForZensaToCompleted;

        /// <remarks/>
        public event GetCheckOrderForSizeVerticalCompletedEventHandler GetCheckOrderForSizeVerticalCompleted;

        /// <remarks/>
        public event CheckOrderFindCompletedEventHandler CheckOrderFindCompleted;

        /// <remarks/>
        public event CheckOrderGetDetailCompletedEventHandler CheckOrderGetDetailCompleted;

        /// <remarks/>
        public event CheckOrderCancelCompletedEventHandler CheckOrderCancelCompleted;

        /// <remarks/>
        public event GetShopSalesIdListCompletedEventHandler GetShopSalesIdListCompleted;

        /// <remarks/>
        public event SaveShopSalesCompletedEventHandler SaveShopSalesCompleted;

        /// <remarks/>
        public event SaveShopSalesExCompletedEventHandler SaveShopSalesExCompleted;

        /// <remarks/>
        public event SaveShopSalesBatchCompletedEventHandler SaveShopSalesBatchCompleted;

        /// <remarks/>
        public event IsPostedShopSalesCompletedEventHandler IsPostedShopSalesCompleted;

        /// <remarks/>
        public event IsExistsShopSalesCompletedEventHandler IsExistsShopSalesCompleted;

        /// <remarks/>
        public event IsExistsShopSalesExCompletedEventHandler IsExistsShopSalesExCompleted;

        /// <remarks/>
        public event GetPosCompleteRateCompletedEventHandler GetPosCompleteRateCompleted;

        /// <remarks/>
        public event GetQueryShopSalesListCompletedEventHandler GetQueryShopSalesListCompleted;

        /// <remarks/>
        public event GetQueryShopSalesList2CompletedEventHandler GetQueryShopSalesList2Completed;

        /// <remarks/>
        public event GetQueryShopSalesList2ExCompletedEventHandler GetQueryShopSalesList2ExCompleted;

        /// <remarks/>
        public event PostedShopSalesCompletedEventHandler PostedShopSalesCompleted;

        /// <remarks/>
        public event GetShopSalesListForRePrintCompletedEventHandler GetShopSalesListForRePrintCompleted;

        /// <remarks/>
        public event GetShopAcceptContainsDetailCompletedEventHandler GetShopAcceptContainsDetailCompleted;

        /// <remarks/>
        public event GetShopAcceptCompletedEventHandler GetShopAcceptCompleted;

        /// <remarks/>
        public event GetShopAcceptDetail2CompletedEventHandler GetShopAcceptDetail2Completed;

        /// <remarks/>
        public event GetShopAcceptDetail2AllCompletedEventHandler GetShopAcceptDetail2AllCompleted;

        /// <remarks/>
        public event GetShopAcceptDetail3CompletedEventHandler GetShopAcceptDetail3Completed;

        /// <remarks/>
        public event GetShopAcceptListCompletedEventHandler GetShopAcceptListCompleted;

        /// <remarks/>
        public event SaveShopAcceptCompletedEventHandler SaveShopAcceptCompleted;

        /// <remarks/>
        public event PostedShopAcceptCompletedEventHandler PostedShopAcceptCompleted;

        /// <remarks/>
        public event GetDeliveryListForWarehouseAcceptCompletedEventHandler GetDeliveryListForWarehouseAcceptCompleted;

        /// <remarks/>
        public event GetDeliveryListForWarehouseAccept2CompletedEventHandler GetDeliveryListForWarehouseAccept2Completed;

        /// <remarks/>
        public event GetDeliveryListForShopAcceptCompletedEventHandler GetDeliveryListForShopAcceptCompleted;

        /// <remarks/>
        public event GetDeliveryListForShopAccept2CompletedEventHandler GetDeliveryListForShopAccept2Completed;

        /// <remarks/>
        public event GetDeliveryListCompletedEventHandler GetDeliveryListCompleted;

        /// <remarks/>
        public event GetDeliveryCompletedEventHandler GetDeliveryCompleted;

        /// <remarks/>
        public event GetDeliveryContainsDetailCompletedEventHandler GetDeliveryContainsDetailCompleted;

        /// <remarks/>
        public event DeliveryGetReceiptUnitCompletedEventHandler DeliveryGetReceiptUnitCompleted;

        /// <remarks/>
        public event GetWarehouseStockByGoodsCompletedEventHandler GetWarehouseStockByGoodsCompleted;

        /// <remarks/>
        public event GetCustomerStockByGoodsCompletedEventHandler GetCustomerStockByGoodsCompleted;

        /// <remarks/>
        public event GetCustomerStockByGoodsExCompletedEventHandler GetCustomerStockByGoodsExCompleted;

        /// <remarks/>
        public event GetWarehouseStockByUser2CompletedEventHandler GetWarehouseStockByUser2Completed;

        /// <remarks/>
        public event GetWarehouseStockByUser3CompletedEventHandler GetWarehouseStockByUser3Completed;

        /// <remarks/>
        public event GetWarehouseStockByUserCompletedEventHandler GetWarehouseStockByUserCompleted;

        /// <remarks/>
        public event GetCustomerGroupStockByCustomer2CompletedEventHandler GetCustomerGroupStockByCustomer2Completed;

        /// <remarks/>
        public event GetCustomerGroupStockByCustomer2ExCompletedEventHandler GetCustomerGroupStockByCustomer2ExCompleted;

        /// <remarks/>
        public event GetCustomerStockByCustomer2CompletedEventHandler GetCustomerStockByCustomer2Completed;

        /// <remarks/>
        public event GetCustomerStockByCustomer2ExCompletedEventHandler GetCustomerStockByCustomer2ExCompleted;

        /// <remarks/>
        public event GetCustomerStockByUser2CompletedEventHandler GetCustomerStockByUser2Completed;

        /// <remarks/>
        public event GetCustomerStockByUser2ExCompletedEventHandler GetCustomerStockByUser2ExCompleted;

        /// <remarks/>
        public event GetCustomerStockByUserCompletedEventHandler GetCustomerStockByUserCompleted;

        /// <remarks/>
        public event GetCustomerBarcodeStockByUserCompletedEventHandler GetCustomerBarcodeStockByUserCompleted;

        /// <remarks/>
        public event GetCustomerBarcodeStockByUserExCompletedEventHandler GetCustomerBarcodeStockByUserExCompleted;

        /// <remarks/>
        public event GetCustomerGoodsStockByGroupCompletedEventHandler GetCustomerGoodsStockByGroupCompleted;

        /// <remarks/>
        public event GetCustomerGroupStockByCustomerCompletedEventHandler GetCustomerGroupStockByCustomerCompleted;

        /// <remarks/>
        public event GetWarehouseBarcodeStockByUserCompletedEventHandler GetWarehouseBarcodeStockByUserCompleted;

        /// <remarks/>
        public event GetWarehouseBarcodeStockByUser2CompletedEventHandler GetWarehouseBarcodeStockByUser2Completed;

        /// <remarks/>
        public event GetCustomerBarcodeStockByGroupCompletedEventHandler GetCustomerBarcodeStockByGroupCompleted;

        /// <remarks/>
        public event GetCustomerGroupBarcodeStockByCustomerCompletedEventHandler GetCustomerGroupBarcodeStockByCustomerCompleted;

        /// <remarks/>
        public event GetCustomerGroupBarcodeStockByCustomerExCompletedEventHandler GetCustomerGroupBarcodeStockByCustomerExCompleted;

        /// <remarks/>
        public event GetCustomerBarcodeStockByCustomerCompletedEventHandler GetCustomerBarcodeStockByCustomerCompleted;

        /// <remarks/>
        public event GetCustomerBarcodeStockByCustomerExCompletedEventHandler GetCustomerBarcodeStockByCustomerExCompleted;

        /// <remarks/>
        public event GetNegativeStkByCustomerCompletedEventHandler GetNegativeStkByCustomerCompleted;

        /// <remarks/>
        public event WriteCustomerNegativeStkCompletedEventHandler WriteCustomerNegativeStkCompleted;

        /// <remarks/>
        public event DeleteHStockByCustomerCompletedEventHandler DeleteHStockByCustomerCompleted;

        /// <remarks/>
        public event UpdateStockByCustomerCompletedEventHandler UpdateStockByCustomerCompleted;

        /// <remarks/>
        public event SaveHStockByCustomerCompletedEventHandler SaveHStockByCustomerCompleted;

        /// <remarks/>
        public event GetCustomerHStockMaxDateCompletedEventHandler GetCustomerHStockMaxDateCompleted;

        /// <remarks/>
        public event GetWarehouseHStockMaxDateCompletedEventHandler GetWarehouseHStockMaxDateCompleted;

        /// <remarks/>
        public event SaveShopDeliveryCompletedEventHandler SaveShopDeliveryCompleted;

        /// <remarks/>
        public event GetShopDeliveryListForShopAcceptCompletedEventHandler GetShopDeliveryListForShopAcceptCompleted;

        /// <remarks/>
        public event GetShopDeliveryListCompletedEventHandler GetShopDeliveryListCompleted;

        /// <remarks/>
        public event GetShopDeliveryContainsDetailCompletedEventHandler GetShopDeliveryContainsDetailCompleted;

        /// <remarks/>
        public event PostedShopDeliveryCompletedEventHandler PostedShopDeliveryCompleted;

        /// <remarks/>
        public event SaveShopDeliveryNoticeCompletedEventHandler SaveShopDeliveryNoticeCompleted;

        /// <remarks/>
        public event CallMeCompletedEventHandler CallMeCompleted;
    }
}
