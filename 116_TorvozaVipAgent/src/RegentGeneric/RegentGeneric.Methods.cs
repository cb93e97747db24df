namespace Torvoza.Vip.Agent.RegentGeneric {
    
    public partial class RegentGeneric {
        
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
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    public partial class RegentGeneric {
        
        private GetGoods2CompletedEventHandler GetGoods2CompletedEvent;
        
        private GetMarketPlaceDiscountCompletedEventHandler GetMarketPlaceDiscountCompletedEvent;
        
        private GetGoodsListByUserCompletedEventHandler GetGoodsListByUserCompletedEvent;
        
        private GetGoodsByUserCompletedEventHandler GetGoodsByUserCompletedEvent;
        
        private GetGoods2ByBarcodeCompletedEventHandler GetGoods2ByBarcodeCompletedEvent;
        
        private GetGoods2ByBarcode2CompletedEventHandler GetGoods2ByBarcode2CompletedEvent;
        
        private GetGoodsBarcodeCompletedEventHandler GetGoodsBarcodeCompletedEvent;
        
        private GetGoodsPlanCostCompletedEventHandler GetGoodsPlanCostCompletedEvent;
        
        private GetGoodsColorListCompletedEventHandler GetGoodsColorListCompletedEvent;
        
        private GetGoodsLongListCompletedEventHandler GetGoodsLongListCompletedEvent;
        
        private GetGoodsSizeListCompletedEventHandler GetGoodsSizeListCompletedEvent;
        
        private SaveGoodsCompletedEventHandler SaveGoodsCompletedEvent;
        
        private GetGoodsListByFilterCompletedEventHandler GetGoodsListByFilterCompletedEvent;
        
        private ExistsHelpRememberCompletedEventHandler ExistsHelpRememberCompletedEvent;
        
        private GetSizeFieldNameCompletedEventHandler GetSizeFieldNameCompletedEvent;
        
        private GetUserCompletedEventHandler GetUserCompletedEvent;
        
        private VerifyUserCompletedEventHandler VerifyUserCompletedEvent;
        
        private ModifyPwdCompletedEventHandler ModifyPwdCompletedEvent;
        
        private CopyUserCompletedEventHandler CopyUserCompletedEvent;
        
        private GetUserListCompletedEventHandler GetUserListCompletedEvent;
        
        private GetUserListExCompletedEventHandler GetUserListExCompletedEvent;
        
        private GetRightAddListCompletedEventHandler GetRightAddListCompletedEvent;
        
        private GetRightAddListEx2CompletedEventHandler GetRightAddListEx2CompletedEvent;
        
        private GetRightAddListExCompletedEventHandler GetRightAddListExCompletedEvent;
        
        private GetRightAddCompletedEventHandler GetRightAddCompletedEvent;
        
        private GetRightAddExCompletedEventHandler GetRightAddExCompletedEvent;
        
        private SaveRightCompletedEventHandler SaveRightCompletedEvent;
        
        private GetCustomerListByUserCompletedEventHandler GetCustomerListByUserCompletedEvent;
        
        private GetCustomerEditListByUserCompletedEventHandler GetCustomerEditListByUserCompletedEvent;
        
        private GetCustomerListByUserForMoveIOCompletedEventHandler GetCustomerListByUserForMoveIOCompletedEvent;
        
        private GetCustomerByUserCompletedEventHandler GetCustomerByUserCompletedEvent;
        
        private GetCustomerCompletedEventHandler GetCustomerCompletedEvent;
        
        private GetCustomerMachineListCompletedEventHandler GetCustomerMachineListCompletedEvent;
        
        private GetCustomerListByFilterCompletedEventHandler GetCustomerListByFilterCompletedEvent;
        
        private GetCustomerDataSetCompletedEventHandler GetCustomerDataSetCompletedEvent;
        
        private RemoveCustomerCompletedEventHandler RemoveCustomerCompletedEvent;
        
        private SaveCustomerCompletedEventHandler SaveCustomerCompletedEvent;
        
        private SaveCustomerDataSetCompletedEventHandler SaveCustomerDataSetCompletedEvent;
        
        private SaveCustomerDataSetExCompletedEventHandler SaveCustomerDataSetExCompletedEvent;
        
        private IsExistsCustomerCompletedEventHandler IsExistsCustomerCompletedEvent;
        
        private GetValidTokenCoilListCompletedEventHandler GetValidTokenCoilListCompletedEvent;
        
        private GetValidTokenCoilCompletedEventHandler GetValidTokenCoilCompletedEvent;
        
        private GetPosClassListCompletedEventHandler GetPosClassListCompletedEvent;
        
        private GetPosDayBalanceDateListCompletedEventHandler GetPosDayBalanceDateListCompletedEvent;
        
        private RemovePosDayBalanceCompletedEventHandler RemovePosDayBalanceCompletedEvent;
        
        private GetWarehouseHStockDateListCompletedEventHandler GetWarehouseHStockDateListCompletedEvent;
        
        private GetCustomerHStockDateListCompletedEventHandler GetCustomerHStockDateListCompletedEvent;
        
        private GetPosClassListByCustomerCompletedEventHandler GetPosClassListByCustomerCompletedEvent;
        
        private GetPosBalaceDateCompletedEventHandler GetPosBalaceDateCompletedEvent;
        
        private GetCustomerMaxHStockDateCompletedEventHandler GetCustomerMaxHStockDateCompletedEvent;
        
        private GetMaxSizeCountCompletedEventHandler GetMaxSizeCountCompletedEvent;
        
        private GetServerDateCompletedEventHandler GetServerDateCompletedEvent;
        
        private GetWeatherCompletedEventHandler GetWeatherCompletedEvent;
        
        private GetGroupListCompletedEventHandler GetGroupListCompletedEvent;
        
        private GetDepartmentListCompletedEventHandler GetDepartmentListCompletedEvent;
        
        private GetPriceByRetail2CompletedEventHandler GetPriceByRetail2CompletedEvent;
        
        private GetGoodsTableByUserCompletedEventHandler GetGoodsTableByUserCompletedEvent;
        
        private GetMaxCheckManualIdCompletedEventHandler GetMaxCheckManualIdCompletedEvent;
        
        private GetMaxCheckManualIdExCompletedEventHandler GetMaxCheckManualIdExCompletedEvent;
        
        private GetCustomerListByUserAndMathodCompletedEventHandler GetCustomerListByUserAndMathodCompletedEvent;
        
        private GetOptionsComboListCompletedEventHandler GetOptionsComboListCompletedEvent;
        
        private GetUnaffectedPriceAdjustCompletedEventHandler GetUnaffectedPriceAdjustCompletedEvent;
        
        private GetUnaffectedPromoCompletedEventHandler GetUnaffectedPromoCompletedEvent;
        
        private GetUnreceiptedShoptoutCompletedEventHandler GetUnreceiptedShoptoutCompletedEvent;
        
        private GetUnreceiptedDeliveryCompletedEventHandler GetUnreceiptedDeliveryCompletedEvent;
        
        private GetExceptionStockCompletedEventHandler GetExceptionStockCompletedEvent;
        
        private GetGoodsStockByGoodsNoCompletedEventHandler GetGoodsStockByGoodsNoCompletedEvent;
        
        private GetUnfinishedShopApplyoutCompletedEventHandler GetUnfinishedShopApplyoutCompletedEvent;
        
        private GetUnfinishedRenoticeCompletedEventHandler GetUnfinishedRenoticeCompletedEvent;
        
        private GetMaxCheckManualIdByMacCompletedEventHandler GetMaxCheckManualIdByMacCompletedEvent;
        
        private GetMaxCheckManualIdByMac2CompletedEventHandler GetMaxCheckManualIdByMac2CompletedEvent;
        
        private SmsSendMessageByVipCompletedEventHandler SmsSendMessageByVipCompletedEvent;
        
        private GetBalancePriceByRetailCompletedEventHandler GetBalancePriceByRetailCompletedEvent;
        
        private GetWarehouseMaxHStockDateCompletedEventHandler GetWarehouseMaxHStockDateCompletedEvent;
        
        private GetRedemptionIntegralCompletedEventHandler GetRedemptionIntegralCompletedEvent;
        
        private CanRedemptionByIntegralCompletedEventHandler CanRedemptionByIntegralCompletedEvent;
        
        private GetStaticStockByCustomerCompletedEventHandler GetStaticStockByCustomerCompletedEvent;
        
        private GetStaticPriceByCustomerCompletedEventHandler GetStaticPriceByCustomerCompletedEvent;
        
        private GetStaticMarketPlaceDiscountByCustomerCompletedEventHandler GetStaticMarketPlaceDiscountByCustomerCompletedEvent;
        
        private GetGoods2ByDetailCompletedEventHandler GetGoods2ByDetailCompletedEvent;
        
        private IsDictExistsCompletedEventHandler IsDictExistsCompletedEvent;
        
        private GetSizeClassListCompletedEventHandler GetSizeClassListCompletedEvent;
        
        private GetSizeTypeListCompletedEventHandler GetSizeTypeListCompletedEvent;
        
        private GetBrandListByUserCompletedEventHandler GetBrandListByUserCompletedEvent;
        
        private MustBuisnessManIDCompletedEventHandler MustBuisnessManIDCompletedEvent;
        
        private GetOptionsCompletedEventHandler GetOptionsCompletedEvent;
        
        private SaveOptionsCompletedEventHandler SaveOptionsCompletedEvent;
        
        private GetGoodsPictureUrlCompletedEventHandler GetGoodsPictureUrlCompletedEvent;
        
        private SaveModeCompletedEventHandler SaveModeCompletedEvent;
        
        private IsExistsModeCompletedEventHandler IsExistsModeCompletedEvent;
        
        private GetModeListCompletedEventHandler GetModeListCompletedEvent;
        
        private GetFreightCorpCompletedEventHandler GetFreightCorpCompletedEvent;
        
        private GetFreightModeCompletedEventHandler GetFreightModeCompletedEvent;
        
        private GetGoodsPriceCompletedEventHandler GetGoodsPriceCompletedEvent;
        
        private GetPurchasePriceCompletedEventHandler GetPurchasePriceCompletedEvent;
        
        private WriteLogCompletedEventHandler WriteLogCompletedEvent;
        
        private DemoCompletedEventHandler DemoCompletedEvent;
        
        private IsExistObjectCompletedEventHandler IsExistObjectCompletedEvent;
        
        private IsExistGoodsCompletedEventHandler IsExistGoodsCompletedEvent;
        
        private IsExistBarcodeCompletedEventHandler IsExistBarcodeCompletedEvent;
        
        private GetRightAddListEx3CompletedEventHandler GetRightAddListEx3CompletedEvent;
        
        private IsExistColumnCompletedEventHandler IsExistColumnCompletedEvent;
        
        private GetPasswordHistoryMaxBuildDateCompletedEventHandler GetPasswordHistoryMaxBuildDateCompletedEvent;
        
        private VerifyPasswordHistoryCompletedEventHandler VerifyPasswordHistoryCompletedEvent;
        
        private GetUnitPriceByRetailCompletedEventHandler GetUnitPriceByRetailCompletedEvent;
        
        private GetMaxCheckBillIdCompletedEventHandler GetMaxCheckBillIdCompletedEvent;
        
        private IsLockedCompletedEventHandler IsLockedCompletedEvent;
        
        private GetPriceByRetailCompletedEventHandler GetPriceByRetailCompletedEvent;
        
        private IsExistsStaticStockFileByCustomerCompletedEventHandler IsExistsStaticStockFileByCustomerCompletedEvent;
        
        private IsExistsStaticPriceFileByCustomerCompletedEventHandler IsExistsStaticPriceFileByCustomerCompletedEvent;
        
        private SaveInShopCountCompletedEventHandler SaveInShopCountCompletedEvent;
        
        private GetInShopCountCompletedEventHandler GetInShopCountCompletedEvent;
        
        private GetBrandByCustomerCompletedEventHandler GetBrandByCustomerCompletedEvent;
        
        private GetSomeColumnLengthDataCompletedEventHandler GetSomeColumnLengthDataCompletedEvent;
        
        private GetCustomerCreditDataCompletedEventHandler GetCustomerCreditDataCompletedEvent;
        
        private GetFieldScaleCompletedEventHandler GetFieldScaleCompletedEvent;
        
        private IsSelfCustomerCompletedEventHandler IsSelfCustomerCompletedEvent;
        
        private HasSuperPowerRightCompletedEventHandler HasSuperPowerRightCompletedEvent;
        
        private BillPrintCompletedEventHandler BillPrintCompletedEvent;
        
        private GetBillPrintQuantityCompletedEventHandler GetBillPrintQuantityCompletedEvent;
        
        private GetCustomerListByCustomerGroupForMoveIOCompletedEventHandler GetCustomerListByCustomerGroupForMoveIOCompletedEvent;
        
        private GetGoodsInfoByBarcodeExCompletedEventHandler GetGoodsInfoByBarcodeExCompletedEvent;
        
        private GetGoodsInfoByBarcodeByModeCompletedEventHandler GetGoodsInfoByBarcodeByModeCompletedEvent;
        
        private IsPostedCompletedEventHandler IsPostedCompletedEvent;
        
        private SaveDataSetCompletedEventHandler SaveDataSetCompletedEvent;
        
        private WriteCustomerUnfinishedCompletedEventHandler WriteCustomerUnfinishedCompletedEvent;
        
        private CanDeleteBaseCompletedEventHandler CanDeleteBaseCompletedEvent;
        
        private GetBaseDataSetCompletedEventHandler GetBaseDataSetCompletedEvent;
        
        private GetBaseDataSetByIDCompletedEventHandler GetBaseDataSetByIDCompletedEvent;
        
        private SaveBaseCompletedEventHandler SaveBaseCompletedEvent;
        
        private GetInitModuleDataSetCompletedEventHandler GetInitModuleDataSetCompletedEvent;
        
        private SaveDictCompletedEventHandler SaveDictCompletedEvent;
        
        private GetDictListCompletedEventHandler GetDictListCompletedEvent;
        
        private GetDictBrandListCompletedEventHandler GetDictBrandListCompletedEvent;
    }
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    public partial class RegentGeneric {
        
        
        
        
        
        
        
        
        
        private IsExistsModuleCompletedEventHandler IsExistsModuleCompletedEvent;
        
        private GetGoodsInfoByBarcodeCompletedEventHandler GetGoodsInfoByBarcodeCompletedEvent;
        
        private GetDealeReturnBalancePriceCompletedEventHandler GetDealeReturnBalancePriceCompletedEvent;
        
        private GetWebAddressCompletedEventHandler GetWebAddressCompletedEvent;
        
        private GetStaticStockZipDataByCustomerCompletedEventHandler GetStaticStockZipDataByCustomerCompletedEvent;
        
        private GetStaticPriceZipDataByCustomerCompletedEventHandler GetStaticPriceZipDataByCustomerCompletedEvent;
    }
}

namespace Torvoza.Vip.Agent.RegentGeneric {
    
    public partial class RegentGeneric {
        
        /// <remarks/>
        public void GetGoodsColorListAsync(string goodsId, int returnId, string returnMessage, object userState) {
            if ((this.GetGoodsColorListOperationCompleted == null)) {
                this.GetGoodsColorListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsColorListOperationCompleted);
            }
            this.InvokeAsync("GetGoodsColorList", new object[] {
                        goodsId,
                        returnId,
                        returnMessage}, this.GetGoodsColorListOperationCompleted, userState);
        }
    }
}

namespace Torvoza.Vip.Agent.RegentGeneric {
    
    public partial class RegentGeneric {
        
        private void OnGetGoodsColorListOperationCompleted(object arg) {
            if ((this.GetGoodsColorListCompletedEvent != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGoodsColorListCompletedEvent(this, new GetGoodsColorListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    }
}
