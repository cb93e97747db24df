/*
 * Declares one public event per remote operation on the partial SOAP client class, each with its
 * own Completed delegate type, grouped by name into customer address lookup, channel warehouse
 * options, charges and check operations. Because the class derives from SoapHttpClientProtocol and
 * is partial, the compiler merges these declarations with its other parts into one type that holds
 * the events.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This is a field-like event, so its backing delegate stays null until a handler is added,
        /// and any code that raises it must check for null first.
        /// </summary>
        public event GetCustomerAddressNameCompletedEventHandler GetCustomerAddressNameCompleted;

        /// <summary>
        /// Each event has its own delegate type, so a handler must match that type's signature
        /// exactly.
        /// </summary>
        public event ChannelOptionsSetSelectWarehouseOptionsSetCompletedEventHandler ChannelOptionsSetSelectWarehouseOptionsSetCompleted;

        public event ChannelOptionsSetDeleteWarehouseOptionsCompletedEventHandler ChannelOptionsSetDeleteWarehouseOptionsCompleted;

        public event ChannelOptionsSetSelectWarehouseOptionsComboListCompletedEventHandler ChannelOptionsSetSelectWarehouseOptionsComboListCompleted;

        public event ChannelOptionsSetSelectWarehouseOptionsByIDCompletedEventHandler ChannelOptionsSetSelectWarehouseOptionsByIDCompleted;

        public event ChannelOptionsSetGetWarehouseOptionDataCompletedEventHandler ChannelOptionsSetGetWarehouseOptionDataCompleted;

        public event ChannelOptionsSetSelectWarehouseOptionsByListCompletedEventHandler ChannelOptionsSetSelectWarehouseOptionsByListCompleted;

        public event ChannelOptionsSetSaveWarehouseOptionsCompletedEventHandler ChannelOptionsSetSaveWarehouseOptionsCompleted;

        /// <summary>
        /// This event is separate from the one above it, so a handler attached there does not
        /// receive these notifications.
        /// </summary>
        public event ChannelOptionsSetSaveWarehouseOptionsExCompletedEventHandler ChannelOptionsSetSaveWarehouseOptionsExCompleted;

        public event ChargesSelectAllCompletedEventHandler ChargesSelectAllCompleted;

        public event ChargesSelectAllByRightCompletedEventHandler ChargesSelectAllByRightCompleted;

        public event ChargesSelectByIDCompletedEventHandler ChargesSelectByIDCompleted;

        public event ChargesExistsByIDCompletedEventHandler ChargesExistsByIDCompleted;

        public event ChargesDeleteByIDCompletedEventHandler ChargesDeleteByIDCompleted;

        public event ChargesSaveCompletedEventHandler ChargesSaveCompleted;

        public event ChargesFindCompletedEventHandler ChargesFindCompleted;

        public event ChargesPostCompletedEventHandler ChargesPostCompleted;

        public event ChargesGetPrintDataByIDCompletedEventHandler ChargesGetPrintDataByIDCompleted;

        public event CheckSaveCompletedEventHandler CheckSaveCompleted;

        /// <summary>
        /// This event is separate from CheckSaveCompleted, and each needs its own subscription.
        /// </summary>
        public event CheckSave2CompletedEventHandler CheckSave2Completed;

        public event CheckFindCompletedEventHandler CheckFindCompleted;

        public event CheckSelectByIDCompletedEventHandler CheckSelectByIDCompleted;

        public event CheckDeleteByIDCompletedEventHandler CheckDeleteByIDCompleted;

        public event CheckPostedCompletedEventHandler CheckPostedCompleted;
    }
}
