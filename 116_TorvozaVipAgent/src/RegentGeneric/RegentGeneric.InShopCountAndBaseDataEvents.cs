/*
 * Provides the completion events for this SOAP client proxy's asynchronous calls. Each event has
 * explicit add and remove accessors that store its handlers in a delegate field of its own. Each
 * accessor combines or removes the handler with System.Delegate, casts the result back to the
 * event's handler type, and assigns it to that field. Delegates are immutable, so every
 * subscription change replaces the field with a new delegate rather than editing the old one.
 * Nothing here raises an event or starts a call; these members only maintain the handler lists
 * that completion code reads.
 */
namespace Torvoza.Vip.Agent.RegentGeneric {
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Callers' += and -= on this event run the add and remove blocks below, which keep the
        /// handler list in IsExistsStaticStockFileByCustomerCompletedEvent; every other event in
        /// this part repeats the same two steps with its own handler type and field.
        /// </summary>
        public event IsExistsStaticStockFileByCustomerCompletedEventHandler IsExistsStaticStockFileByCustomerCompleted {
            add {
                // Combine returns the plain Delegate type, so the cast restores the handler type;
                // while the field is still null, Combine returns value itself, so the first
                // handler becomes the whole list, and adding null leaves the field as it was.
                this.IsExistsStaticStockFileByCustomerCompletedEvent = ((IsExistsStaticStockFileByCustomerCompletedEventHandler)(System.Delegate.Combine(this.IsExistsStaticStockFileByCustomerCompletedEvent, value)));
            }
            remove {
                // Remove takes out the last occurrence of value from the invocation list; if value
                // was never added, or is null, the field keeps its old delegate and no exception
                // is thrown, while removing the only handler sets the field to null.
                this.IsExistsStaticStockFileByCustomerCompletedEvent = ((IsExistsStaticStockFileByCustomerCompletedEventHandler)(System.Delegate.Remove(this.IsExistsStaticStockFileByCustomerCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// This follows the same rules as the stock file event above, but uses its own field, IsExistsStaticPriceFileByCustomerCompletedEvent.
        /// </summary>
        public event IsExistsStaticPriceFileByCustomerCompletedEventHandler IsExistsStaticPriceFileByCustomerCompleted {
            add {
                // Example of ordering: adding h1, then h2, then h1 again gives the list h1, h2,
                // h1, so h1 runs twice each time the list is invoked, before and after h2.
                this.IsExistsStaticPriceFileByCustomerCompletedEvent = ((IsExistsStaticPriceFileByCustomerCompletedEventHandler)(System.Delegate.Combine(this.IsExistsStaticPriceFileByCustomerCompletedEvent, value)));
            }
            remove {
                // Continuing the example, removing h1 from h1, h2, h1 drops the trailing copy and
                // leaves h1, h2; removing h1 again leaves only h2, and removing h2 then sets the
                // field to null.
                this.IsExistsStaticPriceFileByCustomerCompletedEvent = ((IsExistsStaticPriceFileByCustomerCompletedEventHandler)(System.Delegate.Remove(this.IsExistsStaticPriceFileByCustomerCompletedEvent, value)));
            }
        }
        
        public event SaveInShopCountCompletedEventHandler SaveInShopCountCompleted {
            add {
                // The field is overwritten with a new combined delegate, so code that copied
                // SaveInShopCountCompletedEvent earlier keeps invoking the handlers that copy
                // held, not the updated list.
                this.SaveInShopCountCompletedEvent = ((SaveInShopCountCompletedEventHandler)(System.Delegate.Combine(this.SaveInShopCountCompletedEvent, value)));
            }
            remove {
                // When all handlers are gone this field is null, so any code that invokes
                // SaveInShopCountCompletedEvent has to check for null first.
                this.SaveInShopCountCompletedEvent = ((SaveInShopCountCompletedEventHandler)(System.Delegate.Remove(this.SaveInShopCountCompletedEvent, value)));
            }
        }
        
        public event GetInShopCountCompletedEventHandler GetInShopCountCompleted {
            add {
                // This cast cannot fail: both arguments are GetInShopCountCompletedEventHandler
                // instances or null, and Combine throws ArgumentException only when it is given
                // delegates of different types.
                this.GetInShopCountCompletedEvent = ((GetInShopCountCompletedEventHandler)(System.Delegate.Combine(this.GetInShopCountCompletedEvent, value)));
            }
            remove {
                // If value is itself a multicast delegate, Remove takes it out only where its
                // whole invocation list appears as a contiguous run in the field; otherwise the
                // field is left unchanged.
                this.GetInShopCountCompletedEvent = ((GetInShopCountCompletedEventHandler)(System.Delegate.Remove(this.GetInShopCountCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// This follows the same add and remove pattern as the events above, using field GetBrandByCustomerCompletedEvent.
        /// </summary>
        public event GetBrandByCustomerCompletedEventHandler GetBrandByCustomerCompleted {
            add {
                // The new handler goes to the end of the list, so it runs after any
                // GetBrandByCustomerCompleted handler that was added earlier.
                this.GetBrandByCustomerCompletedEvent = ((GetBrandByCustomerCompletedEventHandler)(System.Delegate.Combine(this.GetBrandByCustomerCompletedEvent, value)));
            }
            remove {
                this.GetBrandByCustomerCompletedEvent = ((GetBrandByCustomerCompletedEventHandler)(System.Delegate.Remove(this.GetBrandByCustomerCompletedEvent, value)));
            }
        }
        
        public event GetSomeColumnLengthDataCompletedEventHandler GetSomeColumnLengthDataCompleted {
            add {
                // Adding the same handler instance twice is not blocked; it runs twice and needs
                // two removals before it stops.
                this.GetSomeColumnLengthDataCompletedEvent = ((GetSomeColumnLengthDataCompletedEventHandler)(System.Delegate.Combine(this.GetSomeColumnLengthDataCompletedEvent, value)));
            }
            remove {
                // Removal matches handlers by delegate equality, meaning the same method on the
                // same target, so a new delegate built from the same instance method removes an
                // earlier subscription.
                this.GetSomeColumnLengthDataCompletedEvent = ((GetSomeColumnLengthDataCompletedEventHandler)(System.Delegate.Remove(this.GetSomeColumnLengthDataCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Credit data results come only to handlers in GetCustomerCreditDataCompletedEvent. Handlers added to other events are
        /// never called for this call.
        /// </summary>
        public event GetCustomerCreditDataCompletedEventHandler GetCustomerCreditDataCompleted {
            add {
                // Combine never changes the existing list; it builds a new one containing the old
                // handlers followed by value, and the assignment then replaces the field.
                this.GetCustomerCreditDataCompletedEvent = ((GetCustomerCreditDataCompletedEventHandler)(System.Delegate.Combine(this.GetCustomerCreditDataCompletedEvent, value)));
            }
            remove {
                this.GetCustomerCreditDataCompletedEvent = ((GetCustomerCreditDataCompletedEventHandler)(System.Delegate.Remove(this.GetCustomerCreditDataCompletedEvent, value)));
            }
        }
        
        public event GetFieldScaleCompletedEventHandler GetFieldScaleCompleted {
            add {
                // The add step reads the field and then writes a new value, two steps with no lock
                // between them in this accessor.
                this.GetFieldScaleCompletedEvent = ((GetFieldScaleCompletedEventHandler)(System.Delegate.Combine(this.GetFieldScaleCompletedEvent, value)));
            }
            remove {
                this.GetFieldScaleCompletedEvent = ((GetFieldScaleCompletedEventHandler)(System.Delegate.Remove(this.GetFieldScaleCompletedEvent, value)));
            }
        }
        
        public event IsSelfCustomerCompletedEventHandler IsSelfCustomerCompleted {
            add {
                // A handler removed while its list is being invoked can still run in that pass if
                // the invoking code took its copy of the field before the removal.
                this.IsSelfCustomerCompletedEvent = ((IsSelfCustomerCompletedEventHandler)(System.Delegate.Combine(this.IsSelfCustomerCompletedEvent, value)));
            }
            remove {
                this.IsSelfCustomerCompletedEvent = ((IsSelfCustomerCompletedEventHandler)(System.Delegate.Remove(this.IsSelfCustomerCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Permission check results come only to handlers in HasSuperPowerRightCompletedEvent.
        /// </summary>
        public event HasSuperPowerRightCompletedEventHandler HasSuperPowerRightCompleted {
            add {
                // A handler that throws while the list is being invoked stops the handlers after
                // it from running in that pass; nothing in this accessor guards against that.
                this.HasSuperPowerRightCompletedEvent = ((HasSuperPowerRightCompletedEventHandler)(System.Delegate.Combine(this.HasSuperPowerRightCompletedEvent, value)));
            }
            remove {
                this.HasSuperPowerRightCompletedEvent = ((HasSuperPowerRightCompletedEventHandler)(System.Delegate.Remove(this.HasSuperPowerRightCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Bill printing and the print quantity lookup below use separate fields, BillPrintCompletedEvent and GetBillPrintQuantityCompletedEvent. A
        /// handler for one is never run for the other.
        /// </summary>
        public event BillPrintCompletedEventHandler BillPrintCompleted {
            add {
                // A BillPrintCompletedEventHandler subscribed here never ends up in
                // GetBillPrintQuantityCompletedEvent, because each accessor reads and writes only
                // its own field.
                this.BillPrintCompletedEvent = ((BillPrintCompletedEventHandler)(System.Delegate.Combine(this.BillPrintCompletedEvent, value)));
            }
            remove {
                this.BillPrintCompletedEvent = ((BillPrintCompletedEventHandler)(System.Delegate.Remove(this.BillPrintCompletedEvent, value)));
            }
        }
        
        public event GetBillPrintQuantityCompletedEventHandler GetBillPrintQuantityCompleted {
            add {
                // As with every event here, a handler that is never removed stays reachable
                // through this field for as long as this proxy instance is reachable.
                this.GetBillPrintQuantityCompletedEvent = ((GetBillPrintQuantityCompletedEventHandler)(System.Delegate.Combine(this.GetBillPrintQuantityCompletedEvent, value)));
            }
            remove {
                this.GetBillPrintQuantityCompletedEvent = ((GetBillPrintQuantityCompletedEventHandler)(System.Delegate.Remove(this.GetBillPrintQuantityCompletedEvent, value)));
            }
        }
        
        public event GetCustomerListByCustomerGroupForMoveIOCompletedEventHandler GetCustomerListByCustomerGroupForMoveIOCompleted {
            add {
                // The handler type fixes which completion arguments the subscriber receives; the
                // field only stores the list and adds no filtering.
                this.GetCustomerListByCustomerGroupForMoveIOCompletedEvent = ((GetCustomerListByCustomerGroupForMoveIOCompletedEventHandler)(System.Delegate.Combine(this.GetCustomerListByCustomerGroupForMoveIOCompletedEvent, value)));
            }
            remove {
                this.GetCustomerListByCustomerGroupForMoveIOCompletedEvent = ((GetCustomerListByCustomerGroupForMoveIOCompletedEventHandler)(System.Delegate.Remove(this.GetCustomerListByCustomerGroupForMoveIOCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// The two barcode lookups each have their own event and field, GetGoodsInfoByBarcodeExCompletedEvent and GetGoodsInfoByBarcodeByModeCompletedEvent, even though they
        /// look up similar data.
        /// </summary>
        public event GetGoodsInfoByBarcodeExCompletedEventHandler GetGoodsInfoByBarcodeExCompleted {
            add {
                // Subscribing to both barcode events with one method means that method has to be
                // wrapped in two different delegate types, one for each field.
                this.GetGoodsInfoByBarcodeExCompletedEvent = ((GetGoodsInfoByBarcodeExCompletedEventHandler)(System.Delegate.Combine(this.GetGoodsInfoByBarcodeExCompletedEvent, value)));
            }
            remove {
                this.GetGoodsInfoByBarcodeExCompletedEvent = ((GetGoodsInfoByBarcodeExCompletedEventHandler)(System.Delegate.Remove(this.GetGoodsInfoByBarcodeExCompletedEvent, value)));
            }
        }
        
        public event GetGoodsInfoByBarcodeByModeCompletedEventHandler GetGoodsInfoByBarcodeByModeCompleted {
            add {
                this.GetGoodsInfoByBarcodeByModeCompletedEvent = ((GetGoodsInfoByBarcodeByModeCompletedEventHandler)(System.Delegate.Combine(this.GetGoodsInfoByBarcodeByModeCompletedEvent, value)));
            }
            remove {
                this.GetGoodsInfoByBarcodeByModeCompletedEvent = ((GetGoodsInfoByBarcodeByModeCompletedEventHandler)(System.Delegate.Remove(this.GetGoodsInfoByBarcodeByModeCompletedEvent, value)));
            }
        }
        
        public event IsPostedCompletedEventHandler IsPostedCompleted {
            add {
                // Subscribing to the same event on two proxy instances creates two independent
                // lists, since each instance has its own field.
                this.IsPostedCompletedEvent = ((IsPostedCompletedEventHandler)(System.Delegate.Combine(this.IsPostedCompletedEvent, value)));
            }
            remove {
                this.IsPostedCompletedEvent = ((IsPostedCompletedEventHandler)(System.Delegate.Remove(this.IsPostedCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// This event stores its handlers in SaveDataSetCompletedEvent. The same Combine and Remove rules apply as for
        /// every other event here.
        /// </summary>
        public event SaveDataSetCompletedEventHandler SaveDataSetCompleted {
            add {
                // Removing a handler that was added to a different event leaves this field
                // unchanged and throws nothing, so a mismatched -= fails silently.
                this.SaveDataSetCompletedEvent = ((SaveDataSetCompletedEventHandler)(System.Delegate.Combine(this.SaveDataSetCompletedEvent, value)));
            }
            remove {
                this.SaveDataSetCompletedEvent = ((SaveDataSetCompletedEventHandler)(System.Delegate.Remove(this.SaveDataSetCompletedEvent, value)));
            }
        }
        
        public event WriteCustomerUnfinishedCompletedEventHandler WriteCustomerUnfinishedCompleted {
            add {
                // Like the other add accessors, this one accepts a null value without error and
                // leaves WriteCustomerUnfinishedCompletedEvent unchanged.
                this.WriteCustomerUnfinishedCompletedEvent = ((WriteCustomerUnfinishedCompletedEventHandler)(System.Delegate.Combine(this.WriteCustomerUnfinishedCompletedEvent, value)));
            }
            remove {
                this.WriteCustomerUnfinishedCompletedEvent = ((WriteCustomerUnfinishedCompletedEventHandler)(System.Delegate.Remove(this.WriteCustomerUnfinishedCompletedEvent, value)));
            }
        }
        
        public event CanDeleteBaseCompletedEventHandler CanDeleteBaseCompleted {
            add {
                // The first subscription turns CanDeleteBaseCompletedEvent from null into a
                // single-cast delegate, and later ones make it a multicast delegate.
                this.CanDeleteBaseCompletedEvent = ((CanDeleteBaseCompletedEventHandler)(System.Delegate.Combine(this.CanDeleteBaseCompletedEvent, value)));
            }
            remove {
                this.CanDeleteBaseCompletedEvent = ((CanDeleteBaseCompletedEventHandler)(System.Delegate.Remove(this.CanDeleteBaseCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Loading the whole base data set and loading it by ID report completion separately,
        /// through GetBaseDataSetCompletedEvent and GetBaseDataSetByIDCompletedEvent.
        /// </summary>
        public event GetBaseDataSetCompletedEventHandler GetBaseDataSetCompleted {
            add {
                // A handler subscribed here is not added to GetBaseDataSetByIDCompletedEvent, even
                // though the two loads return related data.
                this.GetBaseDataSetCompletedEvent = ((GetBaseDataSetCompletedEventHandler)(System.Delegate.Combine(this.GetBaseDataSetCompletedEvent, value)));
            }
            remove {
                this.GetBaseDataSetCompletedEvent = ((GetBaseDataSetCompletedEventHandler)(System.Delegate.Remove(this.GetBaseDataSetCompletedEvent, value)));
            }
        }
        
        public event GetBaseDataSetByIDCompletedEventHandler GetBaseDataSetByIDCompleted {
            add {
                this.GetBaseDataSetByIDCompletedEvent = ((GetBaseDataSetByIDCompletedEventHandler)(System.Delegate.Combine(this.GetBaseDataSetByIDCompletedEvent, value)));
            }
            remove {
                // Unsubscribing from one of the two base data set events does not remove a
                // matching handler from the other, because Remove acts only on the field it is
                // given.
                this.GetBaseDataSetByIDCompletedEvent = ((GetBaseDataSetByIDCompletedEventHandler)(System.Delegate.Remove(this.GetBaseDataSetByIDCompletedEvent, value)));
            }
        }
        
        public event SaveBaseCompletedEventHandler SaveBaseCompleted {
            add {
                // Multicast delegates keep handlers in subscription order, so handlers for
                // SaveBaseCompleted run first-added first when the list is invoked.
                this.SaveBaseCompletedEvent = ((SaveBaseCompletedEventHandler)(System.Delegate.Combine(this.SaveBaseCompletedEvent, value)));
            }
            remove {
                this.SaveBaseCompletedEvent = ((SaveBaseCompletedEventHandler)(System.Delegate.Remove(this.SaveBaseCompletedEvent, value)));
            }
        }
        
        public event GetInitModuleDataSetCompletedEventHandler GetInitModuleDataSetCompleted {
            add {
                // Each add produces a new delegate array sized to the combined count, so a list
                // with n handlers is copied to n + 1 entries for every further subscription.
                this.GetInitModuleDataSetCompletedEvent = ((GetInitModuleDataSetCompletedEventHandler)(System.Delegate.Combine(this.GetInitModuleDataSetCompletedEvent, value)));
            }
            remove {
                this.GetInitModuleDataSetCompletedEvent = ((GetInitModuleDataSetCompletedEventHandler)(System.Delegate.Remove(this.GetInitModuleDataSetCompletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Saving and listing dictionary data also report completion through separate events, using
        /// fields SaveDictCompletedEvent, GetDictListCompletedEvent and GetDictBrandListCompletedEvent.
        /// </summary>
        public event SaveDictCompletedEventHandler SaveDictCompleted {
            add {
                // Handlers added for SaveDictCompleted are independent of the two dictionary list
                // events, so saving and listing need separate subscriptions.
                this.SaveDictCompletedEvent = ((SaveDictCompletedEventHandler)(System.Delegate.Combine(this.SaveDictCompletedEvent, value)));
            }
            remove {
                this.SaveDictCompletedEvent = ((SaveDictCompletedEventHandler)(System.Delegate.Remove(this.SaveDictCompletedEvent, value)));
            }
        }
        
        public event GetDictListCompletedEventHandler GetDictListCompleted {
            add {
                // If the same handler was added to GetDictListCompleted and
                // GetDictBrandListCompleted, each field keeps its own copy, and removing it from
                // one event leaves the other in place.
                this.GetDictListCompletedEvent = ((GetDictListCompletedEventHandler)(System.Delegate.Combine(this.GetDictListCompletedEvent, value)));
            }
            remove {
                this.GetDictListCompletedEvent = ((GetDictListCompletedEventHandler)(System.Delegate.Remove(this.GetDictListCompletedEvent, value)));
            }
        }
        
        public event GetDictBrandListCompletedEventHandler GetDictBrandListCompleted {
            add {
                this.GetDictBrandListCompletedEvent = ((GetDictBrandListCompletedEventHandler)(System.Delegate.Combine(this.GetDictBrandListCompletedEvent, value)));
            }
            remove {
                // After this removal GetDictBrandListCompletedEvent may be null, and later adds
                // start a new list from value alone.
                this.GetDictBrandListCompletedEvent = ((GetDictBrandListCompletedEventHandler)(System.Delegate.Remove(this.GetDictBrandListCompletedEvent, value)));
            }
        }
    }
}
