namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentGenericSoap", Namespace="http://www.vendor.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Property[]))]
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private CredentialSoapHeader credentialSoapHeaderValueField;

        private System.Threading.SendOrPostCallback GetDiscountTicketDiscountOperationCompleted;

        private System.Threading.SendOrPostCallback GetVersionOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistsStaticStockFileByCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistsStaticPriceFileByCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback SaveInShopCountOperationCompleted;

        private System.Threading.SendOrPostCallback GetInShopCountOperationCompleted;

        private System.Threading.SendOrPostCallback GetBrandByCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetSomeColumnLengthDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerCreditDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetFieldScaleOperationCompleted;

        private System.Threading.SendOrPostCallback IsSelfCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback HasSuperPowerRightOperationCompleted;

        private System.Threading.SendOrPostCallback BillPrintOperationCompleted;

        private System.Threading.SendOrPostCallback GetBillPrintQuantityOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerListByCustomerGroupForMoveIOOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsInfoByBarcodeExOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsInfoByBarcodeByModeOperationCompleted;

        private System.Threading.SendOrPostCallback IsPostedOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback WriteCustomerUnfinishedOperationCompleted;

        private System.Threading.SendOrPostCallback CanDeleteBaseOperationCompleted;

        private System.Threading.SendOrPostCallback GetBaseDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetBaseDataSetByIDOperationCompleted;

        private System.Threading.SendOrPostCallback SaveBaseOperationCompleted;

        private System.Threading.SendOrPostCallback GetInitModuleDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDictOperationCompleted;

        private System.Threading.SendOrPostCallback GetDictListOperationCompleted;

        private System.Threading.SendOrPostCallback GetDictBrandListOperationCompleted;

        private System.Threading.SendOrPostCallback IsDictExistsOperationCompleted;

        private System.Threading.SendOrPostCallback GetSizeClassListOperationCompleted;

        private System.Threading.SendOrPostCallback GetSizeTypeListOperationCompleted;

        private System.Threading.SendOrPostCallback GetBrandListByUserOperationCompleted;

        private System.Threading.SendOrPostCallback MustBuisnessManIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback SaveOptionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsPictureUrlOperationCompleted;

        private System.Threading.SendOrPostCallback SaveModeOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistsModeOperationCompleted;

        private System.Threading.SendOrPostCallback GetModeListOperationCompleted;

        private System.Threading.SendOrPostCallback GetFreightCorpOperationCompleted;

        private System.Threading.SendOrPostCallback GetFreightModeOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsPriceOperationCompleted;

        private System.Threading.SendOrPostCallback GetPurchasePriceOperationCompleted;

        private System.Threading.SendOrPostCallback WriteLogOperationCompleted;

        private System.Threading.SendOrPostCallback DemoOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistObjectOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistGoodsOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistBarcodeOperationCompleted;

        private System.Threading.SendOrPostCallback GetRightAddListEx3OperationCompleted;

        private System.Threading.SendOrPostCallback IsExistColumnOperationCompleted;

        private System.Threading.SendOrPostCallback GetPasswordHistoryMaxBuildDateOperationCompleted;

        private System.Threading.SendOrPostCallback VerifyPasswordHistoryOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnitPriceByRetailOperationCompleted;

        private System.Threading.SendOrPostCallback GetMaxCheckBillIdOperationCompleted;

        private System.Threading.SendOrPostCallback IsLockedOperationCompleted;

        private System.Threading.SendOrPostCallback GetPriceByRetailOperationCompleted;

        private System.Threading.SendOrPostCallback GetPriceByRetail2OperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsTableByUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetMaxCheckManualIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetMaxCheckManualIdExOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerListByUserAndMathodOperationCompleted;

        private System.Threading.SendOrPostCallback GetOptionsComboListOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnaffectedPriceAdjustOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnaffectedPromoOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnreceiptedShoptoutOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnreceiptedDeliveryOperationCompleted;

        private System.Threading.SendOrPostCallback GetExceptionStockOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsStockByGoodsNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnfinishedShopApplyoutOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnfinishedRenoticeOperationCompleted;

        private System.Threading.SendOrPostCallback GetMaxCheckManualIdByMacOperationCompleted;

        private System.Threading.SendOrPostCallback GetMaxCheckManualIdByMac2OperationCompleted;

        private System.Threading.SendOrPostCallback SmsSendMessageByVipOperationCompleted;

        private System.Threading.SendOrPostCallback GetBalancePriceByRetailOperationCompleted;

        private System.Threading.SendOrPostCallback GetWarehouseMaxHStockDateOperationCompleted;

        private System.Threading.SendOrPostCallback GetRedemptionIntegralOperationCompleted;

        private System.Threading.SendOrPostCallback CanRedemptionByIntegralOperationCompleted;

        private System.Threading.SendOrPostCallback GetStaticStockByCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetStaticPriceByCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetStaticMarketPlaceDiscountByCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoods2ByDetailOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistsModuleOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsInfoByBarcodeOperationCompleted;

        private System.Threading.SendOrPostCallback GetDealeReturnBalancePriceOperationCompleted;

        private System.Threading.SendOrPostCallback GetWebAddressOperationCompleted;

        private System.Threading.SendOrPostCallback GetStaticStockZipDataByCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetStaticPriceZipDataByCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnPostedBillByCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnPostedBillByWarehouseOperationCompleted;

        private System.Threading.SendOrPostCallback SendMessageOperationCompleted;

        private System.Threading.SendOrPostCallback SendSmsMessageOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteToDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetAlertOutInDiffQuantityOperationCompleted;

        private System.Threading.SendOrPostCallback GetAlertOutInDiffDetailOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsTiDaiOperationCompleted;

        private System.Threading.SendOrPostCallback GetSmsMessageOperationCompleted;

        private System.Threading.SendOrPostCallback InsertShopSalesmanQuantityOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistsShopSalesmanQuantityOperationCompleted;

        private System.Threading.SendOrPostCallback GetShopSalesmanQuantityOperationCompleted;

        private System.Threading.SendOrPostCallback GetAddVipSmsMessageOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaleSmsMessageOperationCompleted;

        private System.Threading.SendOrPostCallback SendAddVipSmsMessageOperationCompleted;

        private System.Threading.SendOrPostCallback SendSaleSmsMessageOperationCompleted;

        private System.Threading.SendOrPostCallback GetBillMaxIdByCustomerIDOperationCompleted;

        private System.Threading.SendOrPostCallback UseLogOperationCompleted;

        private System.Threading.SendOrPostCallback GetPriceByBatchOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoods2OperationCompleted;

        private System.Threading.SendOrPostCallback GetMarketPlaceDiscountOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsListByUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsByUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoods2ByBarcodeOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoods2ByBarcode2OperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsBarcodeOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsPlanCostOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsColorListOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsLongListOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsSizeListOperationCompleted;

        private System.Threading.SendOrPostCallback SaveGoodsOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsListByFilterOperationCompleted;

        private System.Threading.SendOrPostCallback ExistsHelpRememberOperationCompleted;

        private System.Threading.SendOrPostCallback GetSizeFieldNameOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserOperationCompleted;

        private System.Threading.SendOrPostCallback VerifyUserOperationCompleted;

        private System.Threading.SendOrPostCallback ModifyPwdOperationCompleted;

        private System.Threading.SendOrPostCallback CopyUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserListOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserListExOperationCompleted;

        private System.Threading.SendOrPostCallback GetRightAddListOperationCompleted;

        private System.Threading.SendOrPostCallback GetRightAddListEx2OperationCompleted;

        private System.Threading.SendOrPostCallback GetRightAddListExOperationCompleted;

        private System.Threading.SendOrPostCallback GetRightAddOperationCompleted;

        private System.Threading.SendOrPostCallback GetRightAddExOperationCompleted;

        private System.Threading.SendOrPostCallback SaveRightOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerListByUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerEditListByUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerListByUserForMoveIOOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerByUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerMachineListOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerListByFilterOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback SaveCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback SaveCustomerDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback SaveCustomerDataSetExOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistsCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetValidTokenCoilListOperationCompleted;

        private System.Threading.SendOrPostCallback GetValidTokenCoilOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosClassListOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosDayBalanceDateListOperationCompleted;

        private System.Threading.SendOrPostCallback RemovePosDayBalanceOperationCompleted;

        private System.Threading.SendOrPostCallback GetWarehouseHStockDateListOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerHStockDateListOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosClassListByCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosBalaceDateOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerMaxHStockDateOperationCompleted;

        private System.Threading.SendOrPostCallback GetMaxSizeCountOperationCompleted;

        private System.Threading.SendOrPostCallback GetServerDateOperationCompleted;

        private System.Threading.SendOrPostCallback GetWeatherOperationCompleted;

        private System.Threading.SendOrPostCallback GetGroupListOperationCompleted;

        private System.Threading.SendOrPostCallback GetDepartmentListOperationCompleted;

        private System.Threading.SendOrPostCallback GetRetailPaymentListOperationCompleted;

        private System.Threading.SendOrPostCallback GetRetailPaymentOperationCompleted;

        private System.Threading.SendOrPostCallback GetBillMaxIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetShopBillSummaryOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsSizeClassListOperationCompleted;

        private System.Threading.SendOrPostCallback GetSizeListBySizeClassOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsSizeClassHorzListOperationCompleted;

        private System.Threading.SendOrPostCallback GetSalesManListOperationCompleted;

        private System.Threading.SendOrPostCallback GetSalesManOperationCompleted;

        private System.Threading.SendOrPostCallback GetSalesManByCustomerGroupOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerVipOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerVip2OperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerVipByEncryptVIPOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerVipByEncryptVIP2OperationCompleted;

        private System.Threading.SendOrPostCallback SalesStatusToIntOperationCompleted;

        private System.Threading.SendOrPostCallback GetSalesStatusOperationCompleted;

        private System.Threading.SendOrPostCallback WritePosClassOperationCompleted;

        private System.Threading.SendOrPostCallback WritePosBalanceDateOperationCompleted;

        private System.Threading.SendOrPostCallback WritePosBalanceDate2OperationCompleted;

        private System.Threading.SendOrPostCallback IsPosBalanceOperationCompleted;

        private System.Threading.SendOrPostCallback GetWarehouseListByUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetWarehouseByUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetWarehouseOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnfinishedDataListOperationCompleted;

        private System.Threading.SendOrPostCallback GetLocaleStringOperationCompleted;

        private System.Threading.SendOrPostCallback GetOrderModeOperationCompleted;

        private System.Threading.SendOrPostCallback CallMeOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        public RegentGeneric() {
            this.Url = global::Torvoza.Vip.Agent.Properties.Settings.Default.Torvoza_Vip_Agent_RegentGeneric_RegentGeneric;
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
        
        public event GetDiscountTicketDiscountCompletedEventHandler GetDiscountTicketDiscountCompleted;

        public event GetVersionCompletedEventHandler GetVersionCompleted;
    }
}
