/*
 * Declares, on the SOAP HTTP client class RegentWarehouse, one public completion event per remote
 * operation, grouped around receive-stock work, messaging, renotice queries and rep-office
 * records. The class is partial, so these events join its other members in one type. Each event is
 * field-like, so it stays null until a handler is added, and a handler only hears completions
 * raised after it subscribes.
 */
namespace Torvoza.Kingshop.Agent.TalviNo {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ReceiveStockWorkSelectReferenceNotifyBillCompletedEventHandler ReceiveStockWorkSelectReferenceNotifyBillCompleted;
        /// <remarks/>
        public event ReceiveStockWorkCheckBillBuildBoxFlagCompletedEventHandler ReceiveStockWorkCheckBillBuildBoxFlagCompleted;
        /// <remarks/>
        public event ReceiveStockWorkUpdateBuildBoxFlagCompletedEventHandler ReceiveStockWorkUpdateBuildBoxFlagCompleted;

        /// <summary>
        /// Completion event for the receive-stock bill-compare operation; adding a handler with +=
        /// appends it to a multicast list, so a handler added twice runs twice per completion.
        /// </summary>
        public event ReceiveStockWorkGetBillCompareCompletedEventHandler ReceiveStockWorkGetBillCompareCompleted;
        /// <remarks/>
        public event SendMessageCompletedEventHandler SendMessageCompleted;
        /// <remarks/>
        public event SendSmsMessageCompletedEventHandler SendSmsMessageCompleted;
        /// <remarks/>
        public event RenoticeGetRenoticeListCompletedEventHandler RenoticeGetRenoticeListCompleted;
        /// <remarks/>
        public event RenoticeReNoticeIDIsBeQuotedCompletedEventHandler RenoticeReNoticeIDIsBeQuotedCompleted;
        /// <remarks/>
        public event RenoticeSelectForDealereturnCompletedEventHandler RenoticeSelectForDealereturnCompleted;
        /// <remarks/>
        public event RenoticeSelectForDealereturnExCompletedEventHandler RenoticeSelectForDealereturnExCompleted;
        /// <remarks/>
        public event RenoticeSelectForDealereturnEx2CompletedEventHandler RenoticeSelectForDealereturnEx2Completed;
        /// <remarks/>
        public event RenoticeSelectForPureceiptCompletedEventHandler RenoticeSelectForPureceiptCompleted;
        /// <remarks/>
        public event RenoticeSelectGoodsForDealereturnCompletedEventHandler RenoticeSelectGoodsForDealereturnCompleted;
        /// <remarks/>
        public event RenoticeSelectDetailForDealereturnCompletedEventHandler RenoticeSelectDetailForDealereturnCompleted;
        /// <remarks/>
        public event RenoticeGetRenoticeOweGoodsDataCompletedEventHandler RenoticeGetRenoticeOweGoodsDataCompleted;
        /// <remarks/>
        public event RenoticeGetRenoticeOweDetailDataCompletedEventHandler RenoticeGetRenoticeOweDetailDataCompleted;
        /// <remarks/>
        public event RenoticeGetPuReturnAndRenoticeDifferenceCompletedEventHandler RenoticeGetPuReturnAndRenoticeDifferenceCompleted;

        /// <summary>
        /// Extended counterpart of RenoticeGetPuReturnAndRenoticeDifferenceCompleted; it has its
        /// own delegate type, so a delegate instance built for one cannot be added to the other.
        /// </summary>
        public event RenoticeGetPuReturnAndRenoticeDifferenceExCompletedEventHandler RenoticeGetPuReturnAndRenoticeDifferenceExCompleted;

        /// <summary>
        /// Opens the rep-office group, whose five events cover select-all, select-by-right,
        /// select-by-ID, exists-by-ID and delete-by-ID operations.
        /// </summary>
        public event RepOfficeSelectAllCompletedEventHandler RepOfficeSelectAllCompleted;

        public event RepOfficeSelectAllByRightCompletedEventHandler RepOfficeSelectAllByRightCompleted;

        public event RepOfficeSelectByIDCompletedEventHandler RepOfficeSelectByIDCompleted;

        public event RepOfficeExistsByIDCompletedEventHandler RepOfficeExistsByIDCompleted;

        /// <summary>
        /// Removing a handler with -= stops its notices, and removing one that was never added
        /// leaves the list unchanged.
        /// </summary>
        public event RepOfficeDeleteByIDCompletedEventHandler RepOfficeDeleteByIDCompleted;
    }
}
