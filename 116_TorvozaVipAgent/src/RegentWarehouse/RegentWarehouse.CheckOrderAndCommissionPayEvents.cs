/*
 * Declares completion events on a partial SOAP client class derived from SoapHttpClientProtocol.
 * The events cover check orders, check work records, column rules and commission payments. Each
 * event has its own delegate type, so a handler receives only the arguments of that one operation.
 * This part of the class adds no fields or logic beyond the events, and each event stays null
 * until a handler is attached with +=.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// These are field-like events, so the compiler backs each one with a hidden delegate field
        /// and makes add and remove thread-safe.
        /// </summary>
        public event CheckSetPaymentStatusCompletedEventHandler CheckSetPaymentStatusCompleted;
        
        public event CheckGetExpressPrintBillByCheckIDCompletedEventHandler CheckGetExpressPrintBillByCheckIDCompleted;
        
        public event CheckJiZhangCompletedEventHandler CheckJiZhangCompleted;
        
        public event CheckSelectGoodsLabelDataByIDCompletedEventHandler CheckSelectGoodsLabelDataByIDCompleted;
        
        public event CheckOrderSelectByIDCompletedEventHandler CheckOrderSelectByIDCompleted;
        
        public event CheckOrderSelectForCheckCompletedEventHandler CheckOrderSelectForCheckCompleted;
        
        public event CheckOrderDeleteCompletedEventHandler CheckOrderDeleteCompleted;
        
        public event CheckOrderSaveCompletedEventHandler CheckOrderSaveCompleted;
        
        public event GetCheckOrderForSizeVerticalCompletedEventHandler GetCheckOrderForSizeVerticalCompleted;
        
        public event CheckOrderGetCheckOrderListForRePrintCompletedEventHandler CheckOrderGetCheckOrderListForRePrintCompleted;
        
        public event GetCheckPayByCheckIDCompletedEventHandler GetCheckPayByCheckIDCompleted;
        
        /// <summary>
        /// On-duty and off-duty are separate events, so a handler attached to one never receives
        /// completions of the other.
        /// </summary>
        public event CheckWorkSaveOnDutyCompletedEventHandler CheckWorkSaveOnDutyCompleted;
        
        public event CheckWorkSaveOffDutyCompletedEventHandler CheckWorkSaveOffDutyCompleted;
        
        public event CheckWorkIsOnDutyCompletedEventHandler CheckWorkIsOnDutyCompleted;
        
        public event CheckWorkIsOffDutyCompletedEventHandler CheckWorkIsOffDutyCompleted;
        
        public event CheckWorkGetCheckWorkDataCompletedEventHandler CheckWorkGetCheckWorkDataCompleted;
        
        public event CheckWorkGetCheckWorkDataForEmployeeCompletedEventHandler CheckWorkGetCheckWorkDataForEmployeeCompleted;
        
        public event ColumnRulesSelectByIDCompletedEventHandler ColumnRulesSelectByIDCompleted;
        
        public event CommissionPaySelectByIDCompletedEventHandler CommissionPaySelectByIDCompleted;
        
        public event CommissionPayDeleteByIDCompletedEventHandler CommissionPayDeleteByIDCompleted;
        
        public event CommissionPayPostCompletedEventHandler CommissionPayPostCompleted;
        
        public event CommissionPaySaveCompletedEventHandler CommissionPaySaveCompleted;
        
        public event CommissionPayFindCompletedEventHandler CommissionPayFindCompleted;
        
        /// <summary>
        /// Attaching the same handler again with += before each call adds a duplicate, so it then
        /// runs once per attachment; detach it with -= when it is no longer needed.
        /// </summary>
        public event CommissionPayGetUnpaidCommissionIODataCompletedEventHandler CommissionPayGetUnpaidCommissionIODataCompleted;
    }
}
