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
        
        private GetGoods2CompletedEventHandler fn;
        
        private GetMarketPlaceDiscountCompletedEventHandler fo;
        
        private GetGoodsListByUserCompletedEventHandler fp;
        
        private GetGoodsByUserCompletedEventHandler fq;
        
        private GetGoods2ByBarcodeCompletedEventHandler fr;
        
        private GetGoods2ByBarcode2CompletedEventHandler fs;
        
        private GetGoodsBarcodeCompletedEventHandler ft;
        
        private GetGoodsPlanCostCompletedEventHandler fu;
        
        private GetGoodsColorListCompletedEventHandler fv;
        
        private GetGoodsLongListCompletedEventHandler fw;
        
        private GetGoodsSizeListCompletedEventHandler fx;
        
        private SaveGoodsCompletedEventHandler fy;
        
        private GetGoodsListByFilterCompletedEventHandler fz;
        
        private ExistsHelpRememberCompletedEventHandler ga;
        
        private GetSizeFieldNameCompletedEventHandler gb;
        
        private GetUserCompletedEventHandler gc;
        
        private VerifyUserCompletedEventHandler gd;
        
        private ModifyPwdCompletedEventHandler ge;
        
        private CopyUserCompletedEventHandler gf;
        
        private GetUserListCompletedEventHandler gg;
        
        private GetUserListExCompletedEventHandler gh;
        
        private GetRightAddListCompletedEventHandler gi;
        
        private GetRightAddListEx2CompletedEventHandler gj;
        
        private GetRightAddListExCompletedEventHandler gk;
        
        private GetRightAddCompletedEventHandler gl;
        
        private GetRightAddExCompletedEventHandler gm;
        
        private SaveRightCompletedEventHandler gn;
        
        private GetCustomerListByUserCompletedEventHandler go;
        
        private GetCustomerEditListByUserCompletedEventHandler gp;
        
        private GetCustomerListByUserForMoveIOCompletedEventHandler gq;
        
        private GetCustomerByUserCompletedEventHandler gr;
        
        private GetCustomerCompletedEventHandler gs;
        
        private GetCustomerMachineListCompletedEventHandler gt;
        
        private GetCustomerListByFilterCompletedEventHandler gu;
        
        private GetCustomerDataSetCompletedEventHandler gv;
        
        private RemoveCustomerCompletedEventHandler gw;
        
        private SaveCustomerCompletedEventHandler gx;
        
        private SaveCustomerDataSetCompletedEventHandler gy;
        
        private SaveCustomerDataSetExCompletedEventHandler gz;
        
        private IsExistsCustomerCompletedEventHandler ha;
        
        private GetValidTokenCoilListCompletedEventHandler hb;
        
        private GetValidTokenCoilCompletedEventHandler hc;
        
        private GetPosClassListCompletedEventHandler hd;
        
        private GetPosDayBalanceDateListCompletedEventHandler he;
        
        private RemovePosDayBalanceCompletedEventHandler hf;
        
        private GetWarehouseHStockDateListCompletedEventHandler hg;
        
        private GetCustomerHStockDateListCompletedEventHandler hh;
        
        private GetPosClassListByCustomerCompletedEventHandler hi;
        
        private GetPosBalaceDateCompletedEventHandler hj;
        
        private GetCustomerMaxHStockDateCompletedEventHandler hk;
        
        private GetMaxSizeCountCompletedEventHandler hl;
        
        private GetServerDateCompletedEventHandler hm;
        
        private GetWeatherCompletedEventHandler hn;
        
        private GetGroupListCompletedEventHandler ho;
        
        private GetDepartmentListCompletedEventHandler hp;
        
        private GetPriceByRetail2CompletedEventHandler dl;
        
        private GetGoodsTableByUserCompletedEventHandler dm;
        
        private GetMaxCheckManualIdCompletedEventHandler dn;
        
        private GetMaxCheckManualIdExCompletedEventHandler dp;
        
        private GetCustomerListByUserAndMathodCompletedEventHandler dq;
        
        private GetOptionsComboListCompletedEventHandler dr;
        
        private GetUnaffectedPriceAdjustCompletedEventHandler du;
        
        private GetUnaffectedPromoCompletedEventHandler dv;
        
        private GetUnreceiptedShoptoutCompletedEventHandler dw;
        
        private GetUnreceiptedDeliveryCompletedEventHandler dx;
        
        private GetExceptionStockCompletedEventHandler dy;
        
        private GetGoodsStockByGoodsNoCompletedEventHandler dz;
        
        private GetUnfinishedShopApplyoutCompletedEventHandler ea;
        
        private GetUnfinishedRenoticeCompletedEventHandler eb;
        
        private GetMaxCheckManualIdByMacCompletedEventHandler ec;
        
        private GetMaxCheckManualIdByMac2CompletedEventHandler ed;
        
        private SmsSendMessageByVipCompletedEventHandler ee;
        
        private GetBalancePriceByRetailCompletedEventHandler ef;
        
        private GetWarehouseMaxHStockDateCompletedEventHandler eg;
        
        private GetRedemptionIntegralCompletedEventHandler eh;
        
        private CanRedemptionByIntegralCompletedEventHandler ei;
        
        private GetStaticStockByCustomerCompletedEventHandler ej;
        
        private GetStaticPriceByCustomerCompletedEventHandler ek;
        
        private GetStaticMarketPlaceDiscountByCustomerCompletedEventHandler el;
        
        private GetGoods2ByDetailCompletedEventHandler em;
        
        private IsDictExistsCompletedEventHandler cj;
        
        private GetSizeClassListCompletedEventHandler ck;
        
        private GetSizeTypeListCompletedEventHandler cl;
        
        private GetBrandListByUserCompletedEventHandler cm;
        
        private MustBuisnessManIDCompletedEventHandler cn;
        
        private GetOptionsCompletedEventHandler co;
        
        private SaveOptionsCompletedEventHandler cp;
        
        private GetGoodsPictureUrlCompletedEventHandler cq;
        
        private SaveModeCompletedEventHandler cr;
        
        private IsExistsModeCompletedEventHandler cs;
        
        private GetModeListCompletedEventHandler ct;
        
        private GetFreightCorpCompletedEventHandler cu;
        
        private GetFreightModeCompletedEventHandler cv;
        
        private GetGoodsPriceCompletedEventHandler cw;
        
        private GetPurchasePriceCompletedEventHandler cx;
        
        private WriteLogCompletedEventHandler cy;
        
        private DemoCompletedEventHandler cz;
        
        private IsExistObjectCompletedEventHandler da;
        
        private IsExistGoodsCompletedEventHandler db;
        
        private IsExistBarcodeCompletedEventHandler dc;
        
        private GetRightAddListEx3CompletedEventHandler dd;
        
        private IsExistColumnCompletedEventHandler de;
        
        private GetPasswordHistoryMaxBuildDateCompletedEventHandler df;
        
        private VerifyPasswordHistoryCompletedEventHandler dg;
        
        private GetUnitPriceByRetailCompletedEventHandler dh;
        
        private GetMaxCheckBillIdCompletedEventHandler di;
        
        private IsLockedCompletedEventHandler dj;
        
        private GetPriceByRetailCompletedEventHandler dk;
        
        private IsExistsStaticStockFileByCustomerCompletedEventHandler bi;
        
        private IsExistsStaticPriceFileByCustomerCompletedEventHandler bj;
        
        private SaveInShopCountCompletedEventHandler bk;
        
        private GetInShopCountCompletedEventHandler bl;
        
        private GetBrandByCustomerCompletedEventHandler bm;
        
        private GetSomeColumnLengthDataCompletedEventHandler bn;
        
        private GetCustomerCreditDataCompletedEventHandler bo;
        
        private GetFieldScaleCompletedEventHandler bp;
        
        private IsSelfCustomerCompletedEventHandler bq;
        
        private HasSuperPowerRightCompletedEventHandler br;
        
        private BillPrintCompletedEventHandler bs;
        
        private GetBillPrintQuantityCompletedEventHandler bt;
        
        private GetCustomerListByCustomerGroupForMoveIOCompletedEventHandler bu;
        
        private GetGoodsInfoByBarcodeExCompletedEventHandler bv;
        
        private GetGoodsInfoByBarcodeByModeCompletedEventHandler bw;
        
        private IsPostedCompletedEventHandler bx;
        
        private SaveDataSetCompletedEventHandler bz;
        
        private WriteCustomerUnfinishedCompletedEventHandler ca;
        
        private CanDeleteBaseCompletedEventHandler cb;
        
        private GetBaseDataSetCompletedEventHandler cc;
        
        private GetBaseDataSetByIDCompletedEventHandler cd;
        
        private SaveBaseCompletedEventHandler ce;
        
        private GetInitModuleDataSetCompletedEventHandler cf;
        
        private SaveDictCompletedEventHandler cg;
        
        private GetDictListCompletedEventHandler ch;
        
        private GetDictBrandListCompletedEventHandler ci;
    }
}
namespace Torvoza.Vip.Agent.RegentGeneric {
    
    public partial class RegentGeneric {
        
        
        
        
        
        
        
        
        
        private IsExistsModuleCompletedEventHandler en;
        
        private GetGoodsInfoByBarcodeCompletedEventHandler eo;
        
        private GetDealeReturnBalancePriceCompletedEventHandler ep;
        
        private GetWebAddressCompletedEventHandler eq;
        
        private GetStaticStockZipDataByCustomerCompletedEventHandler er;
        
        private GetStaticPriceZipDataByCustomerCompletedEventHandler es;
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
            if ((this.fv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fv(this, new GetGoodsColorListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    }
}
