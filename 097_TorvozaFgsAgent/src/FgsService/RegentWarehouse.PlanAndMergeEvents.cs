/*
 * Declares, for the RegentWarehouse SOAP client proxy, one private multicast delegate field and
 * one public event for each completion across the PrepayChargeCF, MPlan, MathodRouting,
 * MergeShopTin and MergeShopTinByBox operation groups, twenty-five pairs in all. Each event's add
 * and remove accessors rebuild its matching field with System.Delegate.Combine or
 * System.Delegate.Remove. The field therefore holds the whole invocation list, and it is null
 * whenever no handler is attached. Code that raises one of these completions has to read the
 * field, because an event with custom accessors cannot be invoked by name.
 */
namespace Torvoza.Fgs.Agent.FgsService {
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing store for PrepayChargeCFDeleteByIDCompleted; it starts null, and null means no
        /// handler is attached, so any code that invokes it has to test for null first, or copy it
        /// to a local and test that.
        /// </summary>
        private PrepayChargeCFDeleteByIDCompletedEventHandler PrepayChargeCFDeleteByIDCompletedEvent;
        
        /// <summary>
        /// The six MPlan fields from here down hold handlers for the Find, Post, GetPrintDataByID,
        /// SelectMasterPlanList, Calculate and BuildPurchase completions; within this declaration
        /// each is written only by its own event's accessors.
        /// </summary>
        private MPlanFindCompletedEventHandler MPlanFindCompletedEvent;
        
        private MPlanPostCompletedEventHandler MPlanPostCompletedEvent;
        
        private MPlanGetPrintDataByIDCompletedEventHandler MPlanGetPrintDataByIDCompletedEvent;
        
        private MPlanSelectMasterPlanListCompletedEventHandler MPlanSelectMasterPlanListCompletedEvent;
        
        private MPlanCalculateCompletedEventHandler MPlanCalculateCompletedEvent;
        
        private MPlanBuildPurchaseCompletedEventHandler MPlanBuildPurchaseCompletedEvent;
        
        /// <summary>
        /// Six MathodRouting fields follow, one each for SelectByID, DeleteByID, Save, Find, Post
        /// and GetPrintDataByID; the spelling is part of the identifiers, so renaming a field means
        /// renaming every accessor line that names it.
        /// </summary>
        private MathodRoutingSelectByIDCompletedEventHandler MathodRoutingSelectByIDCompletedEvent;
        
        private MathodRoutingDeleteByIDCompletedEventHandler MathodRoutingDeleteByIDCompletedEvent;
        
        private MathodRoutingSaveCompletedEventHandler MathodRoutingSaveCompletedEvent;
        
        private MathodRoutingFindCompletedEventHandler MathodRoutingFindCompletedEvent;
        
        private MathodRoutingPostCompletedEventHandler MathodRoutingPostCompletedEvent;
        
        private MathodRoutingGetPrintDataByIDCompletedEventHandler MathodRoutingGetPrintDataByIDCompletedEvent;
        
        /// <summary>
        /// Seven MergeShopTin fields: Find, SelectDeliveryList, SelectDeliveryData, SelectByID,
        /// DeleteByID, Save and CompleteBill.
        /// </summary>
        private MergeShopTinFindCompletedEventHandler MergeShopTinFindCompletedEvent;
        
        private MergeShopTinSelectDeliveryListCompletedEventHandler MergeShopTinSelectDeliveryListCompletedEvent;
        
        private MergeShopTinSelectDeliveryDataCompletedEventHandler MergeShopTinSelectDeliveryDataCompletedEvent;
        
        private MergeShopTinSelectByIDCompletedEventHandler MergeShopTinSelectByIDCompletedEvent;
        
        private MergeShopTinDeleteByIDCompletedEventHandler MergeShopTinDeleteByIDCompletedEvent;
        
        private MergeShopTinSaveCompletedEventHandler MergeShopTinSaveCompletedEvent;
        
        private MergeShopTinCompleteBillCompletedEventHandler MergeShopTinCompleteBillCompletedEvent;
        
        /// <summary>
        /// The last five fields serve the MergeShopTinByBox completions; no field is shared between
        /// two events, so a handler attached to a ByBox event is not called for the plain
        /// MergeShopTin operation with the same suffix.
        /// </summary>
        private MergeShopTinByBoxFindCompletedEventHandler MergeShopTinByBoxFindCompletedEvent;
        
        private MergeShopTinByBoxCheckDeliveryAdviceCompletedEventHandler MergeShopTinByBoxCheckDeliveryAdviceCompletedEvent;
        
        private MergeShopTinByBoxSelectBoxListCompletedEventHandler MergeShopTinByBoxSelectBoxListCompletedEvent;
        
        private MergeShopTinByBoxSelectBoxDataCompletedEventHandler MergeShopTinByBoxSelectBoxDataCompletedEvent;
        
        private MergeShopTinByBoxSelectByIDCompletedEventHandler MergeShopTinByBoxSelectByIDCompletedEvent;
        
        /// <summary>
        /// Explicit add and remove accessors replace the compiler-generated ones, so outside code
        /// can only attach or detach handlers with += and -=, and even code inside the class cannot
        /// call this event directly; it must go through the private field.
        /// </summary>
        public event PrepayChargeCFDeleteByIDCompletedEventHandler PrepayChargeCFDeleteByIDCompleted {
            add {
                // Delegate.Combine returns a new delegate rather than changing the old one: with
                // the field null and value A it returns A itself, with A stored and value B it
                // returns a list that calls A then B, and a null value leaves the field as it was.
                // The cast back to the handler type cannot fail here because both operands share
                // that type.
                this.PrepayChargeCFDeleteByIDCompletedEvent = ((PrepayChargeCFDeleteByIDCompletedEventHandler)(System.Delegate.Combine(this.PrepayChargeCFDeleteByIDCompletedEvent, value)));
            }
            remove {
                // Delegate.Remove takes out the last occurrence of value: for a list A, B, A,
                // removing A leaves A, B; removing a handler that is absent, or passing null,
                // returns the list unchanged; removing the only remaining handler stores null.
                this.PrepayChargeCFDeleteByIDCompletedEvent = ((PrepayChargeCFDeleteByIDCompletedEventHandler)(System.Delegate.Remove(this.PrepayChargeCFDeleteByIDCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Subscribing the same handler twice, here as on every event in this class declaration,
        /// puts it in the list twice, so it runs twice per completion until it is removed twice.
        /// </summary>
        public event MPlanFindCompletedEventHandler MPlanFindCompleted {
            add {
                // Because Combine builds a new list, a copy of the field taken before this
                // assignment keeps the old handlers; a subscription made while a completion is
                // being dispatched from such a copy takes effect only from the next dispatch.
                this.MPlanFindCompletedEvent = ((MPlanFindCompletedEventHandler)(System.Delegate.Combine(this.MPlanFindCompletedEvent, value)));
            }
            remove {
                // The read of the field, the Remove call and the write-back are separate steps
                // with no lock, so code that adds and removes handlers from several threads at
                // once needs its own coordination for every change to be kept.
                this.MPlanFindCompletedEvent = ((MPlanFindCompletedEventHandler)(System.Delegate.Remove(this.MPlanFindCompletedEvent, value)));
            }
        }
        
        public event MPlanPostCompletedEventHandler MPlanPostCompleted {
            add {
                this.MPlanPostCompletedEvent = ((MPlanPostCompletedEventHandler)(System.Delegate.Combine(this.MPlanPostCompletedEvent, value)));
            }
            remove {
                this.MPlanPostCompletedEvent = ((MPlanPostCompletedEventHandler)(System.Delegate.Remove(this.MPlanPostCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers are matched by delegate equality, so removal works with a fresh delegate built
        /// from the same method and target object, but a lambda or anonymous method has to be kept
        /// in a variable to be removed later.
        /// </summary>
        public event MPlanGetPrintDataByIDCompletedEventHandler MPlanGetPrintDataByIDCompleted {
            add {
                this.MPlanGetPrintDataByIDCompletedEvent = ((MPlanGetPrintDataByIDCompletedEventHandler)(System.Delegate.Combine(this.MPlanGetPrintDataByIDCompletedEvent, value)));
            }
            remove {
                this.MPlanGetPrintDataByIDCompletedEvent = ((MPlanGetPrintDataByIDCompletedEventHandler)(System.Delegate.Remove(this.MPlanGetPrintDataByIDCompletedEvent, value)));
            }
        }
        
        public event MPlanSelectMasterPlanListCompletedEventHandler MPlanSelectMasterPlanListCompleted {
            add {
                this.MPlanSelectMasterPlanListCompletedEvent = ((MPlanSelectMasterPlanListCompletedEventHandler)(System.Delegate.Combine(this.MPlanSelectMasterPlanListCompletedEvent, value)));
            }
            remove {
                this.MPlanSelectMasterPlanListCompletedEvent = ((MPlanSelectMasterPlanListCompletedEventHandler)(System.Delegate.Remove(this.MPlanSelectMasterPlanListCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// When the field holds several handlers and one of them throws during invocation, the
        /// handlers after it in the list do not run, since a multicast delegate calls its targets
        /// in order and stops at the exception.
        /// </summary>
        public event MPlanCalculateCompletedEventHandler MPlanCalculateCompleted {
            add {
                this.MPlanCalculateCompletedEvent = ((MPlanCalculateCompletedEventHandler)(System.Delegate.Combine(this.MPlanCalculateCompletedEvent, value)));
            }
            remove {
                this.MPlanCalculateCompletedEvent = ((MPlanCalculateCompletedEventHandler)(System.Delegate.Remove(this.MPlanCalculateCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Order of subscription is order of invocation: a handler added to this event before
        /// another one runs before it.
        /// </summary>
        public event MPlanBuildPurchaseCompletedEventHandler MPlanBuildPurchaseCompleted {
            add {
                this.MPlanBuildPurchaseCompletedEvent = ((MPlanBuildPurchaseCompletedEventHandler)(System.Delegate.Combine(this.MPlanBuildPurchaseCompletedEvent, value)));
            }
            remove {
                this.MPlanBuildPurchaseCompletedEvent = ((MPlanBuildPurchaseCompletedEventHandler)(System.Delegate.Remove(this.MPlanBuildPurchaseCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// The MathodRouting events begin here and keep the same pattern; each accessor writes only
        /// its own field, so subscribing to one routing completion never changes the handlers of
        /// another.
        /// </summary>
        public event MathodRoutingSelectByIDCompletedEventHandler MathodRoutingSelectByIDCompleted {
            add {
                this.MathodRoutingSelectByIDCompletedEvent = ((MathodRoutingSelectByIDCompletedEventHandler)(System.Delegate.Combine(this.MathodRoutingSelectByIDCompletedEvent, value)));
            }
            remove {
                this.MathodRoutingSelectByIDCompletedEvent = ((MathodRoutingSelectByIDCompletedEventHandler)(System.Delegate.Remove(this.MathodRoutingSelectByIDCompletedEvent, value)));
            }
        }
        
        public event MathodRoutingDeleteByIDCompletedEventHandler MathodRoutingDeleteByIDCompleted {
            add {
                this.MathodRoutingDeleteByIDCompletedEvent = ((MathodRoutingDeleteByIDCompletedEventHandler)(System.Delegate.Combine(this.MathodRoutingDeleteByIDCompletedEvent, value)));
            }
            remove {
                this.MathodRoutingDeleteByIDCompletedEvent = ((MathodRoutingDeleteByIDCompletedEventHandler)(System.Delegate.Remove(this.MathodRoutingDeleteByIDCompletedEvent, value)));
            }
        }
        
        public event MathodRoutingSaveCompletedEventHandler MathodRoutingSaveCompleted {
            add {
                this.MathodRoutingSaveCompletedEvent = ((MathodRoutingSaveCompletedEventHandler)(System.Delegate.Combine(this.MathodRoutingSaveCompletedEvent, value)));
            }
            remove {
                this.MathodRoutingSaveCompletedEvent = ((MathodRoutingSaveCompletedEventHandler)(System.Delegate.Remove(this.MathodRoutingSaveCompletedEvent, value)));
            }
        }
        
        public event MathodRoutingFindCompletedEventHandler MathodRoutingFindCompleted {
            add {
                this.MathodRoutingFindCompletedEvent = ((MathodRoutingFindCompletedEventHandler)(System.Delegate.Combine(this.MathodRoutingFindCompletedEvent, value)));
            }
            remove {
                this.MathodRoutingFindCompletedEvent = ((MathodRoutingFindCompletedEventHandler)(System.Delegate.Remove(this.MathodRoutingFindCompletedEvent, value)));
            }
        }
        
        public event MathodRoutingPostCompletedEventHandler MathodRoutingPostCompleted {
            add {
                this.MathodRoutingPostCompletedEvent = ((MathodRoutingPostCompletedEventHandler)(System.Delegate.Combine(this.MathodRoutingPostCompletedEvent, value)));
            }
            remove {
                this.MathodRoutingPostCompletedEvent = ((MathodRoutingPostCompletedEventHandler)(System.Delegate.Remove(this.MathodRoutingPostCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers attached here stay referenced by the field, and thus by this RegentWarehouse
        /// instance, until removed, which keeps the subscribing object reachable for as long as the
        /// proxy is.
        /// </summary>
        public event MathodRoutingGetPrintDataByIDCompletedEventHandler MathodRoutingGetPrintDataByIDCompleted {
            add {
                this.MathodRoutingGetPrintDataByIDCompletedEvent = ((MathodRoutingGetPrintDataByIDCompletedEventHandler)(System.Delegate.Combine(this.MathodRoutingGetPrintDataByIDCompletedEvent, value)));
            }
            remove {
                this.MathodRoutingGetPrintDataByIDCompletedEvent = ((MathodRoutingGetPrintDataByIDCompletedEventHandler)(System.Delegate.Remove(this.MathodRoutingGetPrintDataByIDCompletedEvent, value)));
            }
        }
        
        public event MergeShopTinFindCompletedEventHandler MergeShopTinFindCompleted {
            add {
                this.MergeShopTinFindCompletedEvent = ((MergeShopTinFindCompletedEventHandler)(System.Delegate.Combine(this.MergeShopTinFindCompletedEvent, value)));
            }
            remove {
                this.MergeShopTinFindCompletedEvent = ((MergeShopTinFindCompletedEventHandler)(System.Delegate.Remove(this.MergeShopTinFindCompletedEvent, value)));
            }
        }
        
        public event MergeShopTinSelectDeliveryListCompletedEventHandler MergeShopTinSelectDeliveryListCompleted {
            add {
                this.MergeShopTinSelectDeliveryListCompletedEvent = ((MergeShopTinSelectDeliveryListCompletedEventHandler)(System.Delegate.Combine(this.MergeShopTinSelectDeliveryListCompletedEvent, value)));
            }
            remove {
                this.MergeShopTinSelectDeliveryListCompletedEvent = ((MergeShopTinSelectDeliveryListCompletedEventHandler)(System.Delegate.Remove(this.MergeShopTinSelectDeliveryListCompletedEvent, value)));
            }
        }
        
        public event MergeShopTinSelectDeliveryDataCompletedEventHandler MergeShopTinSelectDeliveryDataCompleted {
            add {
                this.MergeShopTinSelectDeliveryDataCompletedEvent = ((MergeShopTinSelectDeliveryDataCompletedEventHandler)(System.Delegate.Combine(this.MergeShopTinSelectDeliveryDataCompletedEvent, value)));
            }
            remove {
                this.MergeShopTinSelectDeliveryDataCompletedEvent = ((MergeShopTinSelectDeliveryDataCompletedEventHandler)(System.Delegate.Remove(this.MergeShopTinSelectDeliveryDataCompletedEvent, value)));
            }
        }
        
        public event MergeShopTinSelectByIDCompletedEventHandler MergeShopTinSelectByIDCompleted {
            add {
                this.MergeShopTinSelectByIDCompletedEvent = ((MergeShopTinSelectByIDCompletedEventHandler)(System.Delegate.Combine(this.MergeShopTinSelectByIDCompletedEvent, value)));
            }
            remove {
                this.MergeShopTinSelectByIDCompletedEvent = ((MergeShopTinSelectByIDCompletedEventHandler)(System.Delegate.Remove(this.MergeShopTinSelectByIDCompletedEvent, value)));
            }
        }
        
        public event MergeShopTinDeleteByIDCompletedEventHandler MergeShopTinDeleteByIDCompleted {
            add {
                this.MergeShopTinDeleteByIDCompletedEvent = ((MergeShopTinDeleteByIDCompletedEventHandler)(System.Delegate.Combine(this.MergeShopTinDeleteByIDCompletedEvent, value)));
            }
            remove {
                this.MergeShopTinDeleteByIDCompletedEvent = ((MergeShopTinDeleteByIDCompletedEventHandler)(System.Delegate.Remove(this.MergeShopTinDeleteByIDCompletedEvent, value)));
            }
        }
        
        public event MergeShopTinSaveCompletedEventHandler MergeShopTinSaveCompleted {
            add {
                this.MergeShopTinSaveCompletedEvent = ((MergeShopTinSaveCompletedEventHandler)(System.Delegate.Combine(this.MergeShopTinSaveCompletedEvent, value)));
            }
            remove {
                this.MergeShopTinSaveCompletedEvent = ((MergeShopTinSaveCompletedEventHandler)(System.Delegate.Remove(this.MergeShopTinSaveCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// CompleteBill's event is the last of the plain MergeShopTin group; its field is separate
        /// from every ByBox field used below.
        /// </summary>
        public event MergeShopTinCompleteBillCompletedEventHandler MergeShopTinCompleteBillCompleted {
            add {
                this.MergeShopTinCompleteBillCompletedEvent = ((MergeShopTinCompleteBillCompletedEventHandler)(System.Delegate.Combine(this.MergeShopTinCompleteBillCompletedEvent, value)));
            }
            remove {
                this.MergeShopTinCompleteBillCompletedEvent = ((MergeShopTinCompleteBillCompletedEventHandler)(System.Delegate.Remove(this.MergeShopTinCompleteBillCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// The ByBox events from here to the end follow the same Combine and Remove pattern, each
        /// bound to one of the five fields declared last.
        /// </summary>
        public event MergeShopTinByBoxFindCompletedEventHandler MergeShopTinByBoxFindCompleted {
            add {
                this.MergeShopTinByBoxFindCompletedEvent = ((MergeShopTinByBoxFindCompletedEventHandler)(System.Delegate.Combine(this.MergeShopTinByBoxFindCompletedEvent, value)));
            }
            remove {
                this.MergeShopTinByBoxFindCompletedEvent = ((MergeShopTinByBoxFindCompletedEventHandler)(System.Delegate.Remove(this.MergeShopTinByBoxFindCompletedEvent, value)));
            }
        }
        
        public event MergeShopTinByBoxCheckDeliveryAdviceCompletedEventHandler MergeShopTinByBoxCheckDeliveryAdviceCompleted {
            add {
                this.MergeShopTinByBoxCheckDeliveryAdviceCompletedEvent = ((MergeShopTinByBoxCheckDeliveryAdviceCompletedEventHandler)(System.Delegate.Combine(this.MergeShopTinByBoxCheckDeliveryAdviceCompletedEvent, value)));
            }
            remove {
                this.MergeShopTinByBoxCheckDeliveryAdviceCompletedEvent = ((MergeShopTinByBoxCheckDeliveryAdviceCompletedEventHandler)(System.Delegate.Remove(this.MergeShopTinByBoxCheckDeliveryAdviceCompletedEvent, value)));
            }
        }
        
        public event MergeShopTinByBoxSelectBoxListCompletedEventHandler MergeShopTinByBoxSelectBoxListCompleted {
            add {
                this.MergeShopTinByBoxSelectBoxListCompletedEvent = ((MergeShopTinByBoxSelectBoxListCompletedEventHandler)(System.Delegate.Combine(this.MergeShopTinByBoxSelectBoxListCompletedEvent, value)));
            }
            remove {
                this.MergeShopTinByBoxSelectBoxListCompletedEvent = ((MergeShopTinByBoxSelectBoxListCompletedEventHandler)(System.Delegate.Remove(this.MergeShopTinByBoxSelectBoxListCompletedEvent, value)));
            }
        }
        
        public event MergeShopTinByBoxSelectBoxDataCompletedEventHandler MergeShopTinByBoxSelectBoxDataCompleted {
            add {
                this.MergeShopTinByBoxSelectBoxDataCompletedEvent = ((MergeShopTinByBoxSelectBoxDataCompletedEventHandler)(System.Delegate.Combine(this.MergeShopTinByBoxSelectBoxDataCompletedEvent, value)));
            }
            remove {
                this.MergeShopTinByBoxSelectBoxDataCompletedEvent = ((MergeShopTinByBoxSelectBoxDataCompletedEventHandler)(System.Delegate.Remove(this.MergeShopTinByBoxSelectBoxDataCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Final event of the declaration; another operation would need its own private field like
        /// those above plus an accessor pair of this shape naming it, with the same delegate type
        /// in the field, the event and both casts.
        /// </summary>
        public event MergeShopTinByBoxSelectByIDCompletedEventHandler MergeShopTinByBoxSelectByIDCompleted {
            add {
                this.MergeShopTinByBoxSelectByIDCompletedEvent = ((MergeShopTinByBoxSelectByIDCompletedEventHandler)(System.Delegate.Combine(this.MergeShopTinByBoxSelectByIDCompletedEvent, value)));
            }
            remove {
                this.MergeShopTinByBoxSelectByIDCompletedEvent = ((MergeShopTinByBoxSelectByIDCompletedEventHandler)(System.Delegate.Remove(this.MergeShopTinByBoxSelectByIDCompletedEvent, value)));
            }
        }
    }
}
