namespace Torvoza.Fgs.Agent.FgsService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event ReturnGoodsControlCheckDeliveryQuantityForOffSeasonCompletedEventHandler ReturnGoodsControlCheckDeliveryQuantityForOffSeasonCompleted;
        
        public event PrepayChargeCFFindCompletedEventHandler PrepayChargeCFFindCompleted;
        
        public event PrepayChargeCFSaveCompletedEventHandler PrepayChargeCFSaveCompleted;
        
        public event PrepayChargeCFPostCompletedEventHandler PrepayChargeCFPostCompleted;
        
        public event PreReceiptSelectAllCompletedEventHandler PreReceiptSelectAllCompleted;
        
        public event PreReceiptSelectByIDCompletedEventHandler PreReceiptSelectByIDCompleted;
        
        public event PreReceiptSelectAllByRightCompletedEventHandler PreReceiptSelectAllByRightCompleted;
        
        public event PreReceiptDeleteByIDCompletedEventHandler PreReceiptDeleteByIDCompleted;
        
        public event PreReceiptSaveCompletedEventHandler PreReceiptSaveCompleted;
        
        public event PreReceiptFindCompletedEventHandler PreReceiptFindCompleted;
        
        public event PreReceiptPostCompletedEventHandler PreReceiptPostCompleted;
        
        public event PreReceiptGetPrintDataByIDCompletedEventHandler PreReceiptGetPrintDataByIDCompleted;
        
        public event PreReceiptGetMaxBillIDCompletedEventHandler PreReceiptGetMaxBillIDCompleted;
        
        public event PreReceiptGetPreReceiptNotifyListCompletedEventHandler PreReceiptGetPreReceiptNotifyListCompleted;
        
        public event PreReceiptGetDeliveryListCompletedEventHandler PreReceiptGetDeliveryListCompleted;
        
        public event PreReceiptGetDealereturnListCompletedEventHandler PreReceiptGetDealereturnListCompleted;
        
        public event PreReceiptGetVerifyStrorageDetailByPreReceiptCompletedEventHandler PreReceiptGetVerifyStrorageDetailByPreReceiptCompleted;
        
        public event PreReceiptGetVerifyStrorageListByPreReceiptCompletedEventHandler PreReceiptGetVerifyStrorageListByPreReceiptCompleted;
        
        public event PreReceiptGetVerifyStrorageDetailCompletedEventHandler PreReceiptGetVerifyStrorageDetailCompleted;
        
        public event PreReceiptGetQcDetailByPreReceiptCompletedEventHandler PreReceiptGetQcDetailByPreReceiptCompleted;
        
        public event PreReceiptGetQcListByPreReceiptCompletedEventHandler PreReceiptGetQcListByPreReceiptCompleted;
        
        public event PreReceiptGetQcDetailCompletedEventHandler PreReceiptGetQcDetailCompleted;
        
        public event PreReceiptNotifySelectAllCompletedEventHandler PreReceiptNotifySelectAllCompleted;
        
        public event PreReceiptNotifySelectByIDCompletedEventHandler PreReceiptNotifySelectByIDCompleted;
    }
}
