/*
 * Declares public completion events on a SOAP-over-HTTP web service client, one event per remote
 * operation, covering flow bills, unprocessed post users, prompts, apply-out queries and
 * assign-scalar records. Each event has its own delegate type, so a caller subscribes separately
 * to each operation whose results it wants. No shared state or call order is set up here.
 */
namespace Torvoza.Fgs.Agent.FgsService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Field-like event: it stays null until a handler is added, and callers may only add or
        /// remove handlers, never invoke it.
        /// </summary>
        public event ExistFlowBillCompletedEventHandler ExistFlowBillCompleted;
        
        public event GetAllPostUserNotProcessedCompletedEventHandler GetAllPostUserNotProcessedCompleted;
        
        public event WaitHandleBillFindCompletedEventHandler WaitHandleBillFindCompleted;
        
        public event GetPromptInfoCompletedEventHandler GetPromptInfoCompleted;
        
        public event UpdateIsPromptedStateCompletedEventHandler UpdateIsPromptedStateCompleted;
        
        public event ApplyGetCompareByApplyCompletedEventHandler ApplyGetCompareByApplyCompleted;
        
        public event ApplySelectGoodsForApplyOutCompletedEventHandler ApplySelectGoodsForApplyOutCompleted;
        
        public event ApplySelectDetailForApplyOutCompletedEventHandler ApplySelectDetailForApplyOutCompleted;
        
        /// <summary>
        /// The Delivery3 and Delivery3Ex events use different delegate types, so a handler written
        /// for one cannot be attached to the other.
        /// </summary>
        public event ApplyOutSelectForDelivery3CompletedEventHandler ApplyOutSelectForDelivery3Completed;
        
        public event ApplyOutSelectForDelivery3ExCompletedEventHandler ApplyOutSelectForDelivery3ExCompleted;
        
        public event ApplyOutGetApplyIDCompletedEventHandler ApplyOutGetApplyIDCompleted;
        
        public event ApplyOutSelectAccountCustomerIDCompletedEventHandler ApplyOutSelectAccountCustomerIDCompleted;
        
        /// <summary>
        /// Lookup by ID and lookup by batch each have their own event, so one subscription does not
        /// cover both.
        /// </summary>
        public event AssignScalarSelectCustomerAssignScalarByIDCompletedEventHandler AssignScalarSelectCustomerAssignScalarByIDCompleted;
        
        public event AssignScalarSelectCustomerAssignScalarByBatchCompletedEventHandler AssignScalarSelectCustomerAssignScalarByBatchCompleted;
        
        public event AssignScalarSaveCustomerAssignScalarCompletedEventHandler AssignScalarSaveCustomerAssignScalarCompleted;
        
        public event AssignScalarFindCompletedEventHandler AssignScalarFindCompleted;
        
        public event AssignScalarSaveAssignScalarCompletedEventHandler AssignScalarSaveAssignScalarCompleted;
        
        public event AssignScalarDeleteAssignScalarByIDCompletedEventHandler AssignScalarDeleteAssignScalarByIDCompleted;
        
        public event AssignScalarIsExistAssignScalarReferenceCompletedEventHandler AssignScalarIsExistAssignScalarReferenceCompleted;
        
        public event AssignScalarGetAssignScalarChangeCompletedEventHandler AssignScalarGetAssignScalarChangeCompleted;
        
        public event AssignScalarGetAssignScalarSortingCompletedEventHandler AssignScalarGetAssignScalarSortingCompleted;
        
        public event AssignScalarGetAssignScalarDeliveryCompletedEventHandler AssignScalarGetAssignScalarDeliveryCompleted;
        
        /// <summary>
        /// The last of the assign-scalar events; data, delivery, sorting and change each have their
        /// own event and delegate type.
        /// </summary>
        public event AssignScalarGetAssignScalarDataCompletedEventHandler AssignScalarGetAssignScalarDataCompleted;
    }
}
