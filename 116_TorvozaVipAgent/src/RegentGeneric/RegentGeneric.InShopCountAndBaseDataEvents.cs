namespace Torvoza.Vip.Agent.RegentGeneric {
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each completion event keeps its handlers in its own private delegate field, so adding to
        /// or removing from one event never touches another event's list.
        /// </summary>
        public event IsExistsStaticStockFileByCustomerCompletedEventHandler IsExistsStaticStockFileByCustomerCompleted {
            add {
                // Combine returns a plain Delegate, so the cast is needed to store it back. When
                // the field is still null, the result is simply the new handler. Adding the same
                // handler twice keeps both copies, so it runs twice per completion.
                this.bi = ((IsExistsStaticStockFileByCustomerCompletedEventHandler)(System.Delegate.Combine(this.bi, value)));
            }
            remove {
                // Remove drops only the last matching copy of the handler. Removing a handler that
                // was never added, or passing null, leaves the list unchanged. Once the last
                // handler is gone the field becomes null again, so whatever raises the event must
                // check for null first.
                this.bi = ((IsExistsStaticStockFileByCustomerCompletedEventHandler)(System.Delegate.Remove(this.bi, value)));
            }
        }
        
        /// <summary>
        /// This follows the same rules as the stock file event above, but uses its own field, bj.
        /// </summary>
        public event IsExistsStaticPriceFileByCustomerCompletedEventHandler IsExistsStaticPriceFileByCustomerCompleted {
            add {
                // Order matters: handlers run in the order they were added, so a handler that
                // depends on another must be added after it.
                this.bj = ((IsExistsStaticPriceFileByCustomerCompletedEventHandler)(System.Delegate.Combine(this.bj, value)));
            }
            remove {
                this.bj = ((IsExistsStaticPriceFileByCustomerCompletedEventHandler)(System.Delegate.Remove(this.bj, value)));
            }
        }
        
        /// <summary>
        /// Subscriptions live on this client instance. A handler added here holds a reference to
        /// its target for as long as the client keeps it.
        /// </summary>
        public event SaveInShopCountCompletedEventHandler SaveInShopCountCompleted {
            add {
                // Delegates are immutable, so each add builds a new list and replaces the field. A
                // completion already in progress keeps the list it started with.
                this.bk = ((SaveInShopCountCompletedEventHandler)(System.Delegate.Combine(this.bk, value)));
            }
            remove {
                // Removing a handler during a completion affects only later completions, not the
                // current one.
                this.bk = ((SaveInShopCountCompletedEventHandler)(System.Delegate.Remove(this.bk, value)));
            }
        }
        
        public event GetInShopCountCompletedEventHandler GetInShopCountCompleted {
            add {
                this.bl = ((GetInShopCountCompletedEventHandler)(System.Delegate.Combine(this.bl, value)));
            }
            remove {
                this.bl = ((GetInShopCountCompletedEventHandler)(System.Delegate.Remove(this.bl, value)));
            }
        }
        
        /// <summary>
        /// This follows the same add and remove pattern as the events above, using field bm.
        /// </summary>
        public event GetBrandByCustomerCompletedEventHandler GetBrandByCustomerCompleted {
            add {
                this.bm = ((GetBrandByCustomerCompletedEventHandler)(System.Delegate.Combine(this.bm, value)));
            }
            remove {
                this.bm = ((GetBrandByCustomerCompletedEventHandler)(System.Delegate.Remove(this.bm, value)));
            }
        }
        
        public event GetSomeColumnLengthDataCompletedEventHandler GetSomeColumnLengthDataCompleted {
            add {
                this.bn = ((GetSomeColumnLengthDataCompletedEventHandler)(System.Delegate.Combine(this.bn, value)));
            }
            remove {
                this.bn = ((GetSomeColumnLengthDataCompletedEventHandler)(System.Delegate.Remove(this.bn, value)));
            }
        }
        
        /// <summary>
        /// Credit data results come only to handlers in bo. Handlers added to other events are
        /// never called for this call.
        /// </summary>
        public event GetCustomerCreditDataCompletedEventHandler GetCustomerCreditDataCompleted {
            add {
                this.bo = ((GetCustomerCreditDataCompletedEventHandler)(System.Delegate.Combine(this.bo, value)));
            }
            remove {
                this.bo = ((GetCustomerCreditDataCompletedEventHandler)(System.Delegate.Remove(this.bo, value)));
            }
        }
        
        public event GetFieldScaleCompletedEventHandler GetFieldScaleCompleted {
            add {
                this.bp = ((GetFieldScaleCompletedEventHandler)(System.Delegate.Combine(this.bp, value)));
            }
            remove {
                this.bp = ((GetFieldScaleCompletedEventHandler)(System.Delegate.Remove(this.bp, value)));
            }
        }
        
        public event IsSelfCustomerCompletedEventHandler IsSelfCustomerCompleted {
            add {
                this.bq = ((IsSelfCustomerCompletedEventHandler)(System.Delegate.Combine(this.bq, value)));
            }
            remove {
                this.bq = ((IsSelfCustomerCompletedEventHandler)(System.Delegate.Remove(this.bq, value)));
            }
        }
        
        /// <summary>
        /// Permission check results come only to handlers in br.
        /// </summary>
        public event HasSuperPowerRightCompletedEventHandler HasSuperPowerRightCompleted {
            add {
                this.br = ((HasSuperPowerRightCompletedEventHandler)(System.Delegate.Combine(this.br, value)));
            }
            remove {
                this.br = ((HasSuperPowerRightCompletedEventHandler)(System.Delegate.Remove(this.br, value)));
            }
        }
        
        /// <summary>
        /// Bill printing and the print quantity lookup below use separate fields, bs and bt. A
        /// handler for one is never run for the other.
        /// </summary>
        public event BillPrintCompletedEventHandler BillPrintCompleted {
            add {
                this.bs = ((BillPrintCompletedEventHandler)(System.Delegate.Combine(this.bs, value)));
            }
            remove {
                this.bs = ((BillPrintCompletedEventHandler)(System.Delegate.Remove(this.bs, value)));
            }
        }
        
        public event GetBillPrintQuantityCompletedEventHandler GetBillPrintQuantityCompleted {
            add {
                this.bt = ((GetBillPrintQuantityCompletedEventHandler)(System.Delegate.Combine(this.bt, value)));
            }
            remove {
                this.bt = ((GetBillPrintQuantityCompletedEventHandler)(System.Delegate.Remove(this.bt, value)));
            }
        }
        
        /// <summary>
        /// The type of the field and of the value must be the same handler type, or the cast after
        /// Combine fails at run time.
        /// </summary>
        public event GetCustomerListByCustomerGroupForMoveIOCompletedEventHandler GetCustomerListByCustomerGroupForMoveIOCompleted {
            add {
                this.bu = ((GetCustomerListByCustomerGroupForMoveIOCompletedEventHandler)(System.Delegate.Combine(this.bu, value)));
            }
            remove {
                this.bu = ((GetCustomerListByCustomerGroupForMoveIOCompletedEventHandler)(System.Delegate.Remove(this.bu, value)));
            }
        }
        
        /// <summary>
        /// The two barcode lookups each have their own event and field, bv and bw, even though they
        /// look up similar data.
        /// </summary>
        public event GetGoodsInfoByBarcodeExCompletedEventHandler GetGoodsInfoByBarcodeExCompleted {
            add {
                this.bv = ((GetGoodsInfoByBarcodeExCompletedEventHandler)(System.Delegate.Combine(this.bv, value)));
            }
            remove {
                this.bv = ((GetGoodsInfoByBarcodeExCompletedEventHandler)(System.Delegate.Remove(this.bv, value)));
            }
        }
        
        public event GetGoodsInfoByBarcodeByModeCompletedEventHandler GetGoodsInfoByBarcodeByModeCompleted {
            add {
                this.bw = ((GetGoodsInfoByBarcodeByModeCompletedEventHandler)(System.Delegate.Combine(this.bw, value)));
            }
            remove {
                this.bw = ((GetGoodsInfoByBarcodeByModeCompletedEventHandler)(System.Delegate.Remove(this.bw, value)));
            }
        }
        
        public event IsPostedCompletedEventHandler IsPostedCompleted {
            add {
                this.bx = ((IsPostedCompletedEventHandler)(System.Delegate.Combine(this.bx, value)));
            }
            remove {
                this.bx = ((IsPostedCompletedEventHandler)(System.Delegate.Remove(this.bx, value)));
            }
        }
        
        /// <summary>
        /// This event stores its handlers in bz. The same Combine and Remove rules apply as for
        /// every other event here.
        /// </summary>
        public event SaveDataSetCompletedEventHandler SaveDataSetCompleted {
            add {
                this.bz = ((SaveDataSetCompletedEventHandler)(System.Delegate.Combine(this.bz, value)));
            }
            remove {
                this.bz = ((SaveDataSetCompletedEventHandler)(System.Delegate.Remove(this.bz, value)));
            }
        }
        
        public event WriteCustomerUnfinishedCompletedEventHandler WriteCustomerUnfinishedCompleted {
            add {
                this.ca = ((WriteCustomerUnfinishedCompletedEventHandler)(System.Delegate.Combine(this.ca, value)));
            }
            remove {
                this.ca = ((WriteCustomerUnfinishedCompletedEventHandler)(System.Delegate.Remove(this.ca, value)));
            }
        }
        
        public event CanDeleteBaseCompletedEventHandler CanDeleteBaseCompleted {
            add {
                this.cb = ((CanDeleteBaseCompletedEventHandler)(System.Delegate.Combine(this.cb, value)));
            }
            remove {
                this.cb = ((CanDeleteBaseCompletedEventHandler)(System.Delegate.Remove(this.cb, value)));
            }
        }
        
        /// <summary>
        /// Loading the whole base data set and loading it by ID report completion separately,
        /// through cc and cd.
        /// </summary>
        public event GetBaseDataSetCompletedEventHandler GetBaseDataSetCompleted {
            add {
                this.cc = ((GetBaseDataSetCompletedEventHandler)(System.Delegate.Combine(this.cc, value)));
            }
            remove {
                this.cc = ((GetBaseDataSetCompletedEventHandler)(System.Delegate.Remove(this.cc, value)));
            }
        }
        
        public event GetBaseDataSetByIDCompletedEventHandler GetBaseDataSetByIDCompleted {
            add {
                this.cd = ((GetBaseDataSetByIDCompletedEventHandler)(System.Delegate.Combine(this.cd, value)));
            }
            remove {
                this.cd = ((GetBaseDataSetByIDCompletedEventHandler)(System.Delegate.Remove(this.cd, value)));
            }
        }
        
        public event SaveBaseCompletedEventHandler SaveBaseCompleted {
            add {
                this.ce = ((SaveBaseCompletedEventHandler)(System.Delegate.Combine(this.ce, value)));
            }
            remove {
                this.ce = ((SaveBaseCompletedEventHandler)(System.Delegate.Remove(this.ce, value)));
            }
        }
        
        public event GetInitModuleDataSetCompletedEventHandler GetInitModuleDataSetCompleted {
            add {
                this.cf = ((GetInitModuleDataSetCompletedEventHandler)(System.Delegate.Combine(this.cf, value)));
            }
            remove {
                this.cf = ((GetInitModuleDataSetCompletedEventHandler)(System.Delegate.Remove(this.cf, value)));
            }
        }
        
        /// <summary>
        /// Saving and listing dictionary data also report completion through separate events, using
        /// fields cg, ch and ci.
        /// </summary>
        public event SaveDictCompletedEventHandler SaveDictCompleted {
            add {
                this.cg = ((SaveDictCompletedEventHandler)(System.Delegate.Combine(this.cg, value)));
            }
            remove {
                this.cg = ((SaveDictCompletedEventHandler)(System.Delegate.Remove(this.cg, value)));
            }
        }
        
        public event GetDictListCompletedEventHandler GetDictListCompleted {
            add {
                this.ch = ((GetDictListCompletedEventHandler)(System.Delegate.Combine(this.ch, value)));
            }
            remove {
                this.ch = ((GetDictListCompletedEventHandler)(System.Delegate.Remove(this.ch, value)));
            }
        }
        
        public event GetDictBrandListCompletedEventHandler GetDictBrandListCompleted {
            add {
                this.ci = ((GetDictBrandListCompletedEventHandler)(System.Delegate.Combine(this.ci, value)));
            }
            remove {
                this.ci = ((GetDictBrandListCompletedEventHandler)(System.Delegate.Remove(this.ci, value)));
            }
        }
    }
}
