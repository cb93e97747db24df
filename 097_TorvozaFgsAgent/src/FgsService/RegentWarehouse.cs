namespace Torvoza.Fgs.Agent.FgsService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentWarehouseSoap", Namespace="http://tempuri.org/")]
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event TokenCoilGetValidTokenCoilTableCompletedEventHandler TokenCoilGetValidTokenCoilTableCompleted;
        
        /// <remarks/>
        public event TokenCoilImportAllTokenCoilCompletedEventHandler TokenCoilImportAllTokenCoilCompleted;
        
        /// <remarks/>
        public event TokenCoilImportNewTokenCoilCompletedEventHandler TokenCoilImportNewTokenCoilCompleted;
        
        /// <remarks/>
        public event ImportDataGetImportFieldsCompletedEventHandler ImportDataGetImportFieldsCompleted;
        
        /// <remarks/>
        public event ImportDataCheckImportDataCompletedEventHandler ImportDataCheckImportDataCompleted;
        
        /// <remarks/>
        public event ImportBillDataCompletedEventHandler ImportBillDataCompleted;

        /// <remarks/>
        public event ImportDataImportBatchCompletedEventHandler ImportDataImportBatchCompleted;
        
        /// <remarks/>
        public event UnPostGetUnPostBillTypeCompletedEventHandler UnPostGetUnPostBillTypeCompleted;
        
        /// <remarks/>
        public event UnPostGetUnPostApplyUserCompletedEventHandler UnPostGetUnPostApplyUserCompleted;
        
        /// <remarks/>
        public event UnPostSelectUnPostApplyListCompletedEventHandler UnPostSelectUnPostApplyListCompleted;
        
        /// <remarks/>
        public event UnPostDoUnPostCompletedEventHandler UnPostDoUnPostCompleted;
        
        /// <remarks/>
        public event UnPostIsCreditShortTakeEffectCompletedEventHandler UnPostIsCreditShortTakeEffectCompleted;
        
        /// <remarks/>
        public event UnPostApplySelectAllCompletedEventHandler UnPostApplySelectAllCompleted;
        
        /// <remarks/>
        public event UnPostApplySelectByIDCompletedEventHandler UnPostApplySelectByIDCompleted;
        
        /// <remarks/>
        public event UnPostApplyExistsByIDCompletedEventHandler UnPostApplyExistsByIDCompleted;
        
        /// <remarks/>
        public event UnPostApplyDeleteByIDCompletedEventHandler UnPostApplyDeleteByIDCompleted;
        
        /// <remarks/>
        public event UnPostApplySaveCompletedEventHandler UnPostApplySaveCompleted;
        
        /// <remarks/>
        public event UnPostApplyFindCompletedEventHandler UnPostApplyFindCompleted;
        
        /// <remarks/>
        public event UnPostApplyGetUnPostBillTypeCompletedEventHandler UnPostApplyGetUnPostBillTypeCompleted;
        
        /// <remarks/>
        public event UnPostApplyIsHasBillNoCompletedEventHandler UnPostApplyIsHasBillNoCompleted;
        
        /// <remarks/>
        public event UnPostApplyGetUnPostedApplyBillIDOfUnPostedCompletedEventHandler UnPostApplyGetUnPostedApplyBillIDOfUnPostedCompleted;
        
        /// <remarks/>
        public event UnPostApplyIsCreditShortTakeEffectCompletedEventHandler UnPostApplyIsCreditShortTakeEffectCompleted;
        
        /// <remarks/>
        public event VerifyStorageGetMaxBillIDCompletedEventHandler VerifyStorageGetMaxBillIDCompleted;
        
        /// <remarks/>
        public event VerifyStorageGetPreReceiptListCompletedEventHandler VerifyStorageGetPreReceiptListCompleted;
    }
}
