#pragma warning disable 1591

namespace Torvoza.Sorting.Agent.SortingService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentSortingSoap", Namespace="http://tempuri.org/")]
    public partial class RegentSorting : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private CredentialSoapHeader credentialSoapHeaderValueField;

        private System.Threading.SendOrPostCallback SortingDeleteByIDOperationCompleted;

        private System.Threading.SendOrPostCallback SortingSaveOperationCompleted;

        private System.Threading.SendOrPostCallback SortingFindOperationCompleted;

        private System.Threading.SendOrPostCallback SortingFindCountOperationCompleted;

        private System.Threading.SendOrPostCallback SortingFindByPageIndexOperationCompleted;

        private System.Threading.SendOrPostCallback SortingPostOperationCompleted;

        private System.Threading.SendOrPostCallback SortingGetPrintDataByIDOperationCompleted;

        private System.Threading.SendOrPostCallback SortingSelectReceivableDataOperationCompleted;

        private System.Threading.SendOrPostCallback SortingSelectOrderOweDataOperationCompleted;

        private System.Threading.SendOrPostCallback SortingSelectForDeliveryOperationCompleted;

        private System.Threading.SendOrPostCallback SortingSelectOrderDataOperationCompleted;

        private System.Threading.SendOrPostCallback SortingSelectReceivableDataExOperationCompleted;

        private System.Threading.SendOrPostCallback SortingGetBalanceAmountOperationCompleted;

        private System.Threading.SendOrPostCallback SortingGetSaleStockBiOperationCompleted;

        private System.Threading.SendOrPostCallback SortingGetSortingNotOutOperationCompleted;

        private System.Threading.SendOrPostCallback SortingGetWareOutBillOperationCompleted;

        private System.Threading.SendOrPostCallback SortingGetWareOutBillColorOperationCompleted;

        private System.Threading.SendOrPostCallback SortingGetGoodsStructAnalysisOperationCompleted;

        private System.Threading.SendOrPostCallback SortingGetDisplayAbilityAnalysisOperationCompleted;

        private System.Threading.SendOrPostCallback SortingGetFuturesNotFinishTotalOperationCompleted;

        private System.Threading.SendOrPostCallback SortingGetStockForWayOperationCompleted;

        private System.Threading.SendOrPostCallback SortingGetSubscriptionBalanceOperationCompleted;

        private System.Threading.SendOrPostCallback SortingSelectSortingAddressOperationCompleted;

        private System.Threading.SendOrPostCallback SortingSaveSortingAddressOperationCompleted;

        private System.Threading.SendOrPostCallback SortingSelectPrintDataByIDOperationCompleted;

        private System.Threading.SendOrPostCallback SortingExportBarcodeDetailOperationCompleted;

        private System.Threading.SendOrPostCallback SortingCheckExistGoodsOfSortingOperationCompleted;

        private System.Threading.SendOrPostCallback CallActionOperationCompleted;

        private System.Threading.SendOrPostCallback CallActionZipOperationCompleted;

        private System.Threading.SendOrPostCallback SortingByPartRulesDetailSelectAllOperationCompleted;

        private System.Threading.SendOrPostCallback SortingByPartRulesDetailSaveOperationCompleted;

        private System.Threading.SendOrPostCallback SortingPickingFindOperationCompleted;

        private System.Threading.SendOrPostCallback SortingPickingSaveOperationCompleted;

        private System.Threading.SendOrPostCallback SortingRulesDetailSelectAllOperationCompleted;

        private System.Threading.SendOrPostCallback SortingRulesDetailSaveOperationCompleted;

        private System.Threading.SendOrPostCallback SortToDistributeByCustGetDataFrameOperationCompleted;

        private System.Threading.SendOrPostCallback SortToDistributeByCustGetDataFrame2OperationCompleted;

        private System.Threading.SendOrPostCallback SortToDistributeByCustGetDataFrame3OperationCompleted;

        private System.Threading.SendOrPostCallback SortToDistributeByCustGetOrdersNotFinishDataByCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback SortToDistributeByCustSaveToSortingOperationCompleted;

        private System.Threading.SendOrPostCallback SortToDistributeByCustSaveToOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback SortToDistributeGetSortingRulesDetailOperationCompleted;

        private System.Threading.SendOrPostCallback SortToDistributeGetGoodsInformationOperationCompleted;

        private System.Threading.SendOrPostCallback AdjustGoodsFlatSelectAdjustDataOperationCompleted;

        private System.Threading.SendOrPostCallback AdjustGoodsFlatSaveOperationCompleted;

        private System.Threading.SendOrPostCallback AdjustGoodsFlatSelectSmartSortingListOperationCompleted;

        private System.Threading.SendOrPostCallback AdjustGoodsFlatSelectSmartSortingByIDOperationCompleted;

        private System.Threading.SendOrPostCallback AdjustGoodsFlatSaveSmartSortingOperationCompleted;

        private System.Threading.SendOrPostCallback AdjustGoodsFlatDeleteByIDOperationCompleted;

        private System.Threading.SendOrPostCallback AdjustGoodsFlatGetNewBillNoOperationCompleted;

        private System.Threading.SendOrPostCallback PreAssignGoodsFindOperationCompleted;

        private System.Threading.SendOrPostCallback PreAssignGoodsSelectGoodsListByArrivalOperationCompleted;

        private System.Threading.SendOrPostCallback PreAssignGoodsSelectDataOperationCompleted;

        private System.Threading.SendOrPostCallback PreAssignGoodsSelectDataForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback PreAssignGoodsSelectInformationOperationCompleted;

        private System.Threading.SendOrPostCallback PreAssignGoodsSelectInformationForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback PreAssignGoodsSaveOperationCompleted;

        private System.Threading.SendOrPostCallback PreAssignGoodsSaveForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback PreAssignGoodsDeleteByIDOperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartOweSortingSelectSortingDataOperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartOweSortingSelectSmartSortingListOperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartOweSortingSaveSmartSortingOperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartOweSortingGetOweAndUsableStockDataOperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartSortingSelectSortingDataOperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartSortingSelectSortingDataForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartSortingGetGoodsInformationBatchForCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartSortingGetGoodsInformationBatchForCustomer2OperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartSortingGetGoodsInformationBatchForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartSortingSelectSmartSortingListOperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartSortingSaveSmartSortingOperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartSortingSaveSmartSortingForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback ScalarSmartSortingFindOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback SendCarManagerFindSendCarDataOperationCompleted;

        private System.Threading.SendOrPostCallback SendCarManagerFindCountOperationCompleted;

        private System.Threading.SendOrPostCallback SendCarManagerFindByPageIndexOperationCompleted;

        private System.Threading.SendOrPostCallback SendCarManagerDeliveryAdviceSendCarOperationCompleted;

        private System.Threading.SendOrPostCallback SendCarManagerGetPrintDataByListOperationCompleted;

        private System.Threading.SendOrPostCallback SmartOweSortingSelectSortingDataOperationCompleted;

        private System.Threading.SendOrPostCallback SmartOweSortingSelectSortingDataExOperationCompleted;

        private System.Threading.SendOrPostCallback SmartOweSortingSelectSortingDataForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback SmartOweSortingSelectSortingDataForCustomerHorizontalExOperationCompleted;

        private System.Threading.SendOrPostCallback SmartOweSortingSaveOperationCompleted;

        private System.Threading.SendOrPostCallback SmartOweSortingSaveForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback SmartOweSortingSelectSmartSortingListOperationCompleted;

        private System.Threading.SendOrPostCallback SmartOweSortingSelectSmartSortingByIDOperationCompleted;

        private System.Threading.SendOrPostCallback SmartOweSortingDeleteByIDOperationCompleted;

        private System.Threading.SendOrPostCallback SmartOweSortingGetNewBillNoOperationCompleted;

        private System.Threading.SendOrPostCallback SmartOweSortingSaveSmartSortingOperationCompleted;

        private System.Threading.SendOrPostCallback SmartOweSortingSaveSmartSortingForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback SmartOweSortingGetOweAndUsableStockDataOperationCompleted;

        private System.Threading.SendOrPostCallback SmartPuSortingSelectSortingDataOperationCompleted;

        private System.Threading.SendOrPostCallback SmartPuSortingSelectSortingDataForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback SmartPuSortingGetGoodsInformationBatchForCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback SmartPuSortingGetGoodsInformationBatchForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback SmartPuSortingSaveOperationCompleted;

        private System.Threading.SendOrPostCallback SmartPuSortingSaveForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback SmartPuSortingSelectSmartSortingListOperationCompleted;

        private System.Threading.SendOrPostCallback SmartPuSortingSelectSmartSortingByIDOperationCompleted;

        private System.Threading.SendOrPostCallback SmartPuSortingDeleteByIDOperationCompleted;

        private System.Threading.SendOrPostCallback SmartPuSortingGetNewBillNoOperationCompleted;

        private System.Threading.SendOrPostCallback SmartPuSortingSaveSmartSortingOperationCompleted;

        private System.Threading.SendOrPostCallback SmartPuSortingSaveSmartSortingForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingFindOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingGetCreditInformationOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingGetCreditInformationByBatchOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingGetGoodsInformationForCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingGetGoodsInformationBatchForCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingGetGoodsInformationBatchForCustomer2OperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingSelectSortingDataOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingGetCreditInformationForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingGetGoodsInformationForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingGetGoodsInformationBatchForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingGetGoodsInformationBatchForCustomerHorizontal2OperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingSelectSortingDataForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingGetCreditInformationForMultipleCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingGetCreditInformationForMultipleOrdersOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingSaveOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingSaveForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingSelectSmartSortingListOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingSelectSmartSortingByIDOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingDeleteByIDOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingGetNewBillNoOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingSaveSmartSortingOperationCompleted;

        private System.Threading.SendOrPostCallback SmartSortingSaveSmartSortingForCustomerHorizontalOperationCompleted;

        private System.Threading.SendOrPostCallback SortingSelectAllByRightOperationCompleted;

        private System.Threading.SendOrPostCallback SortingSelectByIDOperationCompleted;

        private System.Threading.SendOrPostCallback CallMeOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public RegentSorting() {
            this.Url = global::Torvoza.Sorting.Agent.Properties.Settings.Default.Torvoza_Fgs_Agent_SortingService_RegentSorting;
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
                if (((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false) 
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
        
        /// <remarks/>
        public event SortingDeleteByIDCompletedEventHandler SortingDeleteByIDCompleted;
        
        /// <remarks/>
        public event SortingSaveCompletedEventHandler SortingSaveCompleted;
        
        /// <remarks/>
        public event SortingFindCompletedEventHandler SortingFindCompleted;
        
        /// <remarks/>
        public event SortingFindCountCompletedEventHandler SortingFindCountCompleted;
        
        /// <remarks/>
        public event SortingFindByPageIndexCompletedEventHandler SortingFindByPageIndexCompleted;
        
        /// <remarks/>
        public event SortingPostCompletedEventHandler SortingPostCompleted;
        
        /// <remarks/>
        public event SortingGetPrintDataByIDCompletedEventHandler SortingGetPrintDataByIDCompleted;
        
        /// <remarks/>
        public event SortingSelectReceivableDataCompletedEventHandler SortingSelectReceivableDataCompleted;
        
        /// <remarks/>
        public event SortingSelectOrderOweDataCompletedEventHandler SortingSelectOrderOweDataCompleted;
        
        /// <remarks/>
        public event SortingSelectForDeliveryCompletedEventHandler SortingSelectForDeliveryCompleted;
        
        /// <remarks/>
        public event SortingSelectOrderDataCompletedEventHandler SortingSelectOrderDataCompleted;
        
        /// <remarks/>
        public event SortingSelectReceivableDataExCompletedEventHandler SortingSelectReceivableDataExCompleted;
        
        /// <remarks/>
        public event SortingGetBalanceAmountCompletedEventHandler SortingGetBalanceAmountCompleted;
        
        /// <remarks/>
        public event SortingGetSaleStockBiCompletedEventHandler SortingGetSaleStockBiCompleted;
        
        /// <remarks/>
        public event SortingGetSortingNotOutCompletedEventHandler SortingGetSortingNotOutCompleted;
        
        /// <remarks/>
        public event SortingGetWareOutBillCompletedEventHandler SortingGetWareOutBillCompleted;
        
        /// <remarks/>
        public event SortingGetWareOutBillColorCompletedEventHandler SortingGetWareOutBillColorCompleted;
        
        /// <remarks/>
        public event SortingGetGoodsStructAnalysisCompletedEventHandler SortingGetGoodsStructAnalysisCompleted;
        
        /// <remarks/>
        public event SortingGetDisplayAbilityAnalysisCompletedEventHandler SortingGetDisplayAbilityAnalysisCompleted;
        
        /// <remarks/>
        public event SortingGetFuturesNotFinishTotalCompletedEventHandler SortingGetFuturesNotFinishTotalCompleted;
        
        /// <remarks/>
        public event SortingGetStockForWayCompletedEventHandler SortingGetStockForWayCompleted;
        
        /// <remarks/>
        public event SortingGetSubscriptionBalanceCompletedEventHandler SortingGetSubscriptionBalanceCompleted;
        
        /// <remarks/>
        public event SortingSelectSortingAddressCompletedEventHandler SortingSelectSortingAddressCompleted;
        
        /// <remarks/>
        public event SortingSaveSortingAddressCompletedEventHandler SortingSaveSortingAddressCompleted;
        
        /// <remarks/>
        public event SortingSelectPrintDataByIDCompletedEventHandler SortingSelectPrintDataByIDCompleted;
        
        /// <remarks/>
        public event SortingExportBarcodeDetailCompletedEventHandler SortingExportBarcodeDetailCompleted;
        
        /// <remarks/>
        public event SortingCheckExistGoodsOfSortingCompletedEventHandler SortingCheckExistGoodsOfSortingCompleted;
        
        /// <remarks/>
        public event CallActionCompletedEventHandler CallActionCompleted;
        
        /// <remarks/>
        public event CallActionZipCompletedEventHandler CallActionZipCompleted;
        
        /// <remarks/>
        public event SortingByPartRulesDetailSelectAllCompletedEventHandler SortingByPartRulesDetailSelectAllCompleted;
        
        /// <remarks/>
        public event SortingByPartRulesDetailSaveCompletedEventHandler SortingByPartRulesDetailSaveCompleted;
        
        /// <remarks/>
        public event SortingPickingFindCompletedEventHandler SortingPickingFindCompleted;
        
        /// <remarks/>
        public event SortingPickingSaveCompletedEventHandler SortingPickingSaveCompleted;
        
        /// <remarks/>
        public event SortingRulesDetailSelectAllCompletedEventHandler SortingRulesDetailSelectAllCompleted;
        
        /// <remarks/>
        public event SortingRulesDetailSaveCompletedEventHandler SortingRulesDetailSaveCompleted;
        
        /// <remarks/>
        public event SortToDistributeByCustGetDataFrameCompletedEventHandler SortToDistributeByCustGetDataFrameCompleted;
        
        /// <remarks/>
        public event SortToDistributeByCustGetDataFrame2CompletedEventHandler SortToDistributeByCustGetDataFrame2Completed;
        
        /// <remarks/>
        public event SortToDistributeByCustGetDataFrame3CompletedEventHandler SortToDistributeByCustGetDataFrame3Completed;
        
        /// <remarks/>
        public event SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompletedEventHandler SortToDistributeByCustGetOrdersNotFinishDataByCustomerCompleted;
        
        /// <remarks/>
        public event SortToDistributeByCustSaveToSortingCompletedEventHandler SortToDistributeByCustSaveToSortingCompleted;
        
        /// <remarks/>
        public event SortToDistributeByCustSaveToOrdersCompletedEventHandler SortToDistributeByCustSaveToOrdersCompleted;
        
        /// <remarks/>
        public event SortToDistributeGetSortingRulesDetailCompletedEventHandler SortToDistributeGetSortingRulesDetailCompleted;
        
        /// <remarks/>
        public event SortToDistributeGetGoodsInformationCompletedEventHandler SortToDistributeGetGoodsInformationCompleted;
        
        /// <remarks/>
        public event AdjustGoodsFlatSelectAdjustDataCompletedEventHandler AdjustGoodsFlatSelectAdjustDataCompleted;
        
        /// <remarks/>
        public event AdjustGoodsFlatSaveCompletedEventHandler AdjustGoodsFlatSaveCompleted;
        
        /// <remarks/>
        public event AdjustGoodsFlatSelectSmartSortingListCompletedEventHandler AdjustGoodsFlatSelectSmartSortingListCompleted;
        
        /// <remarks/>
        public event AdjustGoodsFlatSelectSmartSortingByIDCompletedEventHandler AdjustGoodsFlatSelectSmartSortingByIDCompleted;
        
        /// <remarks/>
        public event AdjustGoodsFlatSaveSmartSortingCompletedEventHandler AdjustGoodsFlatSaveSmartSortingCompleted;
        
        /// <remarks/>
        public event AdjustGoodsFlatDeleteByIDCompletedEventHandler AdjustGoodsFlatDeleteByIDCompleted;
        
        /// <remarks/>
        public event AdjustGoodsFlatGetNewBillNoCompletedEventHandler AdjustGoodsFlatGetNewBillNoCompleted;
        
        /// <remarks/>
        public event PreAssignGoodsFindCompletedEventHandler PreAssignGoodsFindCompleted;
        
        /// <remarks/>
        public event PreAssignGoodsSelectGoodsListByArrivalCompletedEventHandler PreAssignGoodsSelectGoodsListByArrivalCompleted;
        
        /// <remarks/>
        public event PreAssignGoodsSelectDataCompletedEventHandler PreAssignGoodsSelectDataCompleted;
        
        /// <remarks/>
        public event PreAssignGoodsSelectDataForCustomerHorizontalCompletedEventHandler PreAssignGoodsSelectDataForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event PreAssignGoodsSelectInformationCompletedEventHandler PreAssignGoodsSelectInformationCompleted;
        
        /// <remarks/>
        public event PreAssignGoodsSelectInformationForCustomerHorizontalCompletedEventHandler PreAssignGoodsSelectInformationForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event PreAssignGoodsSaveCompletedEventHandler PreAssignGoodsSaveCompleted;
        
        /// <remarks/>
        public event PreAssignGoodsSaveForCustomerHorizontalCompletedEventHandler PreAssignGoodsSaveForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event PreAssignGoodsDeleteByIDCompletedEventHandler PreAssignGoodsDeleteByIDCompleted;
        
        /// <remarks/>
        public event ScalarSmartOweSortingSelectSortingDataCompletedEventHandler ScalarSmartOweSortingSelectSortingDataCompleted;
        
        /// <remarks/>
        public event ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler ScalarSmartOweSortingSelectSortingDataForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event ScalarSmartOweSortingSelectSmartSortingListCompletedEventHandler ScalarSmartOweSortingSelectSmartSortingListCompleted;
        
        /// <remarks/>
        public event ScalarSmartOweSortingSaveSmartSortingCompletedEventHandler ScalarSmartOweSortingSaveSmartSortingCompleted;
        
        /// <remarks/>
        public event ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event ScalarSmartOweSortingGetOweAndUsableStockDataCompletedEventHandler ScalarSmartOweSortingGetOweAndUsableStockDataCompleted;
        
        /// <remarks/>
        public event ScalarSmartSortingSelectSortingDataCompletedEventHandler ScalarSmartSortingSelectSortingDataCompleted;
        
        /// <remarks/>
        public event ScalarSmartSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler ScalarSmartSortingSelectSortingDataForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event ScalarSmartSortingGetGoodsInformationBatchForCustomerCompletedEventHandler ScalarSmartSortingGetGoodsInformationBatchForCustomerCompleted;
        
        /// <remarks/>
        public event ScalarSmartSortingGetGoodsInformationBatchForCustomer2CompletedEventHandler ScalarSmartSortingGetGoodsInformationBatchForCustomer2Completed;
        
        /// <remarks/>
        public event ScalarSmartSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventHandler ScalarSmartSortingGetGoodsInformationBatchForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event ScalarSmartSortingSelectSmartSortingListCompletedEventHandler ScalarSmartSortingSelectSmartSortingListCompleted;
        
        /// <remarks/>
        public event ScalarSmartSortingSaveSmartSortingCompletedEventHandler ScalarSmartSortingSaveSmartSortingCompleted;
        
        /// <remarks/>
        public event ScalarSmartSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler ScalarSmartSortingSaveSmartSortingForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event ScalarSmartSortingFindOrdersCompletedEventHandler ScalarSmartSortingFindOrdersCompleted;
        
        /// <remarks/>
        public event SendCarManagerFindSendCarDataCompletedEventHandler SendCarManagerFindSendCarDataCompleted;
        
        /// <remarks/>
        public event SendCarManagerFindCountCompletedEventHandler SendCarManagerFindCountCompleted;
        
        /// <remarks/>
        public event SendCarManagerFindByPageIndexCompletedEventHandler SendCarManagerFindByPageIndexCompleted;
        
        /// <remarks/>
        public event SendCarManagerDeliveryAdviceSendCarCompletedEventHandler SendCarManagerDeliveryAdviceSendCarCompleted;
        
        /// <remarks/>
        public event SendCarManagerGetPrintDataByListCompletedEventHandler SendCarManagerGetPrintDataByListCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSelectSortingDataCompletedEventHandler SmartOweSortingSelectSortingDataCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSelectSortingDataExCompletedEventHandler SmartOweSortingSelectSortingDataExCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler SmartOweSortingSelectSortingDataForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSelectSortingDataForCustomerHorizontalExCompletedEventHandler SmartOweSortingSelectSortingDataForCustomerHorizontalExCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSaveCompletedEventHandler SmartOweSortingSaveCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSaveForCustomerHorizontalCompletedEventHandler SmartOweSortingSaveForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSelectSmartSortingListCompletedEventHandler SmartOweSortingSelectSmartSortingListCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSelectSmartSortingByIDCompletedEventHandler SmartOweSortingSelectSmartSortingByIDCompleted;
        
        /// <remarks/>
        public event SmartOweSortingDeleteByIDCompletedEventHandler SmartOweSortingDeleteByIDCompleted;
        
        /// <remarks/>
        public event SmartOweSortingGetNewBillNoCompletedEventHandler SmartOweSortingGetNewBillNoCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSaveSmartSortingCompletedEventHandler SmartOweSortingSaveSmartSortingCompleted;
        
        /// <remarks/>
        public event SmartOweSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler SmartOweSortingSaveSmartSortingForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartOweSortingGetOweAndUsableStockDataCompletedEventHandler SmartOweSortingGetOweAndUsableStockDataCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSelectSortingDataCompletedEventHandler SmartPuSortingSelectSortingDataCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler SmartPuSortingSelectSortingDataForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartPuSortingGetGoodsInformationBatchForCustomerCompletedEventHandler SmartPuSortingGetGoodsInformationBatchForCustomerCompleted;
        
        /// <remarks/>
        public event SmartPuSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventHandler SmartPuSortingGetGoodsInformationBatchForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSaveCompletedEventHandler SmartPuSortingSaveCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSaveForCustomerHorizontalCompletedEventHandler SmartPuSortingSaveForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSelectSmartSortingListCompletedEventHandler SmartPuSortingSelectSmartSortingListCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSelectSmartSortingByIDCompletedEventHandler SmartPuSortingSelectSmartSortingByIDCompleted;
        
        /// <remarks/>
        public event SmartPuSortingDeleteByIDCompletedEventHandler SmartPuSortingDeleteByIDCompleted;
        
        /// <remarks/>
        public event SmartPuSortingGetNewBillNoCompletedEventHandler SmartPuSortingGetNewBillNoCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSaveSmartSortingCompletedEventHandler SmartPuSortingSaveSmartSortingCompleted;
        
        /// <remarks/>
        public event SmartPuSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler SmartPuSortingSaveSmartSortingForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartSortingFindOrdersCompletedEventHandler SmartSortingFindOrdersCompleted;
        
        /// <remarks/>
        public event SmartSortingGetCreditInformationCompletedEventHandler SmartSortingGetCreditInformationCompleted;
        
        /// <remarks/>
        public event SmartSortingGetCreditInformationByBatchCompletedEventHandler SmartSortingGetCreditInformationByBatchCompleted;
        
        /// <remarks/>
        public event SmartSortingGetGoodsInformationForCustomerCompletedEventHandler SmartSortingGetGoodsInformationForCustomerCompleted;
        
        /// <remarks/>
        public event SmartSortingGetGoodsInformationBatchForCustomerCompletedEventHandler SmartSortingGetGoodsInformationBatchForCustomerCompleted;
        
        /// <remarks/>
        public event SmartSortingGetGoodsInformationBatchForCustomer2CompletedEventHandler SmartSortingGetGoodsInformationBatchForCustomer2Completed;
        
        /// <remarks/>
        public event SmartSortingSelectSortingDataCompletedEventHandler SmartSortingSelectSortingDataCompleted;
        
        /// <remarks/>
        public event SmartSortingGetCreditInformationForCustomerHorizontalCompletedEventHandler SmartSortingGetCreditInformationForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartSortingGetGoodsInformationForCustomerHorizontalCompletedEventHandler SmartSortingGetGoodsInformationForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventHandler SmartSortingGetGoodsInformationBatchForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartSortingGetGoodsInformationBatchForCustomerHorizontal2CompletedEventHandler SmartSortingGetGoodsInformationBatchForCustomerHorizontal2Completed;
        
        /// <remarks/>
        public event SmartSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler SmartSortingSelectSortingDataForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartSortingGetCreditInformationForMultipleCustomerCompletedEventHandler SmartSortingGetCreditInformationForMultipleCustomerCompleted;
        
        /// <remarks/>
        public event SmartSortingGetCreditInformationForMultipleOrdersCompletedEventHandler SmartSortingGetCreditInformationForMultipleOrdersCompleted;
        
        /// <remarks/>
        public event SmartSortingSaveCompletedEventHandler SmartSortingSaveCompleted;
        
        /// <remarks/>
        public event SmartSortingSaveForCustomerHorizontalCompletedEventHandler SmartSortingSaveForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SmartSortingSelectSmartSortingListCompletedEventHandler SmartSortingSelectSmartSortingListCompleted;
        
        /// <remarks/>
        public event SmartSortingSelectSmartSortingByIDCompletedEventHandler SmartSortingSelectSmartSortingByIDCompleted;
        
        /// <remarks/>
        public event SmartSortingDeleteByIDCompletedEventHandler SmartSortingDeleteByIDCompleted;
        
        /// <remarks/>
        public event SmartSortingGetNewBillNoCompletedEventHandler SmartSortingGetNewBillNoCompleted;
        
        /// <remarks/>
        public event SmartSortingSaveSmartSortingCompletedEventHandler SmartSortingSaveSmartSortingCompleted;
        
        /// <remarks/>
        public event SmartSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler SmartSortingSaveSmartSortingForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event SortingSelectAllByRightCompletedEventHandler SortingSelectAllByRightCompleted;
        
        /// <remarks/>
        public event SortingSelectByIDCompletedEventHandler SortingSelectByIDCompleted;
        
        /// <remarks/>
        public event CallMeCompletedEventHandler CallMeCompleted;

    }
}

#pragma warning restore 1591
