namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event ReceivedPaymentsPlanSelectByIDCompletedEventHandler ReceivedPaymentsPlanSelectByIDCompleted;
        
        public event ReceivedPaymentsPlanExistsByIDCompletedEventHandler ReceivedPaymentsPlanExistsByIDCompleted;
        
        public event ReceivedPaymentsPlanDeleteByIDCompletedEventHandler ReceivedPaymentsPlanDeleteByIDCompleted;
        
        public event ReceivedPaymentsPlanSaveCompletedEventHandler ReceivedPaymentsPlanSaveCompleted;
        
        public event ReceivedPaymentsPlanFindCompletedEventHandler ReceivedPaymentsPlanFindCompleted;
        
        public event ReceiveStockWorkFindCompletedEventHandler ReceiveStockWorkFindCompleted;
        
        public event ReceiveStockWorkIsBillCompleteCompletedEventHandler ReceiveStockWorkIsBillCompleteCompleted;
        
        public event ReceiveStockWorkDeleteBillCompletedEventHandler ReceiveStockWorkDeleteBillCompleted;
        
        public event ReceiveStockWorkDeleteBillExCompletedEventHandler ReceiveStockWorkDeleteBillExCompleted;
        
        public event ReceiveStockWorkCompleteBillCompletedEventHandler ReceiveStockWorkCompleteBillCompleted;
        
        public event ReceiveStockWorkSelectPurchaseDataByIDCompletedEventHandler ReceiveStockWorkSelectPurchaseDataByIDCompleted;
        
        public event ReceiveStockWorkSelectPurchaseDataByIDExCompletedEventHandler ReceiveStockWorkSelectPurchaseDataByIDExCompleted;
        
        public event ReceiveStockWorkSelectDataByIDCompletedEventHandler ReceiveStockWorkSelectDataByIDCompleted;
        
        public event ReceiveStockWorkSelectReferenceNotifyBillCompletedEventHandler ReceiveStockWorkSelectReferenceNotifyBillCompleted;
        
        public event ReceiveStockWorkCheckBillBuildBoxFlagCompletedEventHandler ReceiveStockWorkCheckBillBuildBoxFlagCompleted;
        
        public event ReceiveStockWorkUpdateBuildBoxFlagCompletedEventHandler ReceiveStockWorkUpdateBuildBoxFlagCompleted;
        
        public event ReceiveStockWorkGetBillCompareCompletedEventHandler ReceiveStockWorkGetBillCompareCompleted;
        
        public event SendMessageCompletedEventHandler SendMessageCompleted;
        
        public event SendSmsMessageCompletedEventHandler SendSmsMessageCompleted;
        
        public event RenoticeGetRenoticeListCompletedEventHandler RenoticeGetRenoticeListCompleted;
        
        public event RenoticeReNoticeIDIsBeQuotedCompletedEventHandler RenoticeReNoticeIDIsBeQuotedCompleted;
        
        public event RenoticeSelectForDealereturnCompletedEventHandler RenoticeSelectForDealereturnCompleted;
        
        public event RenoticeSelectForDealereturnExCompletedEventHandler RenoticeSelectForDealereturnExCompleted;
    }
}
