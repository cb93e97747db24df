/*
 * Declares completion events on a SOAP client class for operations on commission policies,
 * companies and company costs, one event per operation. Each event has its own delegate type, so a
 * handler attached to one operation's completion is kept apart from all the others. Inheriting
 * SoapHttpClientProtocol makes the class a client that exchanges SOAP messages over HTTP.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// As a field-like event, its backing delegate stays null until a handler is added, so code
        /// that raises it has to check for null first.
        /// </summary>
        public event CommissionPolicySelectByIDCompletedEventHandler CommissionPolicySelectByIDCompleted;

        public event CommissionPolicyDeleteByIDCompletedEventHandler CommissionPolicyDeleteByIDCompleted;

        public event CommissionPolicyPostCompletedEventHandler CommissionPolicyPostCompleted;

        /// <summary>
        /// Cancel and CancelCustomer have separate events, so a handler on one is not called when
        /// the other completes.
        /// </summary>
        public event CommissionPolicyCancelCompletedEventHandler CommissionPolicyCancelCompleted;

        public event CommissionPolicyCancelCustomerCompletedEventHandler CommissionPolicyCancelCustomerCompleted;

        public event CommissionPolicySaveCompletedEventHandler CommissionPolicySaveCompleted;

        public event CommissionPolicyFindCompletedEventHandler CommissionPolicyFindCompleted;

        public event CompanySelectAllCompletedEventHandler CompanySelectAllCompleted;

        public event CompanySelectAllByRightCompletedEventHandler CompanySelectAllByRightCompleted;

        public event CompanySelectByIDCompletedEventHandler CompanySelectByIDCompleted;

        public event CompanyExistsByIDCompletedEventHandler CompanyExistsByIDCompleted;

        public event CompanyDeleteByIDCompletedEventHandler CompanyDeleteByIDCompleted;

        public event CompanySaveCompletedEventHandler CompanySaveCompleted;

        public event CompanyFindCompletedEventHandler CompanyFindCompleted;

        public event CompanyFindExCompletedEventHandler CompanyFindExCompleted;

        /// <summary>
        /// Handlers are added with += and removed with -=; adding the same handler twice makes it
        /// run twice each time the event is raised.
        /// </summary>
        public event CompanyCostGetHStockDateCompletedEventHandler CompanyCostGetHStockDateCompleted;

        public event CompanyCostGetCompanyListCompletedEventHandler CompanyCostGetCompanyListCompleted;

        public event CompanyCostGetUnHStockItemCompletedEventHandler CompanyCostGetUnHStockItemCompleted;

        public event CompanyCostGetCompanyCostBeginCompletedEventHandler CompanyCostGetCompanyCostBeginCompleted;

        public event CompanyCostGetCompanyCostBeginForModifyCompletedEventHandler CompanyCostGetCompanyCostBeginForModifyCompleted;

        public event CompanyCostExistsCompletedEventHandler CompanyCostExistsCompleted;

        public event CompanyCostGetSaveDateCompletedEventHandler CompanyCostGetSaveDateCompleted;

        public event CompanyCostGetCompanyCostCompletedEventHandler CompanyCostGetCompanyCostCompleted;

        public event CompanyCostSaveCompletedEventHandler CompanyCostSaveCompleted;

        public event CompanyCostDeleteCompletedEventHandler CompanyCostDeleteCompleted;
    }
}
