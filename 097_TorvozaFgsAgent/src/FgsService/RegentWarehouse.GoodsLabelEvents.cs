namespace Torvoza.Fgs.Agent.FgsService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GoodsSearchDataCompletedEventHandler GoodsSearchDataCompleted;
        
        /// <remarks/>
        public event GoodsSearchDataExCompletedEventHandler GoodsSearchDataExCompleted;
        
        /// <remarks/>
        public event GoodsGetGoodsPictureUrlCompletedEventHandler GoodsGetGoodsPictureUrlCompleted;
        
        /// <remarks/>
        public event GetGoodsInfoByBarcodeCompletedEventHandler GetGoodsInfoByBarcodeCompleted;
        
        /// <remarks/>
        public event GetGoodsInfoByBarcodeExCompletedEventHandler GetGoodsInfoByBarcodeExCompleted;
        
        /// <remarks/>
        public event GetGoodsInfoByBarcodeByModeCompletedEventHandler GetGoodsInfoByBarcodeByModeCompleted;
        
        /// <remarks/>
        public event GetGoodsPictureCompletedEventHandler GetGoodsPictureCompleted;
        
        /// <remarks/>
        public event GoodsSelectDataByRightCompletedEventHandler GoodsSelectDataByRightCompleted;
        
        /// <remarks/>
        public event GoodsSelectByCustBrandCompletedEventHandler GoodsSelectByCustBrandCompleted;
        
        /// <remarks/>
        public event GoodsSelectByCustBrandWithFildNameCompletedEventHandler GoodsSelectByCustBrandWithFildNameCompleted;
        
        /// <remarks/>
        public event GoodsImportGoodsCompletedEventHandler GoodsImportGoodsCompleted;
        
        /// <remarks/>
        public event GoodsImportAllGoodsCompletedEventHandler GoodsImportAllGoodsCompleted;
        
        /// <remarks/>
        public event GoodsImportNewGoodsCompletedEventHandler GoodsImportNewGoodsCompleted;
        
        /// <remarks/>
        public event GoodsImportDictGoodsColorCompletedEventHandler GoodsImportDictGoodsColorCompleted;
        
        /// <remarks/>
        public event GoodsLabelSelectByIDCompletedEventHandler GoodsLabelSelectByIDCompleted;
        
        /// <remarks/>
        public event GoodsLabelGetGooodsLabelInformationByIDCompletedEventHandler GoodsLabelGetGooodsLabelInformationByIDCompleted;
        
        /// <remarks/>
        public event GoodsLabelDeleteByIDCompletedEventHandler GoodsLabelDeleteByIDCompleted;
        
        /// <remarks/>
        public event GoodsLabelFindCompletedEventHandler GoodsLabelFindCompleted;
        
        /// <remarks/>
        public event GoodsLabelDeleteBatchByLabelNoCompletedEventHandler GoodsLabelDeleteBatchByLabelNoCompleted;
        
        /// <remarks/>
        public event GoodsLabelUpdateGoodsLabelStatusCompletedEventHandler GoodsLabelUpdateGoodsLabelStatusCompleted;
        
        /// <remarks/>
        public event GoodsLabelBuildGoodsLabelCompletedEventHandler GoodsLabelBuildGoodsLabelCompleted;
        
        /// <remarks/>
        public event GoodsLabelUpdateGoodsLabelFlagCompletedEventHandler GoodsLabelUpdateGoodsLabelFlagCompleted;
        
        /// <remarks/>
        public event GoodsLabelGetLabelReferenceBillNoCompletedEventHandler GoodsLabelGetLabelReferenceBillNoCompleted;
        
        /// <remarks/>
        public event GoodsLabelCheckLabelReferenceBillNoCompletedEventHandler GoodsLabelCheckLabelReferenceBillNoCompleted;
    }
}
