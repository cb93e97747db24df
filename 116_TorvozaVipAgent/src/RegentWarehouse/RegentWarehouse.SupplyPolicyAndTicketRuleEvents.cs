/*
 * Declares, on a partial SOAP client proxy derived from SoapHttpClientProtocol, one completion
 * event per remote operation, grouped as warnings, supply account charges, active and plain
 * balance policies, ticket rules and token coil lookup. Each event has its own handler delegate
 * type, so handlers are attached per operation and per client instance. The file holds only
 * declarations and shares no state beyond the events' backing delegates.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Field-like event: its backing delegate stays null until a handler is added with +=, so
        /// any code that raises it must check for null first.
        /// </summary>
        public event WarningGetUnfinishedCustomerArrivalCompletedEventHandler WarningGetUnfinishedCustomerArrivalCompleted;
        
        public event WarningGetUnfinishedCustomerPuRenoticeCompletedEventHandler WarningGetUnfinishedCustomerPuRenoticeCompleted;
        
        public event WarningGetBusinessWareningCompletedEventHandler WarningGetBusinessWareningCompleted;
        
        public event SupplyAccountGetPrepayChargeAmountCompletedEventHandler SupplyAccountGetPrepayChargeAmountCompleted;
        
        /// <summary>
        /// The active balance policy group covers select by ID, find, save, delete by ID, post and
        /// cancel, each with a separate event.
        /// </summary>
        public event SupplyActiveBalancePolicySelectByIDCompletedEventHandler SupplyActiveBalancePolicySelectByIDCompleted;
        
        public event SupplyActiveBalancePolicyFindCompletedEventHandler SupplyActiveBalancePolicyFindCompleted;
        
        public event SupplyActiveBalancePolicySaveCompletedEventHandler SupplyActiveBalancePolicySaveCompleted;
        
        public event SupplyActiveBalancePolicyDeleteByIDCompletedEventHandler SupplyActiveBalancePolicyDeleteByIDCompleted;
        
        public event SupplyActiveBalancePolicyPostCompletedEventHandler SupplyActiveBalancePolicyPostCompleted;
        
        public event SupplyActiveBalancePolicyCancelCompletedEventHandler SupplyActiveBalancePolicyCancelCompleted;
        
        /// <summary>
        /// The plain balance policy group has no post or cancel event but adds an exists check.
        /// </summary>
        public event SupplyBalancePolicySelectByIDCompletedEventHandler SupplyBalancePolicySelectByIDCompleted;
        
        public event SupplyBalancePolicyFindCompletedEventHandler SupplyBalancePolicyFindCompleted;
        
        public event SupplyBalancePolicySaveCompletedEventHandler SupplyBalancePolicySaveCompleted;
        
        public event SupplyBalancePolicyDeleteByIDCompletedEventHandler SupplyBalancePolicyDeleteByIDCompleted;
        
        public event SupplyBalancePolicyExistsCompletedEventHandler SupplyBalancePolicyExistsCompleted;
        
        /// <summary>
        /// Ticket rules repeat the active policy set and add list retrieval and ticket creation.
        /// </summary>
        public event TicketRuleFindCompletedEventHandler TicketRuleFindCompleted;
        
        public event TicketRuleSelectByIDCompletedEventHandler TicketRuleSelectByIDCompleted;
        
        public event TicketRuleDeleteByIDCompletedEventHandler TicketRuleDeleteByIDCompleted;
        
        public event TicketRuleSaveCompletedEventHandler TicketRuleSaveCompleted;
        
        public event TicketRulePostCompletedEventHandler TicketRulePostCompleted;
        
        public event TicketRuleCancelCompletedEventHandler TicketRuleCancelCompleted;
        
        public event TicketRuleGetTicketRuleListCompletedEventHandler TicketRuleGetTicketRuleListCompleted;
        
        public event TicketRuleCreateTicketCompletedEventHandler TicketRuleCreateTicketCompleted;
        
        /// <summary>
        /// Token coil has only a find event.
        /// </summary>
        public event TokenCoilFindCompletedEventHandler TokenCoilFindCompleted;
    }
}
