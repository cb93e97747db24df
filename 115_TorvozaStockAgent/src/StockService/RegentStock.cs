namespace Torvoza.Stock.Agent.StockService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentStockSoap", Namespace="http://tempuri.org/")]
    public partial class RegentStock : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private CredentialSoapHeader credentialSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback StockGetCustomerStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetCustomerStockExOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateShopStocktakeToStockExOperationCompleted;
        
        private System.Threading.SendOrPostCallback HStockIsExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback HCStockIsExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHStockMaxDateByCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHStockMaxDateByWarehouseOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetWarehouseStockByGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetCustomerStockByGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetCustomerStockByGoodsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNegativeCStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetWarehouseUsableStockByBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetWarehouseUsableStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetCustomerUsableStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetCustomerUsableStock2OperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetWarehouseStockByNoZeroOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetUsableStock7OperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetWarehouseUsableStockExOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetWarehouseBarcodeStockByUser2HasCustomerPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetWarehouseStockByUser3HasCustomerPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetWarehouseStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetStockDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetStockByCustomerForWayBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockCompareUsableStockByO2oKsCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallActionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallActionZipOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarePdStockUpdateStocktakeToStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarePdStockGetPdStockDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarePdStockGetPrintSizeVerticalDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarePdStockGetSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarePdStockExportBarcodeDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarePdStockGetNotCompareProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarePdStockSelectGoodsLabelDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarePdStockFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarePdStockFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback WarePdStockFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarSelectCustomerAssignScalarByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarSelectCustomerAssignScalarByBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarSaveCustomerAssignScalarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarSaveAssignScalarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarDeleteAssignScalarByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarIsExistAssignScalarReferenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarGetAssignScalarChangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarGetAssignScalarSortingOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarGetAssignScalarDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarGetAssignScalarDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarSelectAssignScalarDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarSelectAssignScalarInformationDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarSaveAssignScalarDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarSaveAssignScalarDataExOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarGetUsableStockForScalarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarGetUsableStockForScalar2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarGetUsableStockForScalarExOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarGetUsableStockForScalarEx2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarGetCanAssignScalarDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarGetCanAssignScalarDataExOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarGetCanAssignScalarDataByGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarGetCanAssignScalarDataByGoodsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarGetAssignScalarInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarGetAssignScalarIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarOccupyStockSaveSortingOccupyBySizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarOccupyStockSaveSortingOccupyByFieldNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarOccupyStockSaveSortingOccupyByVerticalOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarOccupyStockSaveSortingOccupyByVerticalExOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarOccupyStockSaveSortingOccupyByHorizontalOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarOccupyStockSaveSortingOccupyByHorizontalExOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarOccupyStockDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignScalarOccupyStockDeleteExOperationCompleted;
        
        private System.Threading.SendOrPostCallback BalanceFindExOperationCompleted;
        
        private System.Threading.SendOrPostCallback BalanceFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback BalanceFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback BalanceFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback BalancePostOperationCompleted;
        
        private System.Threading.SendOrPostCallback BalanceGetPrintSizeVerticalDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback BalanceJiZhangShopBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback BalanceSelectGoodsLabelDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveryStockWorkFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveryStockWorkFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveryStockWorkFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveryStockWorkIsBillCompleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveryStockWorkDeleteBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveryStockWorkDeleteBillExOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveryStockWorkCompleteBill2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveryStockWorkSelectDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveryStockWorkSelectReferenceNotifyBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveryStockWorkUpdateFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveryStockWorkCheckBillBuildBoxFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveryStockWorkUpdateBuildBoxFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBillBoxNoStringBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback OccupyStockSaveSortingOccupyBySizeOperationCompleted;
        
        private System.Threading.SendOrPostCallback OccupyStockSaveSortingOccupyBySizeExOperationCompleted;
        
        private System.Threading.SendOrPostCallback OccupyStockSaveSortingOccupyByFieldNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback OccupyStockSaveSortingOccupyByFieldNameExOperationCompleted;
        
        private System.Threading.SendOrPostCallback OccupyStockSaveSortingOccupyByVerticalOperationCompleted;
        
        private System.Threading.SendOrPostCallback OccupyStockSaveSortingOccupyByVerticalExOperationCompleted;
        
        private System.Threading.SendOrPostCallback OccupyStockSaveSortingOccupyByVerticalEx2OperationCompleted;
        
        private System.Threading.SendOrPostCallback OccupyStockSaveSortingOccupyByHorizontalOperationCompleted;
        
        private System.Threading.SendOrPostCallback OccupyStockSaveSortingOccupyByHorizontalExOperationCompleted;
        
        private System.Threading.SendOrPostCallback OccupyStockSaveSortingOccupyByHorizontalEx2OperationCompleted;
        
        private System.Threading.SendOrPostCallback OccupyStockDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback OccupyStockDeleteExOperationCompleted;
        
        private System.Threading.SendOrPostCallback OccupyStockFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback PdStockGetPdStockDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PdStockGetSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStockWorkFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStockWorkFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStockWorkFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStockWorkIsBillCompleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStockWorkDeleteBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStockWorkDeleteBillExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStockWorkCompleteBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStockWorkSelectPurchaseDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStockWorkSelectPurchaseDataByIDExOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStockWorkSelectDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStockWorkSelectReferenceNotifyBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStockWorkCheckBillBuildBoxFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStockWorkUpdateBuildBoxFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveStockWorkGetBillCompareOperationCompleted;
        
        private System.Threading.SendOrPostCallback MathodRoutingSelectByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MathodRoutingDeleteByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MathodRoutingSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback MathodRoutingFindOperationCompleted;
        
        private System.Threading.SendOrPostCallback MathodRoutingPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback MathodRoutingGetPrintDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPdStockUpdateStocktakeToStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPdStockGetPdStockDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPdStockGetShopStocktakeForMergSizeQuantityOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPdStockGetShopStocktakeForSizeHorizontalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPdStockGetShopStocktakeForSizeVerticalOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPdStockGetPrintSizeVerticalDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPdStockGetSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPdStockExportBarcodeDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPdStockGetNotCompareProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPdStockSelectGoodsLabelDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPdStockFindCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShopPdStockFindByPageIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetUsableStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetUsableStock2OperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetUsableStock3OperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetUsableStock4OperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetUsableStock5OperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetUsableStock6OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerStockByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerStockByUserNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWarehouseStockByUserNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetUsableStockIncludeFuturesNotFinishTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetUsableStockIncludeFuturesNotFinishTable2OperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetUsableStockScalarIncludeFuturesNotFinishTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetUsableStockScalarIncludeFuturesNotFinishTable2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteHStockByWarehouseForWayOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteHStockByCustomerForWayOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReCalcAndSaveHStockByWarehouseForWayOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReCalcAndSaveHStockByCustomerForWayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUnPostedBillByWarehouseStockForWayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUnPostedBillByCustomerStockForWayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHStockDateListByWarehouseForWayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHStockDateListByCustomerForWayOperationCompleted;
        
        private System.Threading.SendOrPostCallback StockGetCustomerStockBySingleGooodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CallMeOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public RegentStock() {
            this.Url = global::Torvoza.Stock.Agent.Properties.Settings.Default.Torvoza_Stock_Agent_StockService_RegentStock;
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

        public event StockGetCustomerStockCompletedEventHandler StockGetCustomerStockCompleted;
        
        public event StockGetCustomerStockExCompletedEventHandler StockGetCustomerStockExCompleted;

        public event UpdateShopStocktakeToStockExCompletedEventHandler UpdateShopStocktakeToStockExCompleted;
        
        public event HStockIsExistsCompletedEventHandler HStockIsExistsCompleted;
        
        public event HCStockIsExistsCompletedEventHandler HCStockIsExistsCompleted;
        
        public event GetHStockMaxDateByCustomerCompletedEventHandler GetHStockMaxDateByCustomerCompleted;
        
        public event GetHStockMaxDateByWarehouseCompletedEventHandler GetHStockMaxDateByWarehouseCompleted;
        
        public event StockGetWarehouseStockByGoodsCompletedEventHandler StockGetWarehouseStockByGoodsCompleted;
        
        public event StockGetCustomerStockByGoodsCompletedEventHandler StockGetCustomerStockByGoodsCompleted;
        
        public event StockGetCustomerStockByGoodsExCompletedEventHandler StockGetCustomerStockByGoodsExCompleted;
        
        public event GetNegativeCStockCompletedEventHandler GetNegativeCStockCompleted;
        
        public event StockGetWarehouseUsableStockByBarcodeCompletedEventHandler StockGetWarehouseUsableStockByBarcodeCompleted;
        
        public event StockGetWarehouseUsableStockCompletedEventHandler StockGetWarehouseUsableStockCompleted;
        
        public event StockGetCustomerUsableStockCompletedEventHandler StockGetCustomerUsableStockCompleted;
        
        public event StockGetCustomerUsableStock2CompletedEventHandler StockGetCustomerUsableStock2Completed;
        
        public event StockGetWarehouseStockByNoZeroCompletedEventHandler StockGetWarehouseStockByNoZeroCompleted;
        
        public event StockGetUsableStock7CompletedEventHandler StockGetUsableStock7Completed;
        
        public event StockGetWarehouseUsableStockExCompletedEventHandler StockGetWarehouseUsableStockExCompleted;
        
        public event StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventHandler StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompleted;
        
        public event StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventHandler StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompleted;
        
        public event StockGetWarehouseStockByUser3HasCustomerPriceCompletedEventHandler StockGetWarehouseStockByUser3HasCustomerPriceCompleted;
        
        public event StockGetWarehouseStockCompletedEventHandler StockGetWarehouseStockCompleted;
        
        public event StockGetStockDataCompletedEventHandler StockGetStockDataCompleted;
        
        public event StockGetStockByCustomerForWayBillCompletedEventHandler StockGetStockByCustomerForWayBillCompleted;
        
        public event StockCompareUsableStockByO2oKsCustomerCompletedEventHandler StockCompareUsableStockByO2oKsCustomerCompleted;
        
        public event CallActionCompletedEventHandler CallActionCompleted;
        
        public event CallActionZipCompletedEventHandler CallActionZipCompleted;
        
        public event WarePdStockUpdateStocktakeToStockCompletedEventHandler WarePdStockUpdateStocktakeToStockCompleted;
        
        public event WarePdStockGetPdStockDateCompletedEventHandler WarePdStockGetPdStockDateCompleted;
        
        public event WarePdStockGetPrintSizeVerticalDataByIDCompletedEventHandler WarePdStockGetPrintSizeVerticalDataByIDCompleted;
        
        public event WarePdStockGetSummaryCompletedEventHandler WarePdStockGetSummaryCompleted;
        
        public event WarePdStockExportBarcodeDetailCompletedEventHandler WarePdStockExportBarcodeDetailCompleted;
        
        public event WarePdStockGetNotCompareProcessCompletedEventHandler WarePdStockGetNotCompareProcessCompleted;
        
        public event WarePdStockSelectGoodsLabelDataByIDCompletedEventHandler WarePdStockSelectGoodsLabelDataByIDCompleted;
        
        public event WarePdStockFindCompletedEventHandler WarePdStockFindCompleted;
        
        public event WarePdStockFindCountCompletedEventHandler WarePdStockFindCountCompleted;
        
        public event WarePdStockFindByPageIndexCompletedEventHandler WarePdStockFindByPageIndexCompleted;
        
        public event AssignScalarSelectCustomerAssignScalarByIDCompletedEventHandler AssignScalarSelectCustomerAssignScalarByIDCompleted;
        
        public event AssignScalarSelectCustomerAssignScalarByBatchCompletedEventHandler AssignScalarSelectCustomerAssignScalarByBatchCompleted;
        
        public event AssignScalarSaveCustomerAssignScalarCompletedEventHandler AssignScalarSaveCustomerAssignScalarCompleted;
        
        public event AssignScalarFindCompletedEventHandler AssignScalarFindCompleted;
        
        public event AssignScalarSaveAssignScalarCompletedEventHandler AssignScalarSaveAssignScalarCompleted;
        
        public event AssignScalarDeleteAssignScalarByIDCompletedEventHandler AssignScalarDeleteAssignScalarByIDCompleted;
        
        public event AssignScalarIsExistAssignScalarReferenceCompletedEventHandler AssignScalarIsExistAssignScalarReferenceCompleted;
        
        public event AssignScalarGetAssignScalarChangeCompletedEventHandler AssignScalarGetAssignScalarChangeCompleted;
        
        public event AssignScalarGetAssignScalarSortingCompletedEventHandler AssignScalarGetAssignScalarSortingCompleted;
        
        public event AssignScalarGetAssignScalarDeliveryCompletedEventHandler AssignScalarGetAssignScalarDeliveryCompleted;
        
        public event AssignScalarGetAssignScalarDataCompletedEventHandler AssignScalarGetAssignScalarDataCompleted;
        
        public event AssignScalarSelectAssignScalarDataCompletedEventHandler AssignScalarSelectAssignScalarDataCompleted;
        
        public event AssignScalarSelectAssignScalarInformationDataCompletedEventHandler AssignScalarSelectAssignScalarInformationDataCompleted;
        
        public event AssignScalarSaveAssignScalarDataCompletedEventHandler AssignScalarSaveAssignScalarDataCompleted;
        
        public event AssignScalarSaveAssignScalarDataExCompletedEventHandler AssignScalarSaveAssignScalarDataExCompleted;
        
        public event AssignScalarGetUsableStockForScalarCompletedEventHandler AssignScalarGetUsableStockForScalarCompleted;
        
        public event AssignScalarGetUsableStockForScalar2CompletedEventHandler AssignScalarGetUsableStockForScalar2Completed;
        
        public event AssignScalarGetUsableStockForScalarExCompletedEventHandler AssignScalarGetUsableStockForScalarExCompleted;
        
        public event AssignScalarGetUsableStockForScalarEx2CompletedEventHandler AssignScalarGetUsableStockForScalarEx2Completed;
        
        public event AssignScalarGetCanAssignScalarDataCompletedEventHandler AssignScalarGetCanAssignScalarDataCompleted;
        
        public event AssignScalarGetCanAssignScalarDataExCompletedEventHandler AssignScalarGetCanAssignScalarDataExCompleted;
        
        public event AssignScalarGetCanAssignScalarDataByGoodsCompletedEventHandler AssignScalarGetCanAssignScalarDataByGoodsCompleted;
        
        public event AssignScalarGetCanAssignScalarDataByGoodsExCompletedEventHandler AssignScalarGetCanAssignScalarDataByGoodsExCompleted;
        
        public event AssignScalarGetAssignScalarInformationCompletedEventHandler AssignScalarGetAssignScalarInformationCompleted;
        
        public event AssignScalarGetAssignScalarIDCompletedEventHandler AssignScalarGetAssignScalarIDCompleted;
        
        public event AssignScalarFindCountCompletedEventHandler AssignScalarFindCountCompleted;
        
        public event AssignScalarFindByPageIndexCompletedEventHandler AssignScalarFindByPageIndexCompleted;
        
        public event AssignScalarOccupyStockSaveSortingOccupyBySizeCompletedEventHandler AssignScalarOccupyStockSaveSortingOccupyBySizeCompleted;
        
        public event AssignScalarOccupyStockSaveSortingOccupyByFieldNameCompletedEventHandler AssignScalarOccupyStockSaveSortingOccupyByFieldNameCompleted;
        
        public event AssignScalarOccupyStockSaveSortingOccupyByVerticalCompletedEventHandler AssignScalarOccupyStockSaveSortingOccupyByVerticalCompleted;
        
        public event AssignScalarOccupyStockSaveSortingOccupyByVerticalExCompletedEventHandler AssignScalarOccupyStockSaveSortingOccupyByVerticalExCompleted;
        
        public event AssignScalarOccupyStockSaveSortingOccupyByHorizontalCompletedEventHandler AssignScalarOccupyStockSaveSortingOccupyByHorizontalCompleted;
        
        public event AssignScalarOccupyStockSaveSortingOccupyByHorizontalExCompletedEventHandler AssignScalarOccupyStockSaveSortingOccupyByHorizontalExCompleted;
        
        public event AssignScalarOccupyStockDeleteCompletedEventHandler AssignScalarOccupyStockDeleteCompleted;
        
        public event AssignScalarOccupyStockDeleteExCompletedEventHandler AssignScalarOccupyStockDeleteExCompleted;
        
        public event BalanceFindExCompletedEventHandler BalanceFindExCompleted;
        
        public event BalanceFindCompletedEventHandler BalanceFindCompleted;
        
        public event BalanceFindCountCompletedEventHandler BalanceFindCountCompleted;
        
        public event BalanceFindByPageIndexCompletedEventHandler BalanceFindByPageIndexCompleted;
        
        public event BalancePostCompletedEventHandler BalancePostCompleted;
        
        public event BalanceGetPrintSizeVerticalDataByIDCompletedEventHandler BalanceGetPrintSizeVerticalDataByIDCompleted;
        
        public event BalanceJiZhangShopBalanceCompletedEventHandler BalanceJiZhangShopBalanceCompleted;
        
        public event BalanceSelectGoodsLabelDataByIDCompletedEventHandler BalanceSelectGoodsLabelDataByIDCompleted;
        
        public event DeliveryStockWorkFindCompletedEventHandler DeliveryStockWorkFindCompleted;
        
        public event DeliveryStockWorkFindCountCompletedEventHandler DeliveryStockWorkFindCountCompleted;
        
        public event DeliveryStockWorkFindByPageIndexCompletedEventHandler DeliveryStockWorkFindByPageIndexCompleted;
        
        public event DeliveryStockWorkIsBillCompleteCompletedEventHandler DeliveryStockWorkIsBillCompleteCompleted;
        
        public event DeliveryStockWorkDeleteBillCompletedEventHandler DeliveryStockWorkDeleteBillCompleted;
        
        public event DeliveryStockWorkDeleteBillExCompletedEventHandler DeliveryStockWorkDeleteBillExCompleted;
        
        public event DeliveryStockWorkCompleteBill2CompletedEventHandler DeliveryStockWorkCompleteBill2Completed;
        
        public event DeliveryStockWorkSelectDataByIDCompletedEventHandler DeliveryStockWorkSelectDataByIDCompleted;
        
        public event DeliveryStockWorkSelectReferenceNotifyBillCompletedEventHandler DeliveryStockWorkSelectReferenceNotifyBillCompleted;
        
        public event DeliveryStockWorkUpdateFlagCompletedEventHandler DeliveryStockWorkUpdateFlagCompleted;
        
        public event DeliveryStockWorkCheckBillBuildBoxFlagCompletedEventHandler DeliveryStockWorkCheckBillBuildBoxFlagCompleted;
        
        public event DeliveryStockWorkUpdateBuildBoxFlagCompletedEventHandler DeliveryStockWorkUpdateBuildBoxFlagCompleted;
        
        public event GetBillBoxNoStringBatchCompletedEventHandler GetBillBoxNoStringBatchCompleted;
        
        public event OccupyStockSaveSortingOccupyBySizeCompletedEventHandler OccupyStockSaveSortingOccupyBySizeCompleted;
        
        public event OccupyStockSaveSortingOccupyBySizeExCompletedEventHandler OccupyStockSaveSortingOccupyBySizeExCompleted;
        
        public event OccupyStockSaveSortingOccupyByFieldNameCompletedEventHandler OccupyStockSaveSortingOccupyByFieldNameCompleted;
        
        public event OccupyStockSaveSortingOccupyByFieldNameExCompletedEventHandler OccupyStockSaveSortingOccupyByFieldNameExCompleted;
        
        public event OccupyStockSaveSortingOccupyByVerticalCompletedEventHandler OccupyStockSaveSortingOccupyByVerticalCompleted;
        
        public event OccupyStockSaveSortingOccupyByVerticalExCompletedEventHandler OccupyStockSaveSortingOccupyByVerticalExCompleted;
        
        public event OccupyStockSaveSortingOccupyByVerticalEx2CompletedEventHandler OccupyStockSaveSortingOccupyByVerticalEx2Completed;
        
        public event OccupyStockSaveSortingOccupyByHorizontalCompletedEventHandler OccupyStockSaveSortingOccupyByHorizontalCompleted;
        
        public event OccupyStockSaveSortingOccupyByHorizontalExCompletedEventHandler OccupyStockSaveSortingOccupyByHorizontalExCompleted;
        
        public event OccupyStockSaveSortingOccupyByHorizontalEx2CompletedEventHandler OccupyStockSaveSortingOccupyByHorizontalEx2Completed;
        
        public event OccupyStockDeleteCompletedEventHandler OccupyStockDeleteCompleted;
        
        public event OccupyStockDeleteExCompletedEventHandler OccupyStockDeleteExCompleted;
        
        public event OccupyStockFindCompletedEventHandler OccupyStockFindCompleted;
    }
}
