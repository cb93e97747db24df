#pragma warning disable 1591

namespace Torvoza.Pos.Agent.PosService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentPosSoap", Namespace="http://tempuri.org/")]
    public partial class RegentPos : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private CredentialSoapHeader credentialSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback SPromoExGetGoodsRetailPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExGetSPromoExList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback IsSPromoNeedSelectGoodsByBytesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPromotionDetailListBytesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecPromoByBytesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExCustomerSPromoExListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExExistsNewDataForOfflineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSPromoExOverlapListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExGetCheckCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExGetCheckCountExOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExCheckCustomerRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCustomerRightByFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExGetCheckQuantityOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilPostExOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilDeposeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetValidTokenCoil2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetValidTokenCoilTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetValidTokenCoilList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetValidTokenCoilListTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilGetValidTokenCoilTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilImportAllTokenCoilOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilImportNewTokenCoilOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilBatchModifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback TokenCoilBatchVoidOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningExistsWarningDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetWarningCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetWarningDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetUnreceiptedShoptoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetUnreceiptedDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetUnfinishedRenoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetUnfinishedShopApplyoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetAlertOutInDiffQuantityOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetBackWarningListOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetUnaffectedPriceAdjustOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetUnaffectedPromoOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetExceptionStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetWareNotShouReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetWareNotShouReturnCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetWareNotLoadInOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetWareNotLoadInCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetWareNotLoadOutForRenoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetWareNotLoadOutForRenoticeCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetWareNotReceiveForArrivalOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetWareNotReceiveForArrivalCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetShopNotLoadOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetShopNotLoadOutExOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetUnfinishedShopApplyoutForTInShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetUnfinishedCustomerArrivalOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetUnfinishedCustomerPuRenoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetBusinessWareningOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetSaleInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetFundingInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetBillListOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetKS2_RetailOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetGetKS2_DeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningExistCustomerExceptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetUnfinishedCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetShopNotReceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarningGetShopNotPuReNoticeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopApplyOutSelectForShopToutExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopApplyOutSelectForShopToutEx2OperationCompleted;
        
        private System.Threading.SendOrPostCallback TrSaveShopApplyOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopApplyOutSelectGoodsForShopToutOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopApplyOutSelectDetailForShopToutOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopApplyOutFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopApplyOutFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopArrivalFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopArrivalFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopDealeReturnPostExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopDealeReturnSelectGoodsLabelDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopDealeReturnFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopDealeReturnFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopLoadInGetPrintSizeVerticalDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopLoadInJiZhangOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopLoadInShopTOutExistGoodsColorLongSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopLoadInShopTOutExistGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopLoadInSelectGoodsLabelDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopLoadInFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopLoadInFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPuReNoticeSelectDetailForDealeReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPuRenoticeFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPuRenoticeFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopReceiveGetPrintSizeVerticalDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopReceiveDeliveryIDIsBeQuotedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopReceiveJiZhangOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopReceiveDeliveryExistGoodsColorLongSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopReceiveDeliveryExistGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopReceiveSelectGoodsLabelDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopReceiveFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopReceiveFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopsSelectAllByRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinSelectAllByRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinGetPrintSizeVerticalDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinDeliveryIDIsBeQuotedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinJiZhangOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinBySupplyExportBarcodeDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinBySupplySelectGoodsLabelDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinBySupplyFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopTinBySupplyFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopToutPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopToutGetPrintSizeVerticalDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopToutSelectForShopTinOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopToutSelectForShopTinExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopToutJiZhangOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopToutSelectShopToutGoodsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopToutGetShopToutAndShopApplyOutDifferenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopToutShopApplyOutExistGoodsColorLongSizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopToutShopApplyOutExistGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopToutSelectGoodsLabelDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopToutFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopToutFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoApplyFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoApplySelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoApplyDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoApplySaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoApplyAllowPostFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoApplyPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExGetSPromoExTypeNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExGetSPromoExTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExIsAllCustInRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExExecOperationCompleted;
        
        private System.Threading.SendOrPostCallback SPromoExGetPropOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderSelectDetailForSortingOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderSelectGoodsForDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderSelectDetailForDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderCopyBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderCopyBill2OperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderCopyBill3OperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderVerifyForSortingOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopOrdersGetHistoryOrdersDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderSaveByBuOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderSelectOweDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdersCheckExistGoodsOfOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBuOrderExOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderAjustOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdersFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrdersFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback PosDayBalanceGetMaxBalanceDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PosDayBalanceQueryDayBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback WritePosBalanceDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsPosBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeGetRenoticeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeSelectForDealereturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeSelectForDealereturnExOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeSelectForDealereturnEx2OperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeSelectForPureceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeSelectGoodsForDealereturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeSelectDetailForDealereturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeGetRenoticeOweGoodsDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeGetRenoticeOweDetailDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeGetPuReturnAndRenoticeDifferenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeGetPuReturnAndRenoticeDifferenceExOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeGetWareOutDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRenoticeForPureceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeDirectionFindPriceTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeDirectionFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback RenoticeDirectionSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerRetailPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetDeliveryQuantityForExchangeCycOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetDeliveryQuantityForExchangeCycExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetDeliveryQuantityForOffSeasonOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetDeliveryQuantityForOffSeasonExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlCheckDeliveryQuantityForOffSeasonOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlCheckDeliveryQuantityForOffSeasonExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetDeliveryAmountForExChangeCycOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetDeliveryAmountForExChangeCycExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetDeliveryAmountForOffSeasonAndSingleSeasonExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlCheckDeliveryAmountForOffSeasonAndSingleSeasonOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetDeliveryAmountForOffSeasonAndMultipleSeasonExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetQuantityDetailOfReturnGoodsControlExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetAmountDetailOfReturnGoodsControlOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetAmountDetailOfReturnGoodsControlExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlCheckExistBuGoodsForDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnGoodsControlGetPuGoodsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesPlanFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesPlanSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesPlanDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesPlanSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesPlanPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesPlanGetSalesPlanTempletListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesPlanTempletFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesPlanSelectSalesPlanTempletOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesPlanDeleteSalesPlanTempletOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesPlanSaveSalesPlanTempletOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstorePostOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreSearchScBackstoreApplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreApplySelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreApplySelectAllByRightOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreApplySelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreApplyDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreApplySaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreApplyFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreApplyPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreApplyGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScBackstoreApplyGetRemainDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopApplyOutSelectForShopToutOperationCompleted;
        
        private System.Threading.SendOrPostCallback DealereturnRenoticeExistGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DealereturnSelectGoodsLabelDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DealereturnFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback DealereturnFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback DealereturnFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDealereturnForPureceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountTicketExSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountTicketExDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountTicketExSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountTicketExFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountTicketExFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountTicketExFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountTicketExPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountTicketExBatchAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountTicketExDeposeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountTicketExGetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscountTicketDiscountInfoExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInShopCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInShopCountExOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveInShopCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveInShopCountExOperationCompleted;
        
        private System.Threading.SendOrPostCallback KPIGetDataOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_CheckSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback KS2_CheckFindOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_CheckSaveOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_CheckGetKS2_RetailOrderOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_CheckGetGetKS2_RetailOrderGoodsOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_CheckGetKS2_CustomerReNoticeOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_CheckSaveForKS2_CustomerReNoticeOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_CheckGetKS2_CustomerReNoticeGoodsOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_DeliverySelectByIDOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_DeliveryFindOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_DeliverySetOperatorStatusOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_DeliveryRetailOrderRestoreOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_DeliveryGetPickingPrintBillByGoodsOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_DeliveryGetPickingPrintBillByOrderOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_DeliveryGetDeliveryPrintDataOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_RefuseOrderFindByRetailOrderIDOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_RefuseOrderFindOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_RefuseOrderSelectByIDOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_RefuseOrderProcessOrderOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_RefuseOrderNotifyPinJunOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_RefuseOrderCheckOxoCanelOperationCompleted;

        private System.Threading.SendOrPostCallback KS2RefuseOrderOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_RefuseOrderRefuseOrderOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_RefuseOrderDeliveryOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_RefuseOrderGetRetailOrderOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_RefuseOrderSaveOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_RefuseOrderSendOrdersToOMSOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_RefuseOrderGetBuisnessManByCustomerIDOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_RefuseOrderExamineSucceedOperationCompleted;

        private System.Threading.SendOrPostCallback KS2_RefuseOrderModifyPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketActivityFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketActivitySelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketActivityDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketActivitySaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceDiscountSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceDiscountSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceDiscountDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceDiscountSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceDiscountFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceDiscountPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceDiscountGetExecListOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketPlaceDiscountExecAdjustDiscountOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinSelectDeliveryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinSelectDeliveryDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinCompleteBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinByBoxFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinByBoxCheckDeliveryAdviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinByBoxSelectBoxListOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinByBoxSelectBoxDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinByBoxSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinByBoxDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinByBoxSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeShopTinByBoxCompleteBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback MonthSaleSelectAllOperationCompleted;

        private System.Threading.SendOrPostCallback MonthSaleSaveOperationCompleted;

        private System.Threading.SendOrPostCallback OrderSelectDetailByIDOperationCompleted;

        private System.Threading.SendOrPostCallback OrderGetPrintDataByIDVerticalOperationCompleted;

        private System.Threading.SendOrPostCallback OrderSelectGoodsForSortingOperationCompleted;

        private System.Threading.SendOrPostCallback OrderSelectGoodsForSortingExOperationCompleted;

        private System.Threading.SendOrPostCallback MathodRoutingSelectByIDOperationCompleted;

        private System.Threading.SendOrPostCallback MathodRoutingDeleteByIDOperationCompleted;

        private System.Threading.SendOrPostCallback MathodRoutingSaveOperationCompleted;

        private System.Threading.SendOrPostCallback MathodRoutingFindOperationCompleted;

        private System.Threading.SendOrPostCallback MathodRoutingPostOperationCompleted;

        private System.Threading.SendOrPostCallback MathodRoutingGetPrintDataByIDOperationCompleted;

        private System.Threading.SendOrPostCallback BuisnessManSelectAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManExistsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesManPerformanceOperationCompleted;

        private System.Threading.SendOrPostCallback GetSalesManByCustomerBusinessManGroupOperationCompleted;

        private System.Threading.SendOrPostCallback GetSalesManListByCustomerBusinessManGroupOperationCompleted;

        private System.Threading.SendOrPostCallback GetSalesManListWithFieldListByCustomerBusinessManGroupOperationCompleted;

        private System.Threading.SendOrPostCallback BuisnessManGetMaxBusinessManIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManBatchBuildUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManCheckBuisnessManListOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManImportDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManFingerprintSelectDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManFingerprintSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManFingerprintSelectByFingerprintOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManFingerprintSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManFingerprintGetBuisnessManIDByFingerprintOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManFingerprintSelectByCustomerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuisnessManFingerprintVerifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSave2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPostedOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSetPaymentStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckGetExpressPrintBillByCheckIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckJiZhangOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSelectGoodsLabelDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckGetSaleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckGetCheckSaleTypeStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallActionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallActionZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderSelectForCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckOrderForSizeVerticalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderGetCheckOrderListForRePrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderGetDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOrderCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckPayByCheckIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckWorkSaveOnDutyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckWorkSaveOffDutyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckWorkIsOnDutyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckWorkIsOffDutyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckWorkGetCheckWorkDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckWorkGetCheckWorkDataForEmployeeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPerformanceGuideGetCustomerPerformanceGuideOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPerformanceGuideGetCustomerPerformanceGuideALLOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPerformanceGuideGetCustomerPerformanceGuideDayOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPerformanceGuideGetCustomerPerformanceGuideBusinessManOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideALLOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideDayOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPerformanceGuideGetCustomerCategoryPerformanceGuideBusinessManOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPerformanceGuideGetCustomerCardPerformanceGuideOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPerformanceGuideGetCustomerCardPerformanceGuideALLOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPerformanceGuideGetCustomerCardPerformanceGuideBusinessManOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPerformanceGuideSaveOperationCompleted;

        private System.Threading.SendOrPostCallback DealereturnDeleteByIDOperationCompleted;

        private System.Threading.SendOrPostCallback DealereturnSaveOperationCompleted;

        private System.Threading.SendOrPostCallback DealereturnPostOperationCompleted;

        private System.Threading.SendOrPostCallback DealereturnGetPrintSizeVerticalDataByIDOperationCompleted;

        private System.Threading.SendOrPostCallback DealereturnReNoticeIDIsBeQuotedOperationCompleted;

        private System.Threading.SendOrPostCallback DealereturnPuReNoticeIDIsBeQuotedOperationCompleted;

        private System.Threading.SendOrPostCallback DealereturnSelectByIDForPureceiptOperationCompleted;

        private System.Threading.SendOrPostCallback DealereturnSelectForPureceiptOperationCompleted;

        private System.Threading.SendOrPostCallback DealereturnJiZhangShopReturnOperationCompleted;

        private System.Threading.SendOrPostCallback DealereturnSelectDealereturnGoodsDetailOperationCompleted;

        private System.Threading.SendOrPostCallback DealereturnGetDealereturnAndRenoticeDifferenceOperationCompleted;

        private System.Threading.SendOrPostCallback DealereturnRenoticeExistGoodsColorLongSizeOperationCompleted;

        private System.Threading.SendOrPostCallback CallMeOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
    }
}

#pragma warning restore 1591
