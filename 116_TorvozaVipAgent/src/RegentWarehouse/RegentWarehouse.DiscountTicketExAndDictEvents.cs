/*
 * Extends the RegentWarehouse SOAP client, built on SoapHttpClientProtocol, with public completion
 * events for bill printing, delivery box flags, deposit card use, dictionary records, discount
 * tickets and FrsysaVel records. Each event has its own delegate type, so a caller subscribes only
 * to the operations it needs.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// A field-like event's delegate stays null until a handler is attached, so any code
        /// raising one of these events must check for null first.
        /// </summary>
        public event KS_BillPrintPrintBillBySmartCompletedEventHandler KS_BillPrintPrintBillBySmartCompleted;
        
        public event KS_BillPrintPrintBillBySmartSingleCompletedEventHandler KS_BillPrintPrintBillBySmartSingleCompleted;
        
        public event KS_BillPrintPrintBillSingleCompletedEventHandler KS_BillPrintPrintBillSingleCompleted;
        
        public event KS_BillPrintGetPrintDataByIDCompletedEventHandler KS_BillPrintGetPrintDataByIDCompleted;
        
        /// <summary>
        /// Adding the same handler twice makes it run twice per raise, and removing it once leaves
        /// one subscription; this holds for every event in the class.
        /// </summary>
        public event DeliveryStockWorkCheckBillBuildBoxFlagCompletedEventHandler DeliveryStockWorkCheckBillBuildBoxFlagCompleted;
        
        public event DeliveryStockWorkUpdateBuildBoxFlagCompletedEventHandler DeliveryStockWorkUpdateBuildBoxFlagCompleted;
        
        public event DepositCardUseSelectByCheckIDCompletedEventHandler DepositCardUseSelectByCheckIDCompleted;
        
        /// <summary>
        /// Dictionary events come in select-all and save pairs, except DictSize, which pairs save
        /// with AlterSize.
        /// </summary>
        public event DictAccountsSelectAllCompletedEventHandler DictAccountsSelectAllCompleted;
        
        public event DictAccountsSaveCompletedEventHandler DictAccountsSaveCompleted;
        
        public event DictProfitSelectAllCompletedEventHandler DictProfitSelectAllCompleted;
        
        public event DictProfitSaveCompletedEventHandler DictProfitSaveCompleted;
        
        public event DictRegionSelectAllCompletedEventHandler DictRegionSelectAllCompleted;
        
        public event DictRegionSaveCompletedEventHandler DictRegionSaveCompleted;
        
        public event DictSizeSaveCompletedEventHandler DictSizeSaveCompleted;
        
        public event DictSizeAlterSizeCompletedEventHandler DictSizeAlterSizeCompleted;
        
        /// <summary>
        /// Handlers on one event run in the order they were added, and if one throws, the later
        /// ones do not run.
        /// </summary>
        public event DiscountTicketExSelectByIDCompletedEventHandler DiscountTicketExSelectByIDCompleted;
        
        public event DiscountTicketExDeleteByIDCompletedEventHandler DiscountTicketExDeleteByIDCompleted;
        
        public event DiscountTicketExSaveCompletedEventHandler DiscountTicketExSaveCompleted;
        
        public event DiscountTicketExFindCompletedEventHandler DiscountTicketExFindCompleted;
        
        public event DiscountTicketExPostCompletedEventHandler DiscountTicketExPostCompleted;
        
        public event DiscountTicketExBatchAddCompletedEventHandler DiscountTicketExBatchAddCompleted;
        
        public event DiscountTicketExDeposeCompletedEventHandler DiscountTicketExDeposeCompleted;
        
        public event DiscountTicketExGetInfoCompletedEventHandler DiscountTicketExGetInfoCompleted;
        
        /// <summary>
        /// This pair has select-by-ID and save but no delete, find or batch event.
        /// </summary>
        public event FrsysaVelSelectByIDCompletedEventHandler FrsysaVelSelectByIDCompleted;
        
        public event FrsysaVelSaveCompletedEventHandler FrsysaVelSaveCompleted;
    }
}
