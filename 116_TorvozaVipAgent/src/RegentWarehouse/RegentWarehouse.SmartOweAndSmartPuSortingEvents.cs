/*
 * Declares 21 completion events on the RegentWarehouse SOAP client: 11 for SmartOwe sorting
 * operations, then 10 for SmartPu sorting operations. Each event has its own delegate type, so a
 * handler is attached to each one separately. Being a partial class, these events join the rest of
 * the proxy that derives from SoapHttpClientProtocol. A field-like event is null until a handler
 * is attached, so any code raising one must allow for that.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The SmartOwe events run through the GetOweAndUsableStockData event. They cover selecting
        /// sorting data, saving, listing, fetching and deleting by ID, and getting new bill
        /// numbers.
        /// </summary>
        public event SmartOweSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler SmartOweSortingSelectSortingDataForCustomerHorizontalCompleted;

        /// <summary>
        /// The Ex selection is a separate event from the plain horizontal one, so handlers attached
        /// to either one are not called for the other.
        /// </summary>
        public event SmartOweSortingSelectSortingDataForCustomerHorizontalExCompletedEventHandler SmartOweSortingSelectSortingDataForCustomerHorizontalExCompleted;

        public event SmartOweSortingSaveCompletedEventHandler SmartOweSortingSaveCompleted;

        public event SmartOweSortingSaveForCustomerHorizontalCompletedEventHandler SmartOweSortingSaveForCustomerHorizontalCompleted;

        public event SmartOweSortingSelectSmartSortingListCompletedEventHandler SmartOweSortingSelectSmartSortingListCompleted;

        public event SmartOweSortingSelectSmartSortingByIDCompletedEventHandler SmartOweSortingSelectSmartSortingByIDCompleted;

        public event SmartOweSortingDeleteByIDCompletedEventHandler SmartOweSortingDeleteByIDCompleted;

        public event SmartOweSortingGetNewBillNoCompletedEventHandler SmartOweSortingGetNewBillNoCompleted;

        public event SmartOweSortingSaveSmartSortingCompletedEventHandler SmartOweSortingSaveSmartSortingCompleted;

        public event SmartOweSortingSaveSmartSortingForCustomerHorizontalCompletedEventHandler SmartOweSortingSaveSmartSortingForCustomerHorizontalCompleted;

        public event SmartOweSortingGetOweAndUsableStockDataCompletedEventHandler SmartOweSortingGetOweAndUsableStockDataCompleted;

        /// <summary>
        /// The SmartPu events cover most of the same operations as SmartOwe. They add a plain
        /// sorting-data selection and goods-information batch lookups. They have no Ex,
        /// SaveSmartSorting or owe-and-stock events.
        /// </summary>
        public event SmartPuSortingSelectSortingDataCompletedEventHandler SmartPuSortingSelectSortingDataCompleted;

        public event SmartPuSortingSelectSortingDataForCustomerHorizontalCompletedEventHandler SmartPuSortingSelectSortingDataForCustomerHorizontalCompleted;

        public event SmartPuSortingGetGoodsInformationBatchForCustomerCompletedEventHandler SmartPuSortingGetGoodsInformationBatchForCustomerCompleted;

        public event SmartPuSortingGetGoodsInformationBatchForCustomerHorizontalCompletedEventHandler SmartPuSortingGetGoodsInformationBatchForCustomerHorizontalCompleted;

        public event SmartPuSortingSaveCompletedEventHandler SmartPuSortingSaveCompleted;

        public event SmartPuSortingSaveForCustomerHorizontalCompletedEventHandler SmartPuSortingSaveForCustomerHorizontalCompleted;

        public event SmartPuSortingSelectSmartSortingListCompletedEventHandler SmartPuSortingSelectSmartSortingListCompleted;

        public event SmartPuSortingSelectSmartSortingByIDCompletedEventHandler SmartPuSortingSelectSmartSortingByIDCompleted;

        public event SmartPuSortingDeleteByIDCompletedEventHandler SmartPuSortingDeleteByIDCompleted;

        public event SmartPuSortingGetNewBillNoCompletedEventHandler SmartPuSortingGetNewBillNoCompleted;
    }
}
