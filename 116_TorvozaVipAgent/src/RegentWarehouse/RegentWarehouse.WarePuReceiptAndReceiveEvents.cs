#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event WarePdStockGetNotCompareProcessCompletedEventHandler WarePdStockGetNotCompareProcessCompleted;
        
        /// <remarks/>
        public event WarePdStockSelectGoodsLabelDataByIDCompletedEventHandler WarePdStockSelectGoodsLabelDataByIDCompleted;
        
        /// <remarks/>
        public event WarePuReceiptJiZhangCompletedEventHandler WarePuReceiptJiZhangCompleted;
        
        /// <remarks/>
        public event WarePuReceiptGetArrivalAndPureceiptChangeCompletedEventHandler WarePuReceiptGetArrivalAndPureceiptChangeCompleted;
        
        /// <remarks/>
        public event WarePuReceiptGetPurchaseAndPureceiptChangeCompletedEventHandler WarePuReceiptGetPurchaseAndPureceiptChangeCompleted;
        
        /// <remarks/>
        public event WarePuReceiptGetAgentDeliveryAndPureceiptChangeCompletedEventHandler WarePuReceiptGetAgentDeliveryAndPureceiptChangeCompleted;
        
        /// <remarks/>
        public event WarePuReceiptGetDeliveryAndPureceiptChangeCompletedEventHandler WarePuReceiptGetDeliveryAndPureceiptChangeCompleted;
        
        /// <remarks/>
        public event WarePuReceiptSearchBarcodeExportCompletedEventHandler WarePuReceiptSearchBarcodeExportCompleted;
        
        /// <remarks/>
        public event WarePuReceiptExportBarcodeDetailCompletedEventHandler WarePuReceiptExportBarcodeDetailCompleted;
        
        /// <remarks/>
        public event WarePuReceiptSelectGoodsLabelDataByIDCompletedEventHandler WarePuReceiptSelectGoodsLabelDataByIDCompleted;
        
        /// <remarks/>
        public event WarePuReNoticeDeliveryIDIsBeQuotedCompletedEventHandler WarePuReNoticeDeliveryIDIsBeQuotedCompleted;
        
        /// <remarks/>
        public event WareReceiveBoxWorkFindCompletedEventHandler WareReceiveBoxWorkFindCompleted;
        
        /// <remarks/>
        public event WareReceiveBoxWorkIsBillCompleteCompletedEventHandler WareReceiveBoxWorkIsBillCompleteCompleted;
        
        /// <remarks/>
        public event WareReceiveBoxWorkDeleteBillCompletedEventHandler WareReceiveBoxWorkDeleteBillCompleted;
        
        /// <remarks/>
        public event WareReceiveBoxWorkDeleteBillExCompletedEventHandler WareReceiveBoxWorkDeleteBillExCompleted;
        
        /// <remarks/>
        public event WareReceiveBoxWorkCompleteBillCompletedEventHandler WareReceiveBoxWorkCompleteBillCompleted;
        
        /// <remarks/>
        public event WareReceiveBoxWorkSelectDataByIDCompletedEventHandler WareReceiveBoxWorkSelectDataByIDCompleted;
        
        /// <remarks/>
        public event WareReceiveReturnJiZhangCompletedEventHandler WareReceiveReturnJiZhangCompleted;
        
        /// <remarks/>
        public event WareReceiveReturnExportBarcodeDetailCompletedEventHandler WareReceiveReturnExportBarcodeDetailCompleted;
        
        /// <remarks/>
        public event WareReceiveReturnSelectGoodsLabelDataByIDCompletedEventHandler WareReceiveReturnSelectGoodsLabelDataByIDCompleted;
        
        /// <remarks/>
        public event WareReceiveReturnValidateLabelByCustomerCompletedEventHandler WareReceiveReturnValidateLabelByCustomerCompleted;
    }
}

#pragma warning restore 1591
