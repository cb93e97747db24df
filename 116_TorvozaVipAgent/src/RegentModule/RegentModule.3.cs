#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event RechargeTurnCardFindCompletedEventHandler RechargeTurnCardFindCompleted {
            // Each event keeps its handlers in its own private field, so adding or removing
            // handlers on one event never touches the handlers of another.
            add { this.kt += value; }
            // Removing takes off the last matching occurrence only. Removing a handler that was
            // never added, or a null value, leaves the list as it was.
            remove { this.kt -= value; }
        }
        
        /// <remarks/>
        public event RechargeTurnCardPostCompletedEventHandler RechargeTurnCardPostCompleted {
            // Adding the same handler twice makes it run twice for one completion. Subscribe once
            // per handler, or remove it as many times as it was added.
            add { this.ku += value; }
            remove { this.ku -= value; }
        }
        
        /// <remarks/>
        public event RetailPaymentSelectAllCompletedEventHandler RetailPaymentSelectAllCompleted {
            // Adding a null value leaves the list unchanged, because combining a delegate with
            // null gives back the original delegate.
            add { this.kv += value; }
            remove { this.kv -= value; }
        }
        
        /// <remarks/>
        public event RetailPaymentSelectByIDCompletedEventHandler RetailPaymentSelectByIDCompleted {
            // The field holding these handlers becomes null again once the last handler is
            // removed, so any code reading it has to allow for null.
            add { this.kw += value; }
            remove { this.kw -= value; }
        }
        
        /// <remarks/>
        public event RetailPaymentExistsByIDCompletedEventHandler RetailPaymentExistsByIDCompleted {
            // These accessors take no lock. Adding and removing handlers from several threads at
            // once can lose an update.
            add { this.kx += value; }
            remove { this.kx -= value; }
        }
        
        /// <remarks/>
        public event RetailPaymentDeleteByIDCompletedEventHandler RetailPaymentDeleteByIDCompleted {
            add { this.ky += value; }
            remove { this.ky -= value; }
        }
        
        /// <remarks/>
        public event RetailPaymentSaveCompletedEventHandler RetailPaymentSaveCompleted {
            // Handlers run in the order they were added, and each one sees the same completion
            // arguments.
            add { this.kz += value; }
            remove { this.kz -= value; }
        }
        
        /// <remarks/>
        public event VipAddIntegralExSelectByIDCompletedEventHandler VipAddIntegralExSelectByIDCompleted {
            add { this.la += value; }
            remove { this.la -= value; }
        }
        
        /// <remarks/>
        public event VipAddIntegralExDeleteByIDCompletedEventHandler VipAddIntegralExDeleteByIDCompleted {
            add { this.lb += value; }
            remove { this.lb -= value; }
        }
        
        /// <remarks/>
        public event VipAddIntegralExSaveCompletedEventHandler VipAddIntegralExSaveCompleted {
            add { this.lc += value; }
            remove { this.lc -= value; }
        }
        
        /// <remarks/>
        public event VipAddIntegralExFindCompletedEventHandler VipAddIntegralExFindCompleted {
            add { this.ld += value; }
            remove { this.ld -= value; }
        }
        
        /// <remarks/>
        public event VipAddIntegralExPostCompletedEventHandler VipAddIntegralExPostCompleted {
            add { this.le += value; }
            remove { this.le -= value; }
        }
        
        /// <remarks/>
        public event VipAddIntegralImportCompletedEventHandler VipAddIntegralImportCompleted {
            // The import events are separate from the single-record Save and Post events. A
            // handler on one of them is not called for the other.
            add { this.lf += value; }
            remove { this.lf -= value; }
        }
        
        /// <remarks/>
        public event VipAddValueExSelectByIDCompletedEventHandler VipAddValueExSelectByIDCompleted {
            add { this.lg += value; }
            remove { this.lg -= value; }
        }
        
        /// <remarks/>
        public event VipAddValueExDeleteByIDCompletedEventHandler VipAddValueExDeleteByIDCompleted {
            add { this.lh += value; }
            remove { this.lh -= value; }
        }
        
        /// <remarks/>
        public event VipAddValueExSaveCompletedEventHandler VipAddValueExSaveCompleted {
            add { this.li += value; }
            remove { this.li -= value; }
        }
        
        /// <remarks/>
        public event VipAddValueExFindCompletedEventHandler VipAddValueExFindCompleted {
            add { this.lj += value; }
            remove { this.lj -= value; }
        }
        
        /// <remarks/>
        public event VipAddValueExPostCompletedEventHandler VipAddValueExPostCompleted {
            // A handler stays referenced by this proxy until it is removed, so the object behind
            // the handler lives at least as long as the proxy.
            add { this.lk += value; }
            remove { this.lk -= value; }
        }
        
        /// <remarks/>
        public event VipAddValueExSelectCanCancelCompletedEventHandler VipAddValueExSelectCanCancelCompleted {
            add { this.ll += value; }
            remove { this.ll -= value; }
        }
        
        /// <remarks/>
        public event VipAddValueImportCompletedEventHandler VipAddValueImportCompleted {
            add { this.lm += value; }
            remove { this.lm -= value; }
        }
        
        /// <remarks/>
        public event VipAmountHisSelectByIDCompletedEventHandler VipAmountHisSelectByIDCompleted {
            add { this.ln += value; }
            remove { this.ln -= value; }
        }
        
        /// <remarks/>
        public event VipAmountHisSelectCheckDataByIDCompletedEventHandler VipAmountHisSelectCheckDataByIDCompleted {
            // The check-data lookup has its own event, separate from the by-ID lookup above it, so
            // each needs its own handler.
            add { this.lo += value; }
            remove { this.lo -= value; }
        }
        
        /// <remarks/>
        public event VipAmountHisDeleteCompletedEventHandler VipAmountHisDeleteCompleted {
            add { this.lp += value; }
            remove { this.lp -= value; }
        }
        
        /// <remarks/>
        public event VipAmountHisSaveCompletedEventHandler VipAmountHisSaveCompleted {
            add { this.lq += value; }
            remove { this.lq -= value; }
        }
        
        /// <remarks/>
        public event VipGradeSelectSingleTableCompletedEventHandler VipGradeSelectSingleTableCompleted {
            add { this.lr += value; }
            remove { this.lr -= value; }
        }
    }
}

#pragma warning restore 1591
