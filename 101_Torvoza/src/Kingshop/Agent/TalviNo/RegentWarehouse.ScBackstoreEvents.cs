namespace Torvoza.Kingshop.Agent.TalviNo {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentWarehouseSoap", Namespace="http://tempuri.org/")]
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event ScalarSmartSortingSelectSmartSortingListCompletedEventHandler ScalarSmartSortingSelectSmartSortingListCompleted;
        
        /// <remarks/>
        public event ScalarSmartSortingSaveSmartSortingCompletedEventHandler ScalarSmartSortingSaveSmartSortingCompleted;
        
        /// <remarks/>
        public event ScalarSmartSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler ScalarSmartSortingSaveSmartSortingForCustomerHorizontalCompleted;
        
        /// <remarks/>
        public event ScalarSmartSortingFindOrdersCompletedEventHandler ScalarSmartSortingFindOrdersCompleted;
        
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
        public event ScBackstoreSearchScBackstoreApplyCompletedEventHandler ScBackstoreSearchScBackstoreApplyCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplySelectAllCompletedEventHandler ScBackstoreApplySelectAllCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplySelectAllByRightCompletedEventHandler ScBackstoreApplySelectAllByRightCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplySelectByIDCompletedEventHandler ScBackstoreApplySelectByIDCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplyDeleteByIDCompletedEventHandler ScBackstoreApplyDeleteByIDCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplySaveCompletedEventHandler ScBackstoreApplySaveCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplyFindCompletedEventHandler ScBackstoreApplyFindCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplyPostCompletedEventHandler ScBackstoreApplyPostCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplyGetPrintDataByIDCompletedEventHandler ScBackstoreApplyGetPrintDataByIDCompleted;
        
        /// <remarks/>
        public event ScBackstoreApplyGetRemainDetailCompletedEventHandler ScBackstoreApplyGetRemainDetailCompleted;
        
        /// <remarks/>
        public event SendCarManagerFindSendCarDataCompletedEventHandler SendCarManagerFindSendCarDataCompleted;
        
        /// <remarks/>
        public event SendCarManagerDeliveryAdviceSendCarCompletedEventHandler SendCarManagerDeliveryAdviceSendCarCompleted;
        
        /// <remarks/>
        public event SendCarManagerGetPrintDataByListCompletedEventHandler SendCarManagerGetPrintDataByListCompleted;
    }
}
