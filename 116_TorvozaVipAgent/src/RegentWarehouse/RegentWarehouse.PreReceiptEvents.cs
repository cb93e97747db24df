namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ReturnGoodsControlCheckDeliveryQuantityForOffSeasonCompletedEventHandler ReturnGoodsControlCheckDeliveryQuantityForOffSeasonCompleted;

        /// <remarks/>
        public event PrepayChargeCFFindCompletedEventHandler PrepayChargeCFFindCompleted;

        /// <remarks/>
        public event PrepayChargeCFSaveCompletedEventHandler PrepayChargeCFSaveCompleted;

        /// <remarks/>
        public event PrepayChargeCFPostCompletedEventHandler PrepayChargeCFPostCompleted;

        /// <remarks/>
        public event PreReceiptSelectAllCompletedEventHandler PreReceiptSelectAllCompleted;

        /// <remarks/>
        public event PreReceiptSelectByIDCompletedEventHandler PreReceiptSelectByIDCompleted;

        /// <remarks/>
        public event PreReceiptSelectAllByRightCompletedEventHandler PreReceiptSelectAllByRightCompleted;

        /// <remarks/>
        public event PreReceiptDeleteByIDCompletedEventHandler PreReceiptDeleteByIDCompleted;

        /// <remarks/>
        public event PreReceiptSaveCompletedEventHandler PreReceiptSaveCompleted;

        /// <remarks/>
        public event PreReceiptFindCompletedEventHandler PreReceiptFindCompleted;

        /// <remarks/>
        public event PreReceiptPostCompletedEventHandler PreReceiptPostCompleted;

        /// <remarks/>
        public event PreReceiptGetPrintDataByIDCompletedEventHandler PreReceiptGetPrintDataByIDCompleted;

        /// <remarks/>
        public event PreReceiptGetMaxBillIDCompletedEventHandler PreReceiptGetMaxBillIDCompleted;

        /// <remarks/>
        public event PreReceiptGetPreReceiptNotifyListCompletedEventHandler PreReceiptGetPreReceiptNotifyListCompleted;

        /// <remarks/>
        public event PreReceiptGetDeliveryListCompletedEventHandler PreReceiptGetDeliveryListCompleted;

        /// <remarks/>
        public event PreReceiptGetDealereturnListCompletedEventHandler PreReceiptGetDealereturnListCompleted;

        /// <remarks/>
        public event PreReceiptGetVerifyStrorageDetailByPreReceiptCompletedEventHandler PreReceiptGetVerifyStrorageDetailByPreReceiptCompleted;

        /// <remarks/>
        public event PreReceiptGetVerifyStrorageListByPreReceiptCompletedEventHandler PreReceiptGetVerifyStrorageListByPreReceiptCompleted;

        /// <remarks/>
        public event PreReceiptGetVerifyStrorageDetailCompletedEventHandler PreReceiptGetVerifyStrorageDetailCompleted;

        /// <remarks/>
        public event PreReceiptGetQcDetailByPreReceiptCompletedEventHandler PreReceiptGetQcDetailByPreReceiptCompleted;

        /// <remarks/>
        public event PreReceiptGetQcListByPreReceiptCompletedEventHandler PreReceiptGetQcListByPreReceiptCompleted;

        /// <remarks/>
        public event PreReceiptGetQcDetailCompletedEventHandler PreReceiptGetQcDetailCompleted;

        /// <remarks/>
        public event PreReceiptNotifySelectAllCompletedEventHandler PreReceiptNotifySelectAllCompleted;

        /// <remarks/>
        public event PreReceiptNotifySelectByIDCompletedEventHandler PreReceiptNotifySelectByIDCompleted;
    }
}
