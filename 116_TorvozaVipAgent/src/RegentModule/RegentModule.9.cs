namespace Torvoza.Vip.Agent.RegentModule {
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event keeps its handlers in its own private delegate field, and both accessors of
        /// an event must name the same field. If add and remove named different fields, handlers
        /// could never be removed, or a handler added to one event would run for another. Handlers
        /// run in the order they were added.
        /// </summary>
        public event GetReturnTokenCoilAmountCompletedEventHandler GetReturnTokenCoilAmountCompleted {
            // Adding the same handler twice makes it run twice for one completion. Each removal
            // takes away one copy, starting with the last one added.
            add { qm += value; }
            // Removing a handler that was never added leaves the list as it is. Removing the last
            // handler sets the field back to null, so the field means "no subscribers" again.
            remove { qm -= value; }
        }
        
        public event UpdateReturnCheckIDCompletedEventHandler UpdateReturnCheckIDCompleted {
            add { qn += value; }
            remove { qn -= value; }
        }
        
        public event ScBackstoreSaveCompletedEventHandler ScBackstoreSaveCompleted {
            add { qo += value; }
            remove { qo -= value; }
        }
        
        public event ScBackstoreFindCompletedEventHandler ScBackstoreFindCompleted {
            add { qp += value; }
            remove { qp -= value; }
        }
        
        public event ScBackstoreSelectByIDCompletedEventHandler ScBackstoreSelectByIDCompleted {
            add { qq += value; }
            remove { qq -= value; }
        }
        
        public event ScBackstoreDeleteByIDCompletedEventHandler ScBackstoreDeleteByIDCompleted {
            add { qr += value; }
            remove { qr -= value; }
        }
        
        public event ScBackstorePostCompletedEventHandler ScBackstorePostCompleted {
            add { qs += value; }
            remove { qs -= value; }
        }
        
        public event ScBackstoreGetPrintDataByIDCompletedEventHandler ScBackstoreGetPrintDataByIDCompleted {
            add { qt += value; }
            remove { qt -= value; }
        }
        
        /// <summary>
        /// The fields qm through rj run in declaration order. A new event needs its own new field,
        /// not a reuse of an existing one.
        /// </summary>
        public event GetUsableStockByCustomerRepOfficeIDCompletedEventHandler GetUsableStockByCustomerRepOfficeIDCompleted {
            add { qu += value; }
            remove { qu -= value; }
        }
        
        public event GetCustomerUsableStockQuantityByCustomerIDCompletedEventHandler GetCustomerUsableStockQuantityByCustomerIDCompleted {
            add { qv += value; }
            remove { qv -= value; }
        }
        
        public event GetWarehouseUsableStockQuantityByWarehouseNoCompletedEventHandler GetWarehouseUsableStockQuantityByWarehouseNoCompleted {
            add { qw += value; }
            remove { qw -= value; }
        }
        
        public event TrSaveShopSalesCompletedEventHandler TrSaveShopSalesCompleted {
            add { qx += value; }
            remove { qx -= value; }
        }
        
        public event GetStoreToRepairSummaryDataCompletedEventHandler GetStoreToRepairSummaryDataCompleted {
            add { qy += value; }
            remove { qy -= value; }
        }
        
        public event GetStoreToRepairDetailDataCompletedEventHandler GetStoreToRepairDetailDataCompleted {
            add { qz += value; }
            remove { qz -= value; }
        }
        
        public event SaveBuOrderCompletedEventHandler SaveBuOrderCompleted {
            add { ra += value; }
            remove { ra -= value; }
        }
        
        public event GetCheckDetailDataCompletedEventHandler GetCheckDetailDataCompleted {
            add { rb += value; }
            remove { rb -= value; }
        }
        
        public event CheckWorkSaveOnDutyCompletedEventHandler CheckWorkSaveOnDutyCompleted {
            add { rc += value; }
            remove { rc -= value; }
        }
        
        public event CheckWorkSaveOffDutyCompletedEventHandler CheckWorkSaveOffDutyCompleted {
            add { rd += value; }
            remove { rd -= value; }
        }
        
        public event CheckWorkIsOnDutyCompletedEventHandler CheckWorkIsOnDutyCompleted {
            add { re += value; }
            remove { re -= value; }
        }
        
        public event CheckWorkIsOffDutyCompletedEventHandler CheckWorkIsOffDutyCompleted {
            add { rf += value; }
            remove { rf -= value; }
        }
        
        public event CheckWorkGetCheckWorkDataCompletedEventHandler CheckWorkGetCheckWorkDataCompleted {
            add { rg += value; }
            remove { rg -= value; }
        }
        
        public event CheckWorkGetCheckWorkDataForEmployeeCompletedEventHandler CheckWorkGetCheckWorkDataForEmployeeCompleted {
            add { rh += value; }
            remove { rh -= value; }
        }
        
        /// <summary>
        /// This event and IsExistsVipByMobileTel2Completed use separate fields, ri and rj. A
        /// handler added to one is never called for the other.
        /// </summary>
        public event IsExistsVipByMobileTelCompletedEventHandler IsExistsVipByMobileTelCompleted {
            add { ri += value; }
            remove { ri -= value; }
        }
        
        public event IsExistsVipByMobileTel2CompletedEventHandler IsExistsVipByMobileTel2Completed {
            add { rj += value; }
            remove { rj -= value; }
        }
    }
}
