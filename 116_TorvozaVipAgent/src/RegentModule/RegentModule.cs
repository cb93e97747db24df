namespace Torvoza.Vip.Agent.RegentModule {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentModuleSoap", Namespace="http://www.vendor-portal.example/")]
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private CredentialSoapHeader credentialSoapHeaderValueField;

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

        private System.Threading.SendOrPostCallback CustomerVipExSelectVipByCapacityOperationCompleted;

        private System.Threading.SendOrPostCallback CustomerVipExGetCustomerVIPCapacityOperationCompleted;

        private System.Threading.SendOrPostCallback CustomerVipExFindOperationCompleted;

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

        private System.Threading.SendOrPostCallback GetPurchaseListForShopTin3OperationCompleted;

        private System.Threading.SendOrPostCallback GetPurchaseListForDealeReturn2OperationCompleted;

        private System.Threading.SendOrPostCallback GetPuReNoticeListForDealeReturn2OperationCompleted;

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

        private System.Threading.SendOrPostCallback GetGoodsDataSetByBrandTimestampOperationCompleted;

        private System.Threading.SendOrPostCallback GetBarcodeDataSetByBrandTimestampOperationCompleted;

        private System.Threading.SendOrPostCallback GetBarcodeDataSetByTimestampOperationCompleted;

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

        private System.Threading.SendOrPostCallback GetShopDeliveryNoticeListForShopDeliveryOperationCompleted;

        private System.Threading.SendOrPostCallback GetShopDeliveryNoticeListOperationCompleted;

        private System.Threading.SendOrPostCallback GetShopDeliveryNoticeContainsDetailOperationCompleted;

        private System.Threading.SendOrPostCallback CallMeOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public RegentModule() {
            this.Url = global::Torvoza.Vip.Agent.Properties.Settings.Default.Torvoza_Vip_Agent_RegentModule_RegentModule;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event MarketPlaceOrderDeleteByIDCompletedEventHandler MarketPlaceOrderDeleteByIDCompleted;
        
        public event GetCustomerStockDataCompletedEventHandler GetCustomerStockDataCompleted;
        
        public event GetCustomerStockZipDataCompletedEventHandler GetCustomerStockZipDataCompleted;
        
        public event StockGetCustomerStockExCompletedEventHandler StockGetCustomerStockExCompleted;
        
        public event VipAddValueSelectAllCompletedEventHandler VipAddValueSelectAllCompleted;
        
        public event VipAddValueSelectByIDCompletedEventHandler VipAddValueSelectByIDCompleted;
        
        public event VipAddValueSaveCompletedEventHandler VipAddValueSaveCompleted;
        
        public event VipAddValueFindCompletedEventHandler VipAddValueFindCompleted;
        
        public event VipAddValueDeleteByIDCompletedEventHandler VipAddValueDeleteByIDCompleted;
        
        public event VipAddValuePostCompletedEventHandler VipAddValuePostCompleted;
        
        public event VipAddValuePostForZensaToCompletedEventHandler VipAddValuePostForZensaToCompleted;
        
        public event CheckReCallGetReCallListCompletedEventHandler CheckReCallGetReCallListCompleted;
        
        public event CheckReCallSaveCompletedEventHandler CheckReCallSaveCompleted;
        
        public event AddValuePolicySelectByIDCompletedEventHandler AddValuePolicySelectByIDCompleted;
        
        public event AddValuePolicyDeleteByIDCompletedEventHandler AddValuePolicyDeleteByIDCompleted;
        
        public event AddValuePolicySaveCompletedEventHandler AddValuePolicySaveCompleted;
        
        public event AddValuePolicyFindCompletedEventHandler AddValuePolicyFindCompleted;
        
        public event AddValuePolicyPostCompletedEventHandler AddValuePolicyPostCompleted;
        
        public event AddValuePolicyCancelCompletedEventHandler AddValuePolicyCancelCompleted;
        
        public event CustomerVipSelectSubVipCompletedEventHandler CustomerVipSelectSubVipCompleted;
        
        public event CustomerVipSelectByIDCompletedEventHandler CustomerVipSelectByIDCompleted;
        
        public event CustomerVipSaveCompletedEventHandler CustomerVipSaveCompleted;
        
        public event CustomerVipGetIntegralCompletedEventHandler CustomerVipGetIntegralCompleted;
        
        public event CustomerVipGetAccumulationIntegralCompletedEventHandler CustomerVipGetAccumulationIntegralCompleted;
        
        public event CustomerVipGetAmountCompletedEventHandler CustomerVipGetAmountCompleted;
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        public event RechargeTurnCardFindCompletedEventHandler RechargeTurnCardFindCompleted;
        
        public event RechargeTurnCardPostCompletedEventHandler RechargeTurnCardPostCompleted;
        
        public event RetailPaymentSelectAllCompletedEventHandler RetailPaymentSelectAllCompleted;
        
        public event RetailPaymentSelectByIDCompletedEventHandler RetailPaymentSelectByIDCompleted;
        
        public event RetailPaymentExistsByIDCompletedEventHandler RetailPaymentExistsByIDCompleted;
        
        public event RetailPaymentDeleteByIDCompletedEventHandler RetailPaymentDeleteByIDCompleted;
        
        public event RetailPaymentSaveCompletedEventHandler RetailPaymentSaveCompleted;
        
        public event VipAddIntegralExSelectByIDCompletedEventHandler VipAddIntegralExSelectByIDCompleted;
        
        public event VipAddIntegralExDeleteByIDCompletedEventHandler VipAddIntegralExDeleteByIDCompleted;
        
        public event VipAddIntegralExSaveCompletedEventHandler VipAddIntegralExSaveCompleted;
        
        public event VipAddIntegralExFindCompletedEventHandler VipAddIntegralExFindCompleted;
        
        public event VipAddIntegralExPostCompletedEventHandler VipAddIntegralExPostCompleted;
        
        public event VipAddIntegralImportCompletedEventHandler VipAddIntegralImportCompleted;
        
        public event VipAddValueExSelectByIDCompletedEventHandler VipAddValueExSelectByIDCompleted;
        
        public event VipAddValueExDeleteByIDCompletedEventHandler VipAddValueExDeleteByIDCompleted;
        
        public event VipAddValueExSaveCompletedEventHandler VipAddValueExSaveCompleted;
        
        public event VipAddValueExFindCompletedEventHandler VipAddValueExFindCompleted;
        
        public event VipAddValueExPostCompletedEventHandler VipAddValueExPostCompleted;
        
        public event VipAddValueExSelectCanCancelCompletedEventHandler VipAddValueExSelectCanCancelCompleted;
        
        public event VipAddValueImportCompletedEventHandler VipAddValueImportCompleted;
        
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
        
        public event GetSupplyAddressListCompletedEventHandler GetSupplyAddressListCompleted;
        
        public event GetSupplyListByUserCompletedEventHandler GetSupplyListByUserCompleted;
        
        public event GetCompanyListByUserCompletedEventHandler GetCompanyListByUserCompleted;
        
        public event GetPurchaseContainsDetailCompletedEventHandler GetPurchaseContainsDetailCompleted;
        
        public event GetArrivalContainsDetailCompletedEventHandler GetArrivalContainsDetailCompleted;
        
        public event GetPuReNoticeContainsDetailCompletedEventHandler GetPuReNoticeContainsDetailCompleted;
        
        public event GetBillListCompletedEventHandler GetBillListCompleted;
        
        public event GetGoodsPriceCompletedEventHandler GetGoodsPriceCompleted;
        
        public event WriteVipPasswordsCompletedEventHandler WriteVipPasswordsCompleted;
        
        public event GetQueryShopSalesList3CompletedEventHandler GetQueryShopSalesList3Completed;
        
        public event GetQueryShopSalesList3ExCompletedEventHandler GetQueryShopSalesList3ExCompleted;
        
        public event GetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventHandler GetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompleted;
        
        public event GetCustomerBarcodeAllStockByUserCompletedEventHandler GetCustomerBarcodeAllStockByUserCompleted;
        
        public event GetCustomerGroupBarcodeAllStockByCustomerCompletedEventHandler GetCustomerGroupBarcodeAllStockByCustomerCompleted;
        
        public event GetCustomerBarcodeAllStockByUserExCompletedEventHandler GetCustomerBarcodeAllStockByUserExCompleted;
        
        public event GetCustomerGroupBarcodeAllStockByCustomerExCompletedEventHandler GetCustomerGroupBarcodeAllStockByCustomerExCompleted;
        
        public event GetWarehouseStockCompletedEventHandler GetWarehouseStockCompleted;
        
        public event GetCustomerStockCompletedEventHandler GetCustomerStockCompleted;
        
        public event GetCustomerGroupStockCompletedEventHandler GetCustomerGroupStockCompleted;
        
        public event GetUsableStockQuantityCompletedEventHandler GetUsableStockQuantityCompleted;
        
        public event JiZhangShopAcceptCompletedEventHandler JiZhangShopAcceptCompleted;
        
        public event JiZhangShopDeliveryCompletedEventHandler JiZhangShopDeliveryCompleted;
        
        public event JiZhangShopReturnCompletedEventHandler JiZhangShopReturnCompleted;
        
        public event JiZhangShopStocktakeCompletedEventHandler JiZhangShopStocktakeCompleted;
        
        public event JiZhangShopBalanceCompletedEventHandler JiZhangShopBalanceCompleted;
        
        public event SaveShopInByCartonCompletedEventHandler SaveShopInByCartonCompleted;
        
        public event GetShopTinCartonCompletedEventHandler GetShopTinCartonCompleted;
        
        public event GetCartonDataByDeliveryIDCompletedEventHandler GetCartonDataByDeliveryIDCompleted;
        
        public event GetCartonNoByDeliveryIDCompletedEventHandler GetCartonNoByDeliveryIDCompleted;
        
        public event IsExistsSPromoContentByCustomerCompletedEventHandler IsExistsSPromoContentByCustomerCompleted;
        
        public event IsExistsGoodsDataSetByTimestampCompletedEventHandler IsExistsGoodsDataSetByTimestampCompleted;
        
        public event IsExistsBarcodeDataSetByTimestampCompletedEventHandler IsExistsBarcodeDataSetByTimestampCompleted;
        
        public event GetCheckIDByManualIDCompletedEventHandler GetCheckIDByManualIDCompleted;
        
        public event GetCStockCompletedEventHandler GetCStockCompleted;
        
        public event GetCartonIDByDeliveryIDCompletedEventHandler GetCartonIDByDeliveryIDCompleted;
        
        public event IsExistsRightCustCompletedEventHandler IsExistsRightCustCompleted;
        
        public event IsExistsSalesManCompletedEventHandler IsExistsSalesManCompleted;
        
        public event GetQueryShopSalesDataCompletedEventHandler GetQueryShopSalesDataCompleted;
        
        public event GetQueryShopSalesDataExCompletedEventHandler GetQueryShopSalesDataExCompleted;
        
        public event GetBrandConsumeToVipCompletedEventHandler GetBrandConsumeToVipCompleted;
        
        public event TrSaveShopOrdersCompletedEventHandler TrSaveShopOrdersCompleted;
        
        public event IsExistsVipByEncryptVIPCompletedEventHandler IsExistsVipByEncryptVIPCompleted;
        
        public event GetShopSalesListForExchangeExCompletedEventHandler GetShopSalesListForExchangeExCompleted;
        
        public event GetShopSalesListForExchangeEx2CompletedEventHandler GetShopSalesListForExchangeEx2Completed;
        
        public event GetCheckWrapCheckCounteractIntegralCompletedEventHandler GetCheckWrapCheckCounteractIntegralCompleted;
        
        public event GetPromotionDetailListBytesCompletedEventHandler GetPromotionDetailListBytesCompleted;
        
        public event GetVipInfoExCompletedEventHandler GetVipInfoExCompleted;
        
        public event GetShopDeliveryListByCustomerGroupForShopAcceptCompletedEventHandler GetShopDeliveryListByCustomerGroupForShopAcceptCompleted;
        
        public event GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryCompletedEventHandler GetShopDeliveryNoticeListByCustomerGroupForShopDeliveryCompleted;
        
        public event GetShopSalesListForExchangeEx3CompletedEventHandler GetShopSalesListForExchangeEx3Completed;
        
        public event CustomerVipExSaveCompletedEventHandler CustomerVipExSaveCompleted;
        
        public event CustomerVipExSelectSimpleByIDCompletedEventHandler CustomerVipExSelectSimpleByIDCompleted;
        
        public event CustomerVipExSelectByIDCompletedEventHandler CustomerVipExSelectByIDCompleted;
        
        public event CustomerVipExDeleteByIDCompletedEventHandler CustomerVipExDeleteByIDCompleted;
        
        public event CustomerVipExExchangeVipCompletedEventHandler CustomerVipExExchangeVipCompleted;
        
        public event CustomerVipExSelectSalesDataByIDCompletedEventHandler CustomerVipExSelectSalesDataByIDCompleted;
        
        public event CustomerVipExSelectSalesIntegralDataByIDCompletedEventHandler CustomerVipExSelectSalesIntegralDataByIDCompleted;
        
        public event GetPayByIntegralDataCompletedEventHandler GetPayByIntegralDataCompleted;
        
        public event CustomerVipExPostCompletedEventHandler CustomerVipExPostCompleted;
        
        public event CustomerVipExSelectVipCognitionRecordCompletedEventHandler CustomerVipExSelectVipCognitionRecordCompleted;
        
        public event CustomerVipExSelectVipByCapacityCompletedEventHandler CustomerVipExSelectVipByCapacityCompleted;
        
        public event CustomerVipExGetCustomerVIPCapacityCompletedEventHandler CustomerVipExGetCustomerVIPCapacityCompleted;
        
        public event CustomerVipExFindCompletedEventHandler CustomerVipExFindCompleted;
        
        public event CustomerVipExBackCompletedEventHandler CustomerVipExBackCompleted;
        
        public event CustomerVipExGetBackWarningListCompletedEventHandler CustomerVipExGetBackWarningListCompleted;
        
        public event CustomerVipExGetVipPhotoFileListURLCompletedEventHandler CustomerVipExGetVipPhotoFileListURLCompleted;
        
        public event CustomerVipExSaveVipPhotoCompletedEventHandler CustomerVipExSaveVipPhotoCompleted;
        
        public event DressingSaveCompletedEventHandler DressingSaveCompleted;
        
        public event DressingFindCompletedEventHandler DressingFindCompleted;
        
        public event DressingSelectByIDCompletedEventHandler DressingSelectByIDCompleted;
        
        public event DressingDeleteByIDCompletedEventHandler DressingDeleteByIDCompleted;
        
        public event DressingPostCompletedEventHandler DressingPostCompleted;
        
        public event DressingGetPrintDataByIDCompletedEventHandler DressingGetPrintDataByIDCompleted;
        
        public event EmulantSaveCompletedEventHandler EmulantSaveCompleted;
        
        public event EmulantFindCompletedEventHandler EmulantFindCompleted;
        
        public event EmulantSelectByIDCompletedEventHandler EmulantSelectByIDCompleted;
        
        public event EmulantDeleteByIDCompletedEventHandler EmulantDeleteByIDCompleted;
        
        public event MarketPlaceExplainSaveCompletedEventHandler MarketPlaceExplainSaveCompleted;
        
        public event MarketPlaceExplainFindCompletedEventHandler MarketPlaceExplainFindCompleted;
        
        public event MarketPlaceExplainSelectByIDCompletedEventHandler MarketPlaceExplainSelectByIDCompleted;
        
        public event MarketPlaceExplainDeleteByIDCompletedEventHandler MarketPlaceExplainDeleteByIDCompleted;
        
        public event MarketPlaceOrderSaveCompletedEventHandler MarketPlaceOrderSaveCompleted;
        
        public event MarketPlaceOrderFindCompletedEventHandler MarketPlaceOrderFindCompleted;
        
        public event MarketPlaceOrderSelectByIDCompletedEventHandler MarketPlaceOrderSelectByIDCompleted;
        
        public event GetCustomerDataSetByTimestampCompletedEventHandler GetCustomerDataSetByTimestampCompleted;
        
        public event GetBuisnessManDataSetByTimestampCompletedEventHandler GetBuisnessManDataSetByTimestampCompleted;
        
        public event GetDictSizeDataSetByTimestampCompletedEventHandler GetDictSizeDataSetByTimestampCompleted;
        
        public event GetDictWeatherDataSetByTimestampCompletedEventHandler GetDictWeatherDataSetByTimestampCompleted;
        
        public event GetOptionsDataSetByTimestampCompletedEventHandler GetOptionsDataSetByTimestampCompleted;
        
        public event GetRetailPaymentDataSetByTimestampCompletedEventHandler GetRetailPaymentDataSetByTimestampCompleted;
        
        public event GetCheckLogDataSetByTimestampCompletedEventHandler GetCheckLogDataSetByTimestampCompleted;
        
        public event GetDictColorDataSetByTimestampCompletedEventHandler GetDictColorDataSetByTimestampCompleted;
        
        public event GetRightDataSetByCustomerIDCompletedEventHandler GetRightDataSetByCustomerIDCompleted;
        
        public event GetRightDataSetByUserNoCompletedEventHandler GetRightDataSetByUserNoCompleted;
        
        public event IsExistsShopSalesByManualIdCompletedEventHandler IsExistsShopSalesByManualIdCompleted;
        
        public event IsExistsShopSalesByManualId2CompletedEventHandler IsExistsShopSalesByManualId2Completed;
        
        public event IsExistsShopSalesByManualIdExCompletedEventHandler IsExistsShopSalesByManualIdExCompleted;
        
        public event IsExistsShopSalesByManualId2ExCompletedEventHandler IsExistsShopSalesByManualId2ExCompleted;
        
        public event GetCheckGoodsRecCountCompletedEventHandler GetCheckGoodsRecCountCompleted;
        
        public event GetCheckDetailRecCountCompletedEventHandler GetCheckDetailRecCountCompleted;
        
        public event GetNotExistsUserNoCompletedEventHandler GetNotExistsUserNoCompleted;
        
        public event GetPromotionListCompletedEventHandler GetPromotionListCompleted;
        
        public event GetPromotionListByCustomerIDCompletedEventHandler GetPromotionListByCustomerIDCompleted;
        
        public event GetPromotionDetailListCompletedEventHandler GetPromotionDetailListCompleted;
        
        public event GetVipConsumeCompletedEventHandler GetVipConsumeCompleted;
        
        public event GetCheckIntegralAmountCompletedEventHandler GetCheckIntegralAmountCompleted;
        
        public event GetCheckIntegralAmountByManualIDCompletedEventHandler GetCheckIntegralAmountByManualIDCompleted;
        
        public event GetVipInfoCompletedEventHandler GetVipInfoCompleted;
        
        public event GetVipInfoByUserNoCompletedEventHandler GetVipInfoByUserNoCompleted;
        
        public event GetVipInfoByCustomerIdCompletedEventHandler GetVipInfoByCustomerIdCompleted;
        
        public event GetSPromoTokenCoilAmountCompletedEventHandler GetSPromoTokenCoilAmountCompleted;
        
        public event GetReturnTokenCoilAmountCompletedEventHandler GetReturnTokenCoilAmountCompleted;
        
        public event UpdateReturnCheckIDCompletedEventHandler UpdateReturnCheckIDCompleted;
        
        public event ScBackstoreSaveCompletedEventHandler ScBackstoreSaveCompleted;
        
        public event ScBackstoreFindCompletedEventHandler ScBackstoreFindCompleted;
        
        public event ScBackstoreSelectByIDCompletedEventHandler ScBackstoreSelectByIDCompleted;
        
        public event ScBackstoreDeleteByIDCompletedEventHandler ScBackstoreDeleteByIDCompleted;
        
        public event ScBackstorePostCompletedEventHandler ScBackstorePostCompleted;
        
        public event ScBackstoreGetPrintDataByIDCompletedEventHandler ScBackstoreGetPrintDataByIDCompleted;
        
        public event GetUsableStockByCustomerRepOfficeIDCompletedEventHandler GetUsableStockByCustomerRepOfficeIDCompleted;
        
        public event GetCustomerUsableStockQuantityByCustomerIDCompletedEventHandler GetCustomerUsableStockQuantityByCustomerIDCompleted;
        
        public event GetWarehouseUsableStockQuantityByWarehouseNoCompletedEventHandler GetWarehouseUsableStockQuantityByWarehouseNoCompleted;
        
        public event TrSaveShopSalesCompletedEventHandler TrSaveShopSalesCompleted;
        
        public event GetStoreToRepairSummaryDataCompletedEventHandler GetStoreToRepairSummaryDataCompleted;
        
        public event GetStoreToRepairDetailDataCompletedEventHandler GetStoreToRepairDetailDataCompleted;
        
        public event SaveBuOrderCompletedEventHandler SaveBuOrderCompleted;
        
        public event GetCheckDetailDataCompletedEventHandler GetCheckDetailDataCompleted;
        
        public event CheckWorkSaveOnDutyCompletedEventHandler CheckWorkSaveOnDutyCompleted;
        
        public event CheckWorkSaveOffDutyCompletedEventHandler CheckWorkSaveOffDutyCompleted;
        
        public event CheckWorkIsOnDutyCompletedEventHandler CheckWorkIsOnDutyCompleted;
        
        public event CheckWorkIsOffDutyCompletedEventHandler CheckWorkIsOffDutyCompleted;
        
        public event CheckWorkGetCheckWorkDataCompletedEventHandler CheckWorkGetCheckWorkDataCompleted;
        
        public event CheckWorkGetCheckWorkDataForEmployeeCompletedEventHandler CheckWorkGetCheckWorkDataForEmployeeCompleted;
        
        public event IsExistsVipByMobileTelCompletedEventHandler IsExistsVipByMobileTelCompleted;
        
        public event IsExistsVipByMobileTel2CompletedEventHandler IsExistsVipByMobileTel2Completed;
        
        public event IsExistsVipByTelCompletedEventHandler IsExistsVipByTelCompleted;
        
        public event IsExistsVipByVipAndTelCompletedEventHandler IsExistsVipByVipAndTelCompleted;
        
        public event IsCanceledVipByIdCompletedEventHandler IsCanceledVipByIdCompleted;
        
        public event IsExistsVipByPasswordCompletedEventHandler IsExistsVipByPasswordCompleted;
        
        public event ChangeVipPasswordCompletedEventHandler ChangeVipPasswordCompleted;
        
        public event ExchangeVipCompletedEventHandler ExchangeVipCompleted;
        
        public event VerifyVipCompletedEventHandler VerifyVipCompleted;
        
        public event ReCallBarSaveCompletedEventHandler ReCallBarSaveCompleted;
        
        public event ReCallBarFindCompletedEventHandler ReCallBarFindCompleted;
        
        public event ReCallBarSelectByVipCompletedEventHandler ReCallBarSelectByVipCompleted;
        
        public event ReCallBarDeleteByVipCompletedEventHandler ReCallBarDeleteByVipCompleted;
        
        public event ReCallBarDeleteByCallIDCompletedEventHandler ReCallBarDeleteByCallIDCompleted;
        
        public event GetCustomerAddressListCompletedEventHandler GetCustomerAddressListCompleted;
        
        public event GetShopReturnNoticeForSizeHorizontalCompletedEventHandler GetShopReturnNoticeForSizeHorizontalCompleted;
        
        public event SPromoApplySaveCompletedEventHandler SPromoApplySaveCompleted;
        
        public event SPromoApplyFindCompletedEventHandler SPromoApplyFindCompleted;
        
        public event SPromoApplySelectByIDCompletedEventHandler SPromoApplySelectByIDCompleted;
        
        public event SPromoApplyDeleteByIDCompletedEventHandler SPromoApplyDeleteByIDCompleted;
        
        public event GetIntegralAmountCompletedEventHandler GetIntegralAmountCompleted;
        
        public event GetVipAmountByVipCompletedEventHandler GetVipAmountByVipCompleted;
        
        public event GetVipIntegralByVipCompletedEventHandler GetVipIntegralByVipCompleted;
        
        public event GetVipIntegralByCheckCompletedEventHandler GetVipIntegralByCheckCompleted;
        
        public event GetShopSalesDetailCompletedEventHandler GetShopSalesDetailCompleted;
        
        public event GetShopSalesListForExchangeCompletedEventHandler GetShopSalesListForExchangeCompleted;
        
        public event GetShopSalesListForExchange2CompletedEventHandler GetShopSalesListForExchange2Completed;
        
        public event IsBirthdayByVipCompletedEventHandler IsBirthdayByVipCompleted;
        
        public event GetPackQuantityCompletedEventHandler GetPackQuantityCompleted;
        
        public event IsPrintPosSmallBillCompletedEventHandler IsPrintPosSmallBillCompleted;
        
        public event GetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventHandler GetWarehouseBarcodeStockByUser2HasCustomerPriceCompleted;
        
        public event GetWarehouseStockByUser3HasCustomerPriceCompletedEventHandler GetWarehouseStockByUser3HasCustomerPriceCompleted;
        
        public event GetArrivalListForShopTin3CompletedEventHandler GetArrivalListForShopTin3Completed;
        
        public event GetPurchaseListForShopTin3CompletedEventHandler GetPurchaseListForShopTin3Completed;
        
        public event GetPurchaseListForDealeReturn2CompletedEventHandler GetPurchaseListForDealeReturn2Completed;
        
        public event GetPuReNoticeListForDealeReturn2CompletedEventHandler GetPuReNoticeListForDealeReturn2Completed;
        
        public event PostedShopDeliveryNoticeCompletedEventHandler PostedShopDeliveryNoticeCompleted;
        
        public event SaveShopReturnCompletedEventHandler SaveShopReturnCompleted;
        
        public event GetShopReturnListForWarehouseAcceptCompletedEventHandler GetShopReturnListForWarehouseAcceptCompleted;
        
        public event GetShopReturnListForWarehouseAccept2CompletedEventHandler GetShopReturnListForWarehouseAccept2Completed;
        
        public event GetShopReturnListCompletedEventHandler GetShopReturnListCompleted;
        
        public event GetShopReturnContainsDetailCompletedEventHandler GetShopReturnContainsDetailCompleted;
        
        public event PostedShopReturnCompletedEventHandler PostedShopReturnCompleted;
        
        public event SaveShopBalanceCompletedEventHandler SaveShopBalanceCompleted;
        
        public event GetShopBalanceListCompletedEventHandler GetShopBalanceListCompleted;
        
        public event GetShopBalanceContainsDetailCompletedEventHandler GetShopBalanceContainsDetailCompleted;
        
        public event PostedShopBalanceCompletedEventHandler PostedShopBalanceCompleted;
        
        public event SaveShopStocktake2CompletedEventHandler SaveShopStocktake2Completed;
        
        public event SaveShopStocktakeCompletedEventHandler SaveShopStocktakeCompleted;
        
        public event GetShopStocktakeListCompletedEventHandler GetShopStocktakeListCompleted;
        
        public event GetShopStocktakeContainsDetailCompletedEventHandler GetShopStocktakeContainsDetailCompleted;
        
        public event PostedShopStocktakeCompletedEventHandler PostedShopStocktakeCompleted;
        
        public event IsShopPdTimesExistsCompletedEventHandler IsShopPdTimesExistsCompleted;
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        public event SaveWarehouseCompletedEventHandler SaveWarehouseCompleted;
        
        public event GetWarehouseListByFilterCompletedEventHandler GetWarehouseListByFilterCompleted;
        
        public event GetBarcodeDataSetCompletedEventHandler GetBarcodeDataSetCompleted;
        
        public event SaveBarcodeCompletedEventHandler SaveBarcodeCompleted;
        
        public event GetMaxBarcodeCompletedEventHandler GetMaxBarcodeCompleted;
        
        public event ExistsBarcodeCompletedEventHandler ExistsBarcodeCompleted;
        
        public event GetShopAcceptForMergSizeQuantityCompletedEventHandler GetShopAcceptForMergSizeQuantityCompleted;
        
        public event GetShopAcceptForSizeHorizontalCompletedEventHandler GetShopAcceptForSizeHorizontalCompleted;
        
        public event GetShopAcceptForSizeVerticalCompletedEventHandler GetShopAcceptForSizeVerticalCompleted;
        
        public event GetShopReturnForMergSizeQuantityCompletedEventHandler GetShopReturnForMergSizeQuantityCompleted;
        
        public event GetShopReturnForSizeHorizontalCompletedEventHandler GetShopReturnForSizeHorizontalCompleted;
        
        public event GetShopReturnForSizeVerticalCompletedEventHandler GetShopReturnForSizeVerticalCompleted;
        
        public event GetShopDeliveryForMergSizeQuantityCompletedEventHandler GetShopDeliveryForMergSizeQuantityCompleted;
        
        public event GetShopDeliveryForSizeHorizontalCompletedEventHandler GetShopDeliveryForSizeHorizontalCompleted;
        
        public event GetShopDeliveryForSizeVerticalCompletedEventHandler GetShopDeliveryForSizeVerticalCompleted;
        
        public event GetShopStocktakeForMergSizeQuantityCompletedEventHandler GetShopStocktakeForMergSizeQuantityCompleted;
        
        public event GetShopStocktakeForSizeHorizontalCompletedEventHandler GetShopStocktakeForSizeHorizontalCompleted;
        
        public event GetShopStocktakeForSizeVerticalCompletedEventHandler GetShopStocktakeForSizeVerticalCompleted;
        
        public event GetShopOrdersForMergSizeQuantityCompletedEventHandler GetShopOrdersForMergSizeQuantityCompleted;
        
        public event GetShopOrdersForSizeHorizontalCompletedEventHandler GetShopOrdersForSizeHorizontalCompleted;
        
        public event GetShopOrdersForSizeVerticalCompletedEventHandler GetShopOrdersForSizeVerticalCompleted;
        
        public event GetShopSalesForSizeVerticalCompletedEventHandler GetShopSalesForSizeVerticalCompleted;
        
        public event GetShopSalesForSizeVertical2CompletedEventHandler GetShopSalesForSizeVertical2Completed;
        
        public event GetShopBalanceForSizeHorizontalCompletedEventHandler GetShopBalanceForSizeHorizontalCompleted;
        
        public event GetPosPaymentCompletedEventHandler GetPosPaymentCompleted;
        
        public event GetPosPaymentExCompletedEventHandler GetPosPaymentExCompleted;
        
        public event GetShopDailyDataCompletedEventHandler GetShopDailyDataCompleted;
        
        public event GetShopDailyDataExCompletedEventHandler GetShopDailyDataExCompleted;
        
        public event GetShopClassDataCompletedEventHandler GetShopClassDataCompleted;
        
        public event GetUserDiscountCompletedEventHandler GetUserDiscountCompleted;
        
        public event GetVipDiscountCompletedEventHandler GetVipDiscountCompleted;
        
        public event GetVipDiscount2CompletedEventHandler GetVipDiscount2Completed;
        
        public event GetVipAmountCompletedEventHandler GetVipAmountCompleted;
        
        public event GetIntegralByVipIntegralSetCompletedEventHandler GetIntegralByVipIntegralSetCompleted;
        
        public event GetVipIntegralCompletedEventHandler GetVipIntegralCompleted;
        
        public event IsExistPGetVipAmountCompletedEventHandler IsExistPGetVipAmountCompleted;
        
        public event IsExistTCheckVipAmountCompletedEventHandler IsExistTCheckVipAmountCompleted;
        
        public event GetRightDataSetByTimestampCompletedEventHandler GetRightDataSetByTimestampCompleted;
        
        public event GetGoodsDataSetByTimestampCompletedEventHandler GetGoodsDataSetByTimestampCompleted;
        
        public event GetGoodsDataSetByBrandTimestampCompletedEventHandler GetGoodsDataSetByBrandTimestampCompleted;
        
        public event GetBarcodeDataSetByBrandTimestampCompletedEventHandler GetBarcodeDataSetByBrandTimestampCompleted;
        
        public event GetBarcodeDataSetByTimestampCompletedEventHandler GetBarcodeDataSetByTimestampCompleted;
        
        public event ChargesExSaveCompletedEventHandler ChargesExSaveCompleted;
        
        public event ChargesExFindCompletedEventHandler ChargesExFindCompleted;
        
        public event ChargesExSelectByIDCompletedEventHandler ChargesExSelectByIDCompleted;
        
        public event ChargesExDeleteByIDCompletedEventHandler ChargesExDeleteByIDCompleted;
        
        public event ChargesExPostCompletedEventHandler ChargesExPostCompleted;
        
        public event ShopSalesSaveCompletedEventHandler ShopSalesSaveCompleted;
        
        public event ShopSalesFindCompletedEventHandler ShopSalesFindCompleted;
        
        public event ShopSalesSelectByIDCompletedEventHandler ShopSalesSelectByIDCompleted;
        
        public event ShopSalesDeleteByIDCompletedEventHandler ShopSalesDeleteByIDCompleted;
        
        public event CheckOrderSelectForCheckCompletedEventHandler CheckOrderSelectForCheckCompleted;
        
        public event CheckOrderSelectByIDCompletedEventHandler CheckOrderSelectByIDCompleted;
        
        public event CheckOrderDeleteCompletedEventHandler CheckOrderDeleteCompleted;
        
        public event CheckOrderSaveCompletedEventHandler CheckOrderSaveCompleted;
        
        public event CheckOrderSaveForZensaToCompletedEventHandler CheckOrderSaveForZensaToCompleted;
        
        public event GetCheckOrderForSizeVerticalCompletedEventHandler GetCheckOrderForSizeVerticalCompleted;
        
        public event GetShopSalesIdListCompletedEventHandler GetShopSalesIdListCompleted;
        
        public event SaveShopSalesCompletedEventHandler SaveShopSalesCompleted;
        
        public event SaveShopSalesExCompletedEventHandler SaveShopSalesExCompleted;
        
        public event SaveShopSalesBatchCompletedEventHandler SaveShopSalesBatchCompleted;
        
        public event IsPostedShopSalesCompletedEventHandler IsPostedShopSalesCompleted;
        
        public event IsExistsShopSalesCompletedEventHandler IsExistsShopSalesCompleted;
        
        public event IsExistsShopSalesExCompletedEventHandler IsExistsShopSalesExCompleted;
        
        public event GetPosCompleteRateCompletedEventHandler GetPosCompleteRateCompleted;
        
        public event GetQueryShopSalesListCompletedEventHandler GetQueryShopSalesListCompleted;
        
        public event GetQueryShopSalesList2CompletedEventHandler GetQueryShopSalesList2Completed;
        
        public event GetQueryShopSalesList2ExCompletedEventHandler GetQueryShopSalesList2ExCompleted;
        
        public event PostedShopSalesCompletedEventHandler PostedShopSalesCompleted;
        
        public event GetShopSalesListForRePrintCompletedEventHandler GetShopSalesListForRePrintCompleted;
        
        public event GetShopAcceptContainsDetailCompletedEventHandler GetShopAcceptContainsDetailCompleted;
        
        public event GetShopAcceptCompletedEventHandler GetShopAcceptCompleted;
        
        public event GetShopAcceptDetail2CompletedEventHandler GetShopAcceptDetail2Completed;
        
        public event GetShopAcceptDetail2AllCompletedEventHandler GetShopAcceptDetail2AllCompleted;
        
        public event GetShopAcceptDetail3CompletedEventHandler GetShopAcceptDetail3Completed;
        
        public event GetShopAcceptListCompletedEventHandler GetShopAcceptListCompleted;
        
        public event SaveShopAcceptCompletedEventHandler SaveShopAcceptCompleted;
        
        public event PostedShopAcceptCompletedEventHandler PostedShopAcceptCompleted;
        
        public event GetDeliveryListForWarehouseAcceptCompletedEventHandler GetDeliveryListForWarehouseAcceptCompleted;
        
        public event GetDeliveryListForWarehouseAccept2CompletedEventHandler GetDeliveryListForWarehouseAccept2Completed;
        
        public event GetDeliveryListForShopAcceptCompletedEventHandler GetDeliveryListForShopAcceptCompleted;
        
        public event GetDeliveryListForShopAccept2CompletedEventHandler GetDeliveryListForShopAccept2Completed;
        
        public event GetDeliveryListCompletedEventHandler GetDeliveryListCompleted;
        
        public event GetDeliveryCompletedEventHandler GetDeliveryCompleted;
        
        public event GetDeliveryContainsDetailCompletedEventHandler GetDeliveryContainsDetailCompleted;
        
        public event DeliveryGetReceiptUnitCompletedEventHandler DeliveryGetReceiptUnitCompleted;
        
        public event GetWarehouseStockByGoodsCompletedEventHandler GetWarehouseStockByGoodsCompleted;
        
        public event GetCustomerStockByGoodsCompletedEventHandler GetCustomerStockByGoodsCompleted;
        
        public event GetCustomerStockByGoodsExCompletedEventHandler GetCustomerStockByGoodsExCompleted;
        
        public event GetWarehouseStockByUser2CompletedEventHandler GetWarehouseStockByUser2Completed;
        
        public event GetWarehouseStockByUser3CompletedEventHandler GetWarehouseStockByUser3Completed;
        
        public event GetWarehouseStockByUserCompletedEventHandler GetWarehouseStockByUserCompleted;
        
        public event GetCustomerGroupStockByCustomer2CompletedEventHandler GetCustomerGroupStockByCustomer2Completed;
        
        public event GetCustomerGroupStockByCustomer2ExCompletedEventHandler GetCustomerGroupStockByCustomer2ExCompleted;
        
        public event GetCustomerStockByCustomer2CompletedEventHandler GetCustomerStockByCustomer2Completed;
        
        public event GetCustomerStockByCustomer2ExCompletedEventHandler GetCustomerStockByCustomer2ExCompleted;
        
        public event GetCustomerStockByUser2CompletedEventHandler GetCustomerStockByUser2Completed;
        
        public event GetCustomerStockByUser2ExCompletedEventHandler GetCustomerStockByUser2ExCompleted;
        
        public event GetCustomerStockByUserCompletedEventHandler GetCustomerStockByUserCompleted;
        
        public event GetCustomerBarcodeStockByUserCompletedEventHandler GetCustomerBarcodeStockByUserCompleted;
        
        public event GetCustomerBarcodeStockByUserExCompletedEventHandler GetCustomerBarcodeStockByUserExCompleted;
        
        public event GetCustomerGoodsStockByGroupCompletedEventHandler GetCustomerGoodsStockByGroupCompleted;
        
        public event GetCustomerGroupStockByCustomerCompletedEventHandler GetCustomerGroupStockByCustomerCompleted;
        
        public event GetWarehouseBarcodeStockByUserCompletedEventHandler GetWarehouseBarcodeStockByUserCompleted;
        
        public event GetWarehouseBarcodeStockByUser2CompletedEventHandler GetWarehouseBarcodeStockByUser2Completed;
        
        public event GetCustomerBarcodeStockByGroupCompletedEventHandler GetCustomerBarcodeStockByGroupCompleted;
        
        public event GetCustomerGroupBarcodeStockByCustomerCompletedEventHandler GetCustomerGroupBarcodeStockByCustomerCompleted;
        
        public event GetCustomerGroupBarcodeStockByCustomerExCompletedEventHandler GetCustomerGroupBarcodeStockByCustomerExCompleted;
        
        public event GetCustomerBarcodeStockByCustomerCompletedEventHandler GetCustomerBarcodeStockByCustomerCompleted;
        
        public event GetCustomerBarcodeStockByCustomerExCompletedEventHandler GetCustomerBarcodeStockByCustomerExCompleted;
        
        public event GetNegativeStkByCustomerCompletedEventHandler GetNegativeStkByCustomerCompleted;
        
        public event WriteCustomerNegativeStkCompletedEventHandler WriteCustomerNegativeStkCompleted;
        
        public event DeleteHStockByCustomerCompletedEventHandler DeleteHStockByCustomerCompleted;
        
        public event UpdateStockByCustomerCompletedEventHandler UpdateStockByCustomerCompleted;
        
        public event SaveHStockByCustomerCompletedEventHandler SaveHStockByCustomerCompleted;
        
        public event GetCustomerHStockMaxDateCompletedEventHandler GetCustomerHStockMaxDateCompleted;
        
        public event GetWarehouseHStockMaxDateCompletedEventHandler GetWarehouseHStockMaxDateCompleted;
        
        public event SaveShopDeliveryCompletedEventHandler SaveShopDeliveryCompleted;
        
        public event GetShopDeliveryListForShopAcceptCompletedEventHandler GetShopDeliveryListForShopAcceptCompleted;
        
        public event GetShopDeliveryListCompletedEventHandler GetShopDeliveryListCompleted;
        
        public event GetShopDeliveryContainsDetailCompletedEventHandler GetShopDeliveryContainsDetailCompleted;
        
        public event PostedShopDeliveryCompletedEventHandler PostedShopDeliveryCompleted;
        
        public event SaveShopDeliveryNoticeCompletedEventHandler SaveShopDeliveryNoticeCompleted;
        
        public event GetShopDeliveryNoticeListForShopDeliveryCompletedEventHandler GetShopDeliveryNoticeListForShopDeliveryCompleted;
        
        public event GetShopDeliveryNoticeListCompletedEventHandler GetShopDeliveryNoticeListCompleted;
        
        public event GetShopDeliveryNoticeContainsDetailCompletedEventHandler GetShopDeliveryNoticeContainsDetailCompleted;
        
        public event CallMeCompletedEventHandler CallMeCompleted;

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
