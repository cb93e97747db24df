namespace Torvoza.Kingshop.Agent.RegentKingshop {
    public partial class Kingshop : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion event for the asynchronous customer lookup. All its handlers live as one
        /// multicast delegate in bmw, which is null while nobody is subscribed. A handler added
        /// twice appears twice in the list and runs twice, in the order added.
        /// </summary>
        public event KS2_O2OCustomerFindCompletedEventHandler KS2_O2OCustomerFindCompleted {
            add {
                // The field is read once without a lock. A stale read costs at most one extra
                // pass, because CompareExchange checks the value again before writing.
                KS2_O2OCustomerFindCompletedEventHandler KS2_O2OCustomerFindCompletedHandler = this.bmw;
                KS2_O2OCustomerFindCompletedEventHandler previous;
                // The loop ends once a swap succeeds, which is when CompareExchange hands back the
                // very object in previous. The casts to object in the condition make this a
                // reference comparison. Delegate == compares invocation lists by content, so it
                // could take a replaced list with equal handlers as unchanged and end the loop
                // without storing this handler.
                do {
                    previous = KS2_O2OCustomerFindCompletedHandler;
                    // Delegates are immutable, so Combine builds a new list instead of changing
                    // the one in the field, and previous stays intact for the swap below. With a
                    // null previous, Combine returns value itself, which is how the first
                    // subscriber is stored. A null value returns previous unchanged, so the swap
                    // writes the same object back and the loop exits after one pass.
                    KS2_O2OCustomerFindCompletedEventHandler combined = (KS2_O2OCustomerFindCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange writes combined only if the field still holds previous. It
                    // always returns what the field held at that moment. If another thread added
                    // or removed a handler after previous was read, the returned value differs and
                    // nothing is written. The loop then rebuilds from that newer list, so neither
                    // thread's change is lost.
                    KS2_O2OCustomerFindCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bmw, combined, previous);
                }
                while ((object)KS2_O2OCustomerFindCompletedHandler != (object)previous);
            }
            // Remove uses the same retry loop as add. A remove racing with an add on another
            // thread therefore cannot write back an older list and erase the newly added handler.
            remove {
                KS2_O2OCustomerFindCompletedEventHandler KS2_O2OCustomerFindCompletedHandler = this.bmw;
                KS2_O2OCustomerFindCompletedEventHandler previous;
                do {
                    previous = KS2_O2OCustomerFindCompletedHandler;
                    // Remove takes out the last occurrence of value's invocation list. If value
                    // was never added, or is null, previous comes back unchanged. Removing the
                    // only handler returns null, which puts the field back to its empty state. One
                    // remove undoes one add, so a handler added twice needs two removes.
                    KS2_O2OCustomerFindCompletedEventHandler removed = (KS2_O2OCustomerFindCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_O2OCustomerFindCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bmw, removed, previous);
                }
                while ((object)KS2_O2OCustomerFindCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for the user-key call, backed by bmx. Add and remove use the same
        /// compare-and-swap loop as the customer lookup event. bmx must stay unique to this event,
        /// or the subscribers of two events would end up in one list.
        /// </summary>
        public event KS2_TaoBaoSafeGetUserKeyCompletedEventHandler KS2_TaoBaoSafeGetUserKeyCompleted {
            add {
                KS2_TaoBaoSafeGetUserKeyCompletedEventHandler KS2_TaoBaoSafeGetUserKeyCompletedHandler = this.bmx;
                KS2_TaoBaoSafeGetUserKeyCompletedEventHandler previous;
                do {
                    previous = KS2_TaoBaoSafeGetUserKeyCompletedHandler;
                    KS2_TaoBaoSafeGetUserKeyCompletedEventHandler combined = (KS2_TaoBaoSafeGetUserKeyCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_TaoBaoSafeGetUserKeyCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bmx, combined, previous);
                }
                while ((object)KS2_TaoBaoSafeGetUserKeyCompletedHandler != (object)previous);
            }
            remove {
                KS2_TaoBaoSafeGetUserKeyCompletedEventHandler KS2_TaoBaoSafeGetUserKeyCompletedHandler = this.bmx;
                KS2_TaoBaoSafeGetUserKeyCompletedEventHandler previous;
                do {
                    previous = KS2_TaoBaoSafeGetUserKeyCompletedHandler;
                    KS2_TaoBaoSafeGetUserKeyCompletedEventHandler removed = (KS2_TaoBaoSafeGetUserKeyCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_TaoBaoSafeGetUserKeyCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bmx, removed, previous);
                }
                while ((object)KS2_TaoBaoSafeGetUserKeyCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Login completion event, backed by bmy. The cast after Combine or Remove always holds,
        /// because both operands are this event's delegate type or null, and the result keeps that
        /// type.
        /// </summary>
        public event KS2_TaoBaoSafeLoginCompletedEventHandler KS2_TaoBaoSafeLoginCompleted {
            add {
                KS2_TaoBaoSafeLoginCompletedEventHandler KS2_TaoBaoSafeLoginCompletedHandler = this.bmy;
                KS2_TaoBaoSafeLoginCompletedEventHandler previous;
                do {
                    previous = KS2_TaoBaoSafeLoginCompletedHandler;
                    KS2_TaoBaoSafeLoginCompletedEventHandler combined = (KS2_TaoBaoSafeLoginCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_TaoBaoSafeLoginCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bmy, combined, previous);
                }
                while ((object)KS2_TaoBaoSafeLoginCompletedHandler != (object)previous);
            }
            remove {
                KS2_TaoBaoSafeLoginCompletedEventHandler KS2_TaoBaoSafeLoginCompletedHandler = this.bmy;
                KS2_TaoBaoSafeLoginCompletedEventHandler previous;
                do {
                    previous = KS2_TaoBaoSafeLoginCompletedHandler;
                    KS2_TaoBaoSafeLoginCompletedEventHandler removed = (KS2_TaoBaoSafeLoginCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_TaoBaoSafeLoginCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bmy, removed, previous);
                }
                while ((object)KS2_TaoBaoSafeLoginCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Logout completion event, backed by bmz. An unsubscribe that finds no match leaves bmz as
        /// it was and still finishes in a single pass.
        /// </summary>
        public event KS2_TaoBaoSafeLogoutCompletedEventHandler KS2_TaoBaoSafeLogoutCompleted {
            add {
                KS2_TaoBaoSafeLogoutCompletedEventHandler KS2_TaoBaoSafeLogoutCompletedHandler = this.bmz;
                KS2_TaoBaoSafeLogoutCompletedEventHandler previous;
                do {
                    previous = KS2_TaoBaoSafeLogoutCompletedHandler;
                    KS2_TaoBaoSafeLogoutCompletedEventHandler combined = (KS2_TaoBaoSafeLogoutCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_TaoBaoSafeLogoutCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bmz, combined, previous);
                }
                while ((object)KS2_TaoBaoSafeLogoutCompletedHandler != (object)previous);
            }
            remove {
                KS2_TaoBaoSafeLogoutCompletedEventHandler KS2_TaoBaoSafeLogoutCompletedHandler = this.bmz;
                KS2_TaoBaoSafeLogoutCompletedEventHandler previous;
                do {
                    previous = KS2_TaoBaoSafeLogoutCompletedHandler;
                    KS2_TaoBaoSafeLogoutCompletedEventHandler removed = (KS2_TaoBaoSafeLogoutCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_TaoBaoSafeLogoutCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bmz, removed, previous);
                }
                while ((object)KS2_TaoBaoSafeLogoutCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for the default-carrier lookup, backed by bna. The backing fields run
        /// from bmw through bnq, one per event in declaration order. A new event needs a field of
        /// its own rather than a shared one.
        /// </summary>
        public event KS2_WarehouseDefaultLogisticsFindCompletedEventHandler KS2_WarehouseDefaultLogisticsFindCompleted {
            add {
                KS2_WarehouseDefaultLogisticsFindCompletedEventHandler KS2_WarehouseDefaultLogisticsFindCompletedHandler = this.bna;
                KS2_WarehouseDefaultLogisticsFindCompletedEventHandler previous;
                do {
                    previous = KS2_WarehouseDefaultLogisticsFindCompletedHandler;
                    KS2_WarehouseDefaultLogisticsFindCompletedEventHandler combined = (KS2_WarehouseDefaultLogisticsFindCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_WarehouseDefaultLogisticsFindCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bna, combined, previous);
                }
                while ((object)KS2_WarehouseDefaultLogisticsFindCompletedHandler != (object)previous);
            }
            remove {
                KS2_WarehouseDefaultLogisticsFindCompletedEventHandler KS2_WarehouseDefaultLogisticsFindCompletedHandler = this.bna;
                KS2_WarehouseDefaultLogisticsFindCompletedEventHandler previous;
                do {
                    previous = KS2_WarehouseDefaultLogisticsFindCompletedHandler;
                    KS2_WarehouseDefaultLogisticsFindCompletedEventHandler removed = (KS2_WarehouseDefaultLogisticsFindCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_WarehouseDefaultLogisticsFindCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bna, removed, previous);
                }
                while ((object)KS2_WarehouseDefaultLogisticsFindCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for saving default carriers, backed by bnb. No lock is taken, so
        /// several threads can subscribe at once and each handler still ends up in bnb exactly once
        /// per add.
        /// </summary>
        public event KS2_WarehouseDefaultLogisticsSaveCompletedEventHandler KS2_WarehouseDefaultLogisticsSaveCompleted {
            add {
                KS2_WarehouseDefaultLogisticsSaveCompletedEventHandler KS2_WarehouseDefaultLogisticsSaveCompletedHandler = this.bnb;
                KS2_WarehouseDefaultLogisticsSaveCompletedEventHandler previous;
                do {
                    previous = KS2_WarehouseDefaultLogisticsSaveCompletedHandler;
                    KS2_WarehouseDefaultLogisticsSaveCompletedEventHandler combined = (KS2_WarehouseDefaultLogisticsSaveCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_WarehouseDefaultLogisticsSaveCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnb, combined, previous);
                }
                while ((object)KS2_WarehouseDefaultLogisticsSaveCompletedHandler != (object)previous);
            }
            remove {
                KS2_WarehouseDefaultLogisticsSaveCompletedEventHandler KS2_WarehouseDefaultLogisticsSaveCompletedHandler = this.bnb;
                KS2_WarehouseDefaultLogisticsSaveCompletedEventHandler previous;
                do {
                    previous = KS2_WarehouseDefaultLogisticsSaveCompletedHandler;
                    KS2_WarehouseDefaultLogisticsSaveCompletedEventHandler removed = (KS2_WarehouseDefaultLogisticsSaveCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_WarehouseDefaultLogisticsSaveCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnb, removed, previous);
                }
                while ((object)KS2_WarehouseDefaultLogisticsSaveCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for deleting a default carrier by ID, backed by bnc. A new delegate
        /// built from the same method and target counts as equal to the one added, so it can be
        /// used to unsubscribe.
        /// </summary>
        public event KS2_WarehouseDefaultLogisticsDeleteByIDCompletedEventHandler KS2_WarehouseDefaultLogisticsDeleteByIDCompleted {
            add {
                KS2_WarehouseDefaultLogisticsDeleteByIDCompletedEventHandler KS2_WarehouseDefaultLogisticsDeleteByIDCompletedHandler = this.bnc;
                KS2_WarehouseDefaultLogisticsDeleteByIDCompletedEventHandler previous;
                do {
                    previous = KS2_WarehouseDefaultLogisticsDeleteByIDCompletedHandler;
                    KS2_WarehouseDefaultLogisticsDeleteByIDCompletedEventHandler combined = (KS2_WarehouseDefaultLogisticsDeleteByIDCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_WarehouseDefaultLogisticsDeleteByIDCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnc, combined, previous);
                }
                while ((object)KS2_WarehouseDefaultLogisticsDeleteByIDCompletedHandler != (object)previous);
            }
            remove {
                KS2_WarehouseDefaultLogisticsDeleteByIDCompletedEventHandler KS2_WarehouseDefaultLogisticsDeleteByIDCompletedHandler = this.bnc;
                KS2_WarehouseDefaultLogisticsDeleteByIDCompletedEventHandler previous;
                do {
                    previous = KS2_WarehouseDefaultLogisticsDeleteByIDCompletedHandler;
                    KS2_WarehouseDefaultLogisticsDeleteByIDCompletedEventHandler removed = (KS2_WarehouseDefaultLogisticsDeleteByIDCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_WarehouseDefaultLogisticsDeleteByIDCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnc, removed, previous);
                }
                while ((object)KS2_WarehouseDefaultLogisticsDeleteByIDCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for the online goods download, backed by bnd. Combine appends, so a
        /// handler added here comes after those already in bnd.
        /// </summary>
        public event KS2_OnLineGoodsDownOnLineGoods1688CompletedEventHandler KS2_OnLineGoodsDownOnLineGoods1688Completed {
            add {
                KS2_OnLineGoodsDownOnLineGoods1688CompletedEventHandler KS2_OnLineGoodsDownOnLineGoods1688CompletedHandler = this.bnd;
                KS2_OnLineGoodsDownOnLineGoods1688CompletedEventHandler previous;
                do {
                    previous = KS2_OnLineGoodsDownOnLineGoods1688CompletedHandler;
                    KS2_OnLineGoodsDownOnLineGoods1688CompletedEventHandler combined = (KS2_OnLineGoodsDownOnLineGoods1688CompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_OnLineGoodsDownOnLineGoods1688CompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnd, combined, previous);
                }
                while ((object)KS2_OnLineGoodsDownOnLineGoods1688CompletedHandler != (object)previous);
            }
            remove {
                KS2_OnLineGoodsDownOnLineGoods1688CompletedEventHandler KS2_OnLineGoodsDownOnLineGoods1688CompletedHandler = this.bnd;
                KS2_OnLineGoodsDownOnLineGoods1688CompletedEventHandler previous;
                do {
                    previous = KS2_OnLineGoodsDownOnLineGoods1688CompletedHandler;
                    KS2_OnLineGoodsDownOnLineGoods1688CompletedEventHandler removed = (KS2_OnLineGoodsDownOnLineGoods1688CompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_OnLineGoodsDownOnLineGoods1688CompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnd, removed, previous);
                }
                while ((object)KS2_OnLineGoodsDownOnLineGoods1688CompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for saving options, backed by bne. When Remove empties the list, bne
        /// becomes null again and the next add starts a new list from value alone.
        /// </summary>
        public event KS_OptionsProcessSaveOptionsCompletedEventHandler KS_OptionsProcessSaveOptionsCompleted {
            add {
                KS_OptionsProcessSaveOptionsCompletedEventHandler KS_OptionsProcessSaveOptionsCompletedHandler = this.bne;
                KS_OptionsProcessSaveOptionsCompletedEventHandler previous;
                do {
                    previous = KS_OptionsProcessSaveOptionsCompletedHandler;
                    KS_OptionsProcessSaveOptionsCompletedEventHandler combined = (KS_OptionsProcessSaveOptionsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS_OptionsProcessSaveOptionsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bne, combined, previous);
                }
                while ((object)KS_OptionsProcessSaveOptionsCompletedHandler != (object)previous);
            }
            remove {
                KS_OptionsProcessSaveOptionsCompletedEventHandler KS_OptionsProcessSaveOptionsCompletedHandler = this.bne;
                KS_OptionsProcessSaveOptionsCompletedEventHandler previous;
                do {
                    previous = KS_OptionsProcessSaveOptionsCompletedHandler;
                    KS_OptionsProcessSaveOptionsCompletedEventHandler removed = (KS_OptionsProcessSaveOptionsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS_OptionsProcessSaveOptionsCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bne, removed, previous);
                }
                while ((object)KS_OptionsProcessSaveOptionsCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for reading options by customer ID, backed by bnf. Under contention the
        /// loop may run several times. Each pass rebuilds the list from the latest value of bnf
        /// rather than patching an old one.
        /// </summary>
        public event KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedEventHandler KS_OptionsProcessGetOptionsByKSCustomer_IDCompleted {
            add {
                KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedEventHandler KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedHandler = this.bnf;
                KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedEventHandler previous;
                do {
                    previous = KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedHandler;
                    KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedEventHandler combined = (KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnf, combined, previous);
                }
                while ((object)KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedHandler != (object)previous);
            }
            remove {
                KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedEventHandler KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedHandler = this.bnf;
                KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedEventHandler previous;
                do {
                    previous = KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedHandler;
                    KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedEventHandler removed = (KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnf, removed, previous);
                }
                while ((object)KS_OptionsProcessGetOptionsByKSCustomer_IDCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for reading options data, backed by bng. Subscriber order is kept.
        /// After adding A then B, the list runs A first; removing A leaves only B.
        /// </summary>
        public event KS_OptionsProcessGetOptionsDataCompletedEventHandler KS_OptionsProcessGetOptionsDataCompleted {
            add {
                KS_OptionsProcessGetOptionsDataCompletedEventHandler KS_OptionsProcessGetOptionsDataCompletedHandler = this.bng;
                KS_OptionsProcessGetOptionsDataCompletedEventHandler previous;
                do {
                    previous = KS_OptionsProcessGetOptionsDataCompletedHandler;
                    KS_OptionsProcessGetOptionsDataCompletedEventHandler combined = (KS_OptionsProcessGetOptionsDataCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS_OptionsProcessGetOptionsDataCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bng, combined, previous);
                }
                while ((object)KS_OptionsProcessGetOptionsDataCompletedHandler != (object)previous);
            }
            remove {
                KS_OptionsProcessGetOptionsDataCompletedEventHandler KS_OptionsProcessGetOptionsDataCompletedHandler = this.bng;
                KS_OptionsProcessGetOptionsDataCompletedEventHandler previous;
                do {
                    previous = KS_OptionsProcessGetOptionsDataCompletedHandler;
                    KS_OptionsProcessGetOptionsDataCompletedEventHandler removed = (KS_OptionsProcessGetOptionsDataCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS_OptionsProcessGetOptionsDataCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bng, removed, previous);
                }
                while ((object)KS_OptionsProcessGetOptionsDataCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for selecting order statuses, backed by bnh. The do-while always runs
        /// at least once. When no other thread touches bnh, the first swap succeeds.
        /// </summary>
        public event KS2_OrderStatusSelectCompletedEventHandler KS2_OrderStatusSelectCompleted {
            add {
                KS2_OrderStatusSelectCompletedEventHandler KS2_OrderStatusSelectCompletedHandler = this.bnh;
                KS2_OrderStatusSelectCompletedEventHandler previous;
                do {
                    previous = KS2_OrderStatusSelectCompletedHandler;
                    KS2_OrderStatusSelectCompletedEventHandler combined = (KS2_OrderStatusSelectCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_OrderStatusSelectCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnh, combined, previous);
                }
                while ((object)KS2_OrderStatusSelectCompletedHandler != (object)previous);
            }
            remove {
                KS2_OrderStatusSelectCompletedEventHandler KS2_OrderStatusSelectCompletedHandler = this.bnh;
                KS2_OrderStatusSelectCompletedEventHandler previous;
                do {
                    previous = KS2_OrderStatusSelectCompletedHandler;
                    KS2_OrderStatusSelectCompletedEventHandler removed = (KS2_OrderStatusSelectCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_OrderStatusSelectCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnh, removed, previous);
                }
                while ((object)KS2_OrderStatusSelectCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for selecting order statuses by platform ID, backed by bni. A multicast
        /// value is removed only if its whole list appears in bni as one contiguous run. Otherwise
        /// nothing is removed.
        /// </summary>
        public event KS2_OrderStatusSelectByPlatformIDCompletedEventHandler KS2_OrderStatusSelectByPlatformIDCompleted {
            add {
                KS2_OrderStatusSelectByPlatformIDCompletedEventHandler KS2_OrderStatusSelectByPlatformIDCompletedHandler = this.bni;
                KS2_OrderStatusSelectByPlatformIDCompletedEventHandler previous;
                do {
                    previous = KS2_OrderStatusSelectByPlatformIDCompletedHandler;
                    KS2_OrderStatusSelectByPlatformIDCompletedEventHandler combined = (KS2_OrderStatusSelectByPlatformIDCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_OrderStatusSelectByPlatformIDCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bni, combined, previous);
                }
                while ((object)KS2_OrderStatusSelectByPlatformIDCompletedHandler != (object)previous);
            }
            remove {
                KS2_OrderStatusSelectByPlatformIDCompletedEventHandler KS2_OrderStatusSelectByPlatformIDCompletedHandler = this.bni;
                KS2_OrderStatusSelectByPlatformIDCompletedEventHandler previous;
                do {
                    previous = KS2_OrderStatusSelectByPlatformIDCompletedHandler;
                    KS2_OrderStatusSelectByPlatformIDCompletedEventHandler removed = (KS2_OrderStatusSelectByPlatformIDCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_OrderStatusSelectByPlatformIDCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bni, removed, previous);
                }
                while ((object)KS2_OrderStatusSelectByPlatformIDCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for reading one region setting item, backed by bnj. It follows the same
        /// add and remove rules as the events above.
        /// </summary>
        public event KS2_RegionSettingGetItemCompletedEventHandler KS2_RegionSettingGetItemCompleted {
            add {
                KS2_RegionSettingGetItemCompletedEventHandler KS2_RegionSettingGetItemCompletedHandler = this.bnj;
                KS2_RegionSettingGetItemCompletedEventHandler previous;
                do {
                    previous = KS2_RegionSettingGetItemCompletedHandler;
                    KS2_RegionSettingGetItemCompletedEventHandler combined = (KS2_RegionSettingGetItemCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_RegionSettingGetItemCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnj, combined, previous);
                }
                while ((object)KS2_RegionSettingGetItemCompletedHandler != (object)previous);
            }
            remove {
                KS2_RegionSettingGetItemCompletedEventHandler KS2_RegionSettingGetItemCompletedHandler = this.bnj;
                KS2_RegionSettingGetItemCompletedEventHandler previous;
                do {
                    previous = KS2_RegionSettingGetItemCompletedHandler;
                    KS2_RegionSettingGetItemCompletedEventHandler removed = (KS2_RegionSettingGetItemCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_RegionSettingGetItemCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnj, removed, previous);
                }
                while ((object)KS2_RegionSettingGetItemCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for reading region settings, backed by bnk. Subscribers here are kept
        /// apart from those of the item lookup, because the two events use different fields.
        /// </summary>
        public event KS2_RegionSettingGetRegionSettingCompletedEventHandler KS2_RegionSettingGetRegionSettingCompleted {
            add {
                KS2_RegionSettingGetRegionSettingCompletedEventHandler KS2_RegionSettingGetRegionSettingCompletedHandler = this.bnk;
                KS2_RegionSettingGetRegionSettingCompletedEventHandler previous;
                do {
                    previous = KS2_RegionSettingGetRegionSettingCompletedHandler;
                    KS2_RegionSettingGetRegionSettingCompletedEventHandler combined = (KS2_RegionSettingGetRegionSettingCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_RegionSettingGetRegionSettingCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnk, combined, previous);
                }
                while ((object)KS2_RegionSettingGetRegionSettingCompletedHandler != (object)previous);
            }
            remove {
                KS2_RegionSettingGetRegionSettingCompletedEventHandler KS2_RegionSettingGetRegionSettingCompletedHandler = this.bnk;
                KS2_RegionSettingGetRegionSettingCompletedEventHandler previous;
                do {
                    previous = KS2_RegionSettingGetRegionSettingCompletedHandler;
                    KS2_RegionSettingGetRegionSettingCompletedEventHandler removed = (KS2_RegionSettingGetRegionSettingCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_RegionSettingGetRegionSettingCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnk, removed, previous);
                }
                while ((object)KS2_RegionSettingGetRegionSettingCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for saving region settings, backed by bnl. Unsubscribing with null is a
        /// no-op, and the loop ends after one pass.
        /// </summary>
        public event KS2_RegionSettingSaveRegionSettingCompletedEventHandler KS2_RegionSettingSaveRegionSettingCompleted {
            add {
                KS2_RegionSettingSaveRegionSettingCompletedEventHandler KS2_RegionSettingSaveRegionSettingCompletedHandler = this.bnl;
                KS2_RegionSettingSaveRegionSettingCompletedEventHandler previous;
                do {
                    previous = KS2_RegionSettingSaveRegionSettingCompletedHandler;
                    KS2_RegionSettingSaveRegionSettingCompletedEventHandler combined = (KS2_RegionSettingSaveRegionSettingCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_RegionSettingSaveRegionSettingCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnl, combined, previous);
                }
                while ((object)KS2_RegionSettingSaveRegionSettingCompletedHandler != (object)previous);
            }
            remove {
                KS2_RegionSettingSaveRegionSettingCompletedEventHandler KS2_RegionSettingSaveRegionSettingCompletedHandler = this.bnl;
                KS2_RegionSettingSaveRegionSettingCompletedEventHandler previous;
                do {
                    previous = KS2_RegionSettingSaveRegionSettingCompletedHandler;
                    KS2_RegionSettingSaveRegionSettingCompletedEventHandler removed = (KS2_RegionSettingSaveRegionSettingCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_RegionSettingSaveRegionSettingCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnl, removed, previous);
                }
                while ((object)KS2_RegionSettingSaveRegionSettingCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for reading cross-region settings, backed by bnm. It has its own field,
        /// so it is not shared with the plain region setting events.
        /// </summary>
        public event KS2_RegionSettingGetCrossRegionSettingCompletedEventHandler KS2_RegionSettingGetCrossRegionSettingCompleted {
            add {
                KS2_RegionSettingGetCrossRegionSettingCompletedEventHandler KS2_RegionSettingGetCrossRegionSettingCompletedHandler = this.bnm;
                KS2_RegionSettingGetCrossRegionSettingCompletedEventHandler previous;
                do {
                    previous = KS2_RegionSettingGetCrossRegionSettingCompletedHandler;
                    KS2_RegionSettingGetCrossRegionSettingCompletedEventHandler combined = (KS2_RegionSettingGetCrossRegionSettingCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_RegionSettingGetCrossRegionSettingCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnm, combined, previous);
                }
                while ((object)KS2_RegionSettingGetCrossRegionSettingCompletedHandler != (object)previous);
            }
            remove {
                KS2_RegionSettingGetCrossRegionSettingCompletedEventHandler KS2_RegionSettingGetCrossRegionSettingCompletedHandler = this.bnm;
                KS2_RegionSettingGetCrossRegionSettingCompletedEventHandler previous;
                do {
                    previous = KS2_RegionSettingGetCrossRegionSettingCompletedHandler;
                    KS2_RegionSettingGetCrossRegionSettingCompletedEventHandler removed = (KS2_RegionSettingGetCrossRegionSettingCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_RegionSettingGetCrossRegionSettingCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnm, removed, previous);
                }
                while ((object)KS2_RegionSettingGetCrossRegionSettingCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for saving cross-region settings, backed by bnn. Adding the same
        /// handler twice without removing it makes it run twice on each completion.
        /// </summary>
        public event KS2_RegionSettingSaveCrossRegionSettingCompletedEventHandler KS2_RegionSettingSaveCrossRegionSettingCompleted {
            add {
                KS2_RegionSettingSaveCrossRegionSettingCompletedEventHandler KS2_RegionSettingSaveCrossRegionSettingCompletedHandler = this.bnn;
                KS2_RegionSettingSaveCrossRegionSettingCompletedEventHandler previous;
                do {
                    previous = KS2_RegionSettingSaveCrossRegionSettingCompletedHandler;
                    KS2_RegionSettingSaveCrossRegionSettingCompletedEventHandler combined = (KS2_RegionSettingSaveCrossRegionSettingCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_RegionSettingSaveCrossRegionSettingCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnn, combined, previous);
                }
                while ((object)KS2_RegionSettingSaveCrossRegionSettingCompletedHandler != (object)previous);
            }
            remove {
                KS2_RegionSettingSaveCrossRegionSettingCompletedEventHandler KS2_RegionSettingSaveCrossRegionSettingCompletedHandler = this.bnn;
                KS2_RegionSettingSaveCrossRegionSettingCompletedEventHandler previous;
                do {
                    previous = KS2_RegionSettingSaveCrossRegionSettingCompletedHandler;
                    KS2_RegionSettingSaveCrossRegionSettingCompletedEventHandler removed = (KS2_RegionSettingSaveCrossRegionSettingCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_RegionSettingSaveCrossRegionSettingCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnn, removed, previous);
                }
                while ((object)KS2_RegionSettingSaveCrossRegionSettingCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for deleting region settings, backed by bno. Each accessor replaces the
        /// whole delegate in bno and never edits it in place.
        /// </summary>
        public event KS2_RegionSettingDeleteRegionSettingCompletedEventHandler KS2_RegionSettingDeleteRegionSettingCompleted {
            add {
                KS2_RegionSettingDeleteRegionSettingCompletedEventHandler KS2_RegionSettingDeleteRegionSettingCompletedHandler = this.bno;
                KS2_RegionSettingDeleteRegionSettingCompletedEventHandler previous;
                do {
                    previous = KS2_RegionSettingDeleteRegionSettingCompletedHandler;
                    KS2_RegionSettingDeleteRegionSettingCompletedEventHandler combined = (KS2_RegionSettingDeleteRegionSettingCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_RegionSettingDeleteRegionSettingCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bno, combined, previous);
                }
                while ((object)KS2_RegionSettingDeleteRegionSettingCompletedHandler != (object)previous);
            }
            remove {
                KS2_RegionSettingDeleteRegionSettingCompletedEventHandler KS2_RegionSettingDeleteRegionSettingCompletedHandler = this.bno;
                KS2_RegionSettingDeleteRegionSettingCompletedEventHandler previous;
                do {
                    previous = KS2_RegionSettingDeleteRegionSettingCompletedHandler;
                    KS2_RegionSettingDeleteRegionSettingCompletedEventHandler removed = (KS2_RegionSettingDeleteRegionSettingCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_RegionSettingDeleteRegionSettingCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bno, removed, previous);
                }
                while ((object)KS2_RegionSettingDeleteRegionSettingCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for the table column value existence check, backed by bnp. It uses the
        /// same retry loop, so concurrent subscribe and unsubscribe calls do not overwrite each
        /// other.
        /// </summary>
        public event KS2_RetailExchangeExistTableColumnValueCompletedEventHandler KS2_RetailExchangeExistTableColumnValueCompleted {
            add {
                KS2_RetailExchangeExistTableColumnValueCompletedEventHandler KS2_RetailExchangeExistTableColumnValueCompletedHandler = this.bnp;
                KS2_RetailExchangeExistTableColumnValueCompletedEventHandler previous;
                do {
                    previous = KS2_RetailExchangeExistTableColumnValueCompletedHandler;
                    KS2_RetailExchangeExistTableColumnValueCompletedEventHandler combined = (KS2_RetailExchangeExistTableColumnValueCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_RetailExchangeExistTableColumnValueCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnp, combined, previous);
                }
                while ((object)KS2_RetailExchangeExistTableColumnValueCompletedHandler != (object)previous);
            }
            remove {
                KS2_RetailExchangeExistTableColumnValueCompletedEventHandler KS2_RetailExchangeExistTableColumnValueCompletedHandler = this.bnp;
                KS2_RetailExchangeExistTableColumnValueCompletedEventHandler previous;
                do {
                    previous = KS2_RetailExchangeExistTableColumnValueCompletedHandler;
                    KS2_RetailExchangeExistTableColumnValueCompletedEventHandler removed = (KS2_RetailExchangeExistTableColumnValueCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_RetailExchangeExistTableColumnValueCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnp, removed, previous);
                }
                while ((object)KS2_RetailExchangeExistTableColumnValueCompletedHandler != (object)previous);
            }
        }
        
        /// <summary>
        /// Completion event for saving return reasons, backed by bnq, the last field in the
        /// sequence. Removing its only handler sets bnq back to null.
        /// </summary>
        public event KS2_RetailExchangeSaveReturnReasonCompletedEventHandler KS2_RetailExchangeSaveReturnReasonCompleted {
            add {
                KS2_RetailExchangeSaveReturnReasonCompletedEventHandler KS2_RetailExchangeSaveReturnReasonCompletedHandler = this.bnq;
                KS2_RetailExchangeSaveReturnReasonCompletedEventHandler previous;
                do {
                    previous = KS2_RetailExchangeSaveReturnReasonCompletedHandler;
                    KS2_RetailExchangeSaveReturnReasonCompletedEventHandler combined = (KS2_RetailExchangeSaveReturnReasonCompletedEventHandler)System.Delegate.Combine(previous, value);
                    KS2_RetailExchangeSaveReturnReasonCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnq, combined, previous);
                }
                while ((object)KS2_RetailExchangeSaveReturnReasonCompletedHandler != (object)previous);
            }
            remove {
                KS2_RetailExchangeSaveReturnReasonCompletedEventHandler KS2_RetailExchangeSaveReturnReasonCompletedHandler = this.bnq;
                KS2_RetailExchangeSaveReturnReasonCompletedEventHandler previous;
                do {
                    previous = KS2_RetailExchangeSaveReturnReasonCompletedHandler;
                    KS2_RetailExchangeSaveReturnReasonCompletedEventHandler removed = (KS2_RetailExchangeSaveReturnReasonCompletedEventHandler)System.Delegate.Remove(previous, value);
                    KS2_RetailExchangeSaveReturnReasonCompletedHandler = System.Threading.Interlocked.CompareExchange(ref this.bnq, removed, previous);
                }
                while ((object)KS2_RetailExchangeSaveReturnReasonCompletedHandler != (object)previous);
            }
        }
    }
}
