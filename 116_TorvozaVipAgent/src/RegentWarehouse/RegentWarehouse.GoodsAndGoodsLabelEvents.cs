/*
 * Declares the public completion events of a SOAP web service client for goods operations:
 * searches, barcode and picture lookups, selections by right or customer brand, imports, and goods
 * label handling. Each event has its own handler delegate type. The file holds no logic; it only
 * adds these event members to the class.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each of these is a field-like event: it stays null until a handler subscribes with +=,
        /// so any code that raises it must check for null first.
        /// </summary>
        public event GoodsSearchDataCompletedEventHandler GoodsSearchDataCompleted;
        
        public event GoodsSearchDataExCompletedEventHandler GoodsSearchDataExCompleted;
        
        public event GoodsGetGoodsPictureUrlCompletedEventHandler GoodsGetGoodsPictureUrlCompleted;
        
        public event GetGoodsInfoByBarcodeCompletedEventHandler GetGoodsInfoByBarcodeCompleted;
        
        public event GetGoodsInfoByBarcodeExCompletedEventHandler GetGoodsInfoByBarcodeExCompleted;
        
        public event GetGoodsInfoByBarcodeByModeCompletedEventHandler GetGoodsInfoByBarcodeByModeCompleted;
        
        public event GetGoodsPictureCompletedEventHandler GetGoodsPictureCompleted;
        
        public event GoodsSelectDataByRightCompletedEventHandler GoodsSelectDataByRightCompleted;
        
        public event GoodsSelectByCustBrandCompletedEventHandler GoodsSelectByCustBrandCompleted;
        
        /// <summary>
        /// The four import events, for goods, all goods, new goods and colour dictionary data, sit
        /// between the search and label groups.
        /// </summary>
        public event GoodsImportGoodsCompletedEventHandler GoodsImportGoodsCompleted;
        
        public event GoodsImportAllGoodsCompletedEventHandler GoodsImportAllGoodsCompleted;
        
        public event GoodsImportNewGoodsCompletedEventHandler GoodsImportNewGoodsCompleted;
        
        public event GoodsImportDictGoodsColorCompletedEventHandler GoodsImportDictGoodsColorCompleted;
        
        /// <summary>
        /// The events from here to the end concern goods labels, selected by ID, label number or
        /// reference bill number.
        /// </summary>
        public event GoodsLabelSelectByIDCompletedEventHandler GoodsLabelSelectByIDCompleted;
        
        public event GoodsLabelGetGooodsLabelInformationByIDCompletedEventHandler GoodsLabelGetGooodsLabelInformationByIDCompleted;

        public event GoodsLabelDeleteByIDCompletedEventHandler GoodsLabelDeleteByIDCompleted;
        
        public event GoodsLabelFindCompletedEventHandler GoodsLabelFindCompleted;
        
        public event GoodsLabelDeleteBatchByLabelNoCompletedEventHandler GoodsLabelDeleteBatchByLabelNoCompleted;
        
        public event GoodsLabelUpdateGoodsLabelStatusCompletedEventHandler GoodsLabelUpdateGoodsLabelStatusCompleted;
        
        public event GoodsLabelBuildGoodsLabelCompletedEventHandler GoodsLabelBuildGoodsLabelCompleted;
        
        public event GoodsLabelUpdateGoodsLabelFlagCompletedEventHandler GoodsLabelUpdateGoodsLabelFlagCompleted;
        
        public event GoodsLabelGetLabelReferenceBillNoCompletedEventHandler GoodsLabelGetLabelReferenceBillNoCompleted;
        
        public event GoodsLabelCheckLabelReferenceBillNoCompletedEventHandler GoodsLabelCheckLabelReferenceBillNoCompleted;
    }
}
