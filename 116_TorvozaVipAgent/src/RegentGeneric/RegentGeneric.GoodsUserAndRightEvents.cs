#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Declares GetGoods2Completed with explicit accessors rather than as a field-like event,
        /// so every subscription change on its backing field GetGoods2CompletedEvent goes through a
        /// compare-and-swap loop. The events below copy this shape exactly and differ only in
        /// handler type and field.
        /// </summary>
        public event GetGoods2CompletedEventHandler GetGoods2Completed {
            // Appends value to the handler list without a lock: it builds the new list from a
            // snapshot, then publishes it only if the field still holds that snapshot. Under
            // contention a thread may loop, but each failed attempt means another thread's change
            // went through, so some thread always makes progress.
            add {
                // The first read is only a starting guess. If it is already stale, the first
                // exchange fails and hands back the current value, so nothing depends on this read
                // being fresh.
                GetGoods2CompletedEventHandler GetGoods2CompletedVar = GetGoods2CompletedEvent;
                // Tmp keeps the snapshot that the new list is built from. It is also the
                // comparand, so the write happens only if the field still holds what Mid was
                // derived from.
                GetGoods2CompletedEventHandler Tmp;
                do {
                    // On a retry the snapshot becomes the value the failed exchange returned, so
                    // the next attempt starts from the field's latest contents without a separate
                    // read.
                    Tmp = GetGoods2CompletedVar;
					// Delegate.Combine never changes Tmp; it builds a new delegate whose
					// invocation list is Tmp's followed by value's, so handlers run in
					// subscription order. Combine(null, h) returns h, which covers the first
					// subscriber, and Combine(Tmp, null) returns Tmp, so adding null changes
					// nothing. The cast cannot fail because both operands are of this handler type
					// or null.
					GetGoods2CompletedEventHandler Mid = (GetGoods2CompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    // CompareExchange writes Mid only if the field still holds Tmp, and it returns
                    // whatever the field held. Trace: thread A snapshots [a] and builds [a,c];
                    // meanwhile thread B stores [a,b]. A's exchange returns [a,b], which differs
                    // from Tmp, so A loops and builds [a,b,c] instead of discarding b.
                    GetGoods2CompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoods2CompletedEvent, Mid, Tmp);
                }
                while ((GetGoods2CompletedVar != Tmp));
            }
            // Removes value with the same snapshot, build and exchange loop as add, retrying
            // whenever the exchange shows the field changed after the snapshot was taken.
            remove {
                GetGoods2CompletedEventHandler GetGoods2CompletedVar = GetGoods2CompletedEvent;
                GetGoods2CompletedEventHandler Tmp;
                do {
                    Tmp = GetGoods2CompletedVar;
					// Delegate.Remove takes out the last occurrence of value's invocation list
					// from Tmp: for [a,b,a], removing a gives [a,b]. If value is null or is not in
					// the list, Remove returns Tmp itself, so the exchange rewrites the same list
					// and no exception is raised. Removing the only handler yields null, which
					// returns the field to the no-subscriber state.
					GetGoods2CompletedEventHandler Mid2 = (GetGoods2CompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    // Mid2 is published only if the field still holds the snapshot. Otherwise the
                    // loop recomputes the removal against the newer list, so a handler that
                    // another thread added in the meantime stays subscribed.
                    GetGoods2CompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoods2CompletedEvent, Mid2, Tmp);
                }
                while ((GetGoods2CompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetMarketPlaceDiscountCompletedEvent.
        /// </summary>
        public event GetMarketPlaceDiscountCompletedEventHandler GetMarketPlaceDiscountCompleted {
            add {
                GetMarketPlaceDiscountCompletedEventHandler GetMarketPlaceDiscountCompletedVar = GetMarketPlaceDiscountCompletedEvent;
                GetMarketPlaceDiscountCompletedEventHandler Tmp;
                do {
                    Tmp = GetMarketPlaceDiscountCompletedVar;
					// A first subscription finds the backing field null; Delegate.Combine then
					// returns value itself, so the field ends up holding the caller's own delegate
					// instance rather than a new one-element list.
					GetMarketPlaceDiscountCompletedEventHandler Mid = (GetMarketPlaceDiscountCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetMarketPlaceDiscountCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetMarketPlaceDiscountCompletedEvent, Mid, Tmp);
                }
                while ((GetMarketPlaceDiscountCompletedVar != Tmp));
            }
            remove {
                GetMarketPlaceDiscountCompletedEventHandler GetMarketPlaceDiscountCompletedVar = GetMarketPlaceDiscountCompletedEvent;
                GetMarketPlaceDiscountCompletedEventHandler Tmp;
                do {
                    Tmp = GetMarketPlaceDiscountCompletedVar;
					// When the removed handler was the only one, Remove returns null and the
					// exchange stores null, so the field again reads as having no subscribers.
					GetMarketPlaceDiscountCompletedEventHandler Mid2 = (GetMarketPlaceDiscountCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetMarketPlaceDiscountCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetMarketPlaceDiscountCompletedEvent, Mid2, Tmp);
                }
                while ((GetMarketPlaceDiscountCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetGoodsListByUserCompletedEvent.
        /// </summary>
        public event GetGoodsListByUserCompletedEventHandler GetGoodsListByUserCompleted {
            // Subscribing the same handler twice stores it twice: [h] becomes [h,h], and h runs
            // twice per invocation of the list. Each removal takes out one copy.
            add {
                GetGoodsListByUserCompletedEventHandler GetGoodsListByUserCompletedVar = GetGoodsListByUserCompletedEvent;
                GetGoodsListByUserCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsListByUserCompletedVar;
					GetGoodsListByUserCompletedEventHandler Mid = (GetGoodsListByUserCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetGoodsListByUserCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsListByUserCompletedEvent, Mid, Tmp);
                }
                while ((GetGoodsListByUserCompletedVar != Tmp));
            }
            remove {
                GetGoodsListByUserCompletedEventHandler GetGoodsListByUserCompletedVar = GetGoodsListByUserCompletedEvent;
                GetGoodsListByUserCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsListByUserCompletedVar;
					// Removing a handler that was never added does nothing: Remove returns Tmp
					// unchanged, the exchange swaps Tmp for itself, and the loop ends on the first
					// pass unless another thread intervened.
					GetGoodsListByUserCompletedEventHandler Mid2 = (GetGoodsListByUserCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetGoodsListByUserCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsListByUserCompletedEvent, Mid2, Tmp);
                }
                while ((GetGoodsListByUserCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetGoodsByUserCompletedEvent.
        /// </summary>
        public event GetGoodsByUserCompletedEventHandler GetGoodsByUserCompleted {
            // Mid is a new delegate object. A list that was copied out of the field before this
            // add is immutable and does not gain the new handler.
            add {
                GetGoodsByUserCompletedEventHandler GetGoodsByUserCompletedVar = GetGoodsByUserCompletedEvent;
                GetGoodsByUserCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsByUserCompletedVar;
					GetGoodsByUserCompletedEventHandler Mid = (GetGoodsByUserCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetGoodsByUserCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsByUserCompletedEvent, Mid, Tmp);
                }
                while ((GetGoodsByUserCompletedVar != Tmp));
            }
            remove {
                GetGoodsByUserCompletedEventHandler GetGoodsByUserCompletedVar = GetGoodsByUserCompletedEvent;
                GetGoodsByUserCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsByUserCompletedVar;
					// If value is itself multicast, say [b,c], Remove drops it only where b and c
					// appear next to each other in that order. From [a,b,c] it leaves [a]; from
					// [b,a,c] it leaves the list unchanged.
					GetGoodsByUserCompletedEventHandler Mid2 = (GetGoodsByUserCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetGoodsByUserCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsByUserCompletedEvent, Mid2, Tmp);
                }
                while ((GetGoodsByUserCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetGoods2ByBarcodeCompletedEvent.
        /// </summary>
        public event GetGoods2ByBarcodeCompletedEventHandler GetGoods2ByBarcodeCompleted {
            // No lock is taken, so this add never blocks on another thread. A thread that loses
            // the race only pays for rebuilding Mid and trying again.
            add {
                GetGoods2ByBarcodeCompletedEventHandler GetGoods2ByBarcodeCompletedVar = GetGoods2ByBarcodeCompletedEvent;
                GetGoods2ByBarcodeCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoods2ByBarcodeCompletedVar;
					GetGoods2ByBarcodeCompletedEventHandler Mid = (GetGoods2ByBarcodeCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetGoods2ByBarcodeCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoods2ByBarcodeCompletedEvent, Mid, Tmp);
                }
                while ((GetGoods2ByBarcodeCompletedVar != Tmp));
            }
            remove {
                GetGoods2ByBarcodeCompletedEventHandler GetGoods2ByBarcodeCompletedVar = GetGoods2ByBarcodeCompletedEvent;
                GetGoods2ByBarcodeCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoods2ByBarcodeCompletedVar;
					GetGoods2ByBarcodeCompletedEventHandler Mid2 = (GetGoods2ByBarcodeCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    // The loop ends only when the value the exchange returned matches the snapshot
                    // Mid2 was built from, which means this thread's write is the one that landed.
                    GetGoods2ByBarcodeCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoods2ByBarcodeCompletedEvent, Mid2, Tmp);
                }
                while ((GetGoods2ByBarcodeCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetGoods2ByBarcode2CompletedEvent. This
        /// is a separate event and field from GetGoods2ByBarcodeCompleted, so a handler on one is
        /// never called for the other.
        /// </summary>
        public event GetGoods2ByBarcode2CompletedEventHandler GetGoods2ByBarcode2Completed {
            // Tmp is refreshed from GetGoods2ByBarcode2CompletedVar at the top of every pass, so
            // each attempt combines value into the list most recently seen in the field, never
            // into an older copy.
            add {
                GetGoods2ByBarcode2CompletedEventHandler GetGoods2ByBarcode2CompletedVar = GetGoods2ByBarcode2CompletedEvent;
                GetGoods2ByBarcode2CompletedEventHandler Tmp;
                do {
                    Tmp = GetGoods2ByBarcode2CompletedVar;
					GetGoods2ByBarcode2CompletedEventHandler Mid = (GetGoods2ByBarcode2CompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetGoods2ByBarcode2CompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoods2ByBarcode2CompletedEvent, Mid, Tmp);
                }
                while ((GetGoods2ByBarcode2CompletedVar != Tmp));
            }
            // Removal uses the same retry shape. If another thread removed the only copy of value
            // first, the retry finds nothing to remove and returns the list unchanged, so the
            // handler is taken out once, not twice.
            remove {
                GetGoods2ByBarcode2CompletedEventHandler GetGoods2ByBarcode2CompletedVar = GetGoods2ByBarcode2CompletedEvent;
                GetGoods2ByBarcode2CompletedEventHandler Tmp;
                do {
                    Tmp = GetGoods2ByBarcode2CompletedVar;
					GetGoods2ByBarcode2CompletedEventHandler Mid2 = (GetGoods2ByBarcode2CompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetGoods2ByBarcode2CompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoods2ByBarcode2CompletedEvent, Mid2, Tmp);
                }
                while ((GetGoods2ByBarcode2CompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetGoodsBarcodeCompletedEvent.
        /// </summary>
        public event GetGoodsBarcodeCompletedEventHandler GetGoodsBarcodeCompleted {
            // Passing null to += reaches this accessor with value null. Combine returns Tmp, the
            // exchange stores the same reference, and the list is left as it was.
            add {
                GetGoodsBarcodeCompletedEventHandler GetGoodsBarcodeCompletedVar = GetGoodsBarcodeCompletedEvent;
                GetGoodsBarcodeCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsBarcodeCompletedVar;
					// Order follows position: with the field at [a,b] and value c, the result is
					// [a,b,c], so c runs after a and b.
					GetGoodsBarcodeCompletedEventHandler Mid = (GetGoodsBarcodeCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetGoodsBarcodeCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsBarcodeCompletedEvent, Mid, Tmp);
                }
                while ((GetGoodsBarcodeCompletedVar != Tmp));
            }
            // When two threads each remove a different handler from [a,b], the slower thread's
            // exchange fails. It rebuilds from the newer one-element list, and the field ends at
            // null.
            remove {
                GetGoodsBarcodeCompletedEventHandler GetGoodsBarcodeCompletedVar = GetGoodsBarcodeCompletedEvent;
                GetGoodsBarcodeCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsBarcodeCompletedVar;
					GetGoodsBarcodeCompletedEventHandler Mid2 = (GetGoodsBarcodeCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetGoodsBarcodeCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsBarcodeCompletedEvent, Mid2, Tmp);
                }
                while ((GetGoodsBarcodeCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetGoodsPlanCostCompletedEvent.
        /// </summary>
        public event GetGoodsPlanCostCompletedEventHandler GetGoodsPlanCostCompleted {
            // Handlers accumulate without a limit. Each add builds a new delegate one entry
            // longer, and the old delegate stays in use only by whoever still refers to it.
            add {
                GetGoodsPlanCostCompletedEventHandler GetGoodsPlanCostCompletedVar = GetGoodsPlanCostCompletedEvent;
                GetGoodsPlanCostCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsPlanCostCompletedVar;
					GetGoodsPlanCostCompletedEventHandler Mid = (GetGoodsPlanCostCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetGoodsPlanCostCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsPlanCostCompletedEvent, Mid, Tmp);
                }
                while ((GetGoodsPlanCostCompletedVar != Tmp));
            }
            // An unsubscribe racing with an add can interleave in either order. Whichever exchange
            // lands second works on the first one's result, so the final list reflects both
            // changes.
            remove {
                GetGoodsPlanCostCompletedEventHandler GetGoodsPlanCostCompletedVar = GetGoodsPlanCostCompletedEvent;
                GetGoodsPlanCostCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsPlanCostCompletedVar;
					GetGoodsPlanCostCompletedEventHandler Mid2 = (GetGoodsPlanCostCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetGoodsPlanCostCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsPlanCostCompletedEvent, Mid2, Tmp);
                }
                while ((GetGoodsPlanCostCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetGoodsColorListCompletedEvent.
        /// </summary>
        public event GetGoodsColorListCompletedEventHandler GetGoodsColorListCompleted {
            // The local GetGoodsColorListCompletedVar holds the latest value read from the field:
            // first from the plain read, then from each exchange's return value.
            add {
                GetGoodsColorListCompletedEventHandler GetGoodsColorListCompletedVar = GetGoodsColorListCompletedEvent;
                GetGoodsColorListCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsColorListCompletedVar;
					GetGoodsColorListCompletedEventHandler Mid = (GetGoodsColorListCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetGoodsColorListCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsColorListCompletedEvent, Mid, Tmp);
                }
                while ((GetGoodsColorListCompletedVar != Tmp));
            }
            // Remove compares handlers by target and method, so an unsubscribe must pass a
            // delegate for the same method on the same object. A separately written lambda with
            // identical code is a different method and is not removed.
            remove {
                GetGoodsColorListCompletedEventHandler GetGoodsColorListCompletedVar = GetGoodsColorListCompletedEvent;
                GetGoodsColorListCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsColorListCompletedVar;
					GetGoodsColorListCompletedEventHandler Mid2 = (GetGoodsColorListCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetGoodsColorListCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsColorListCompletedEvent, Mid2, Tmp);
                }
                while ((GetGoodsColorListCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetGoodsLongListCompletedEvent.
        /// </summary>
        public event GetGoodsLongListCompletedEventHandler GetGoodsLongListCompleted {
            // Trace with an empty field and value h: the first pass computes Mid = h, and the
            // exchange finds null, which matches Tmp = null. It stores h and returns null, and the
            // loop exits.
            add {
                GetGoodsLongListCompletedEventHandler GetGoodsLongListCompletedVar = GetGoodsLongListCompletedEvent;
                GetGoodsLongListCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsLongListCompletedVar;
					GetGoodsLongListCompletedEventHandler Mid = (GetGoodsLongListCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetGoodsLongListCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsLongListCompletedEvent, Mid, Tmp);
                }
                while ((GetGoodsLongListCompletedVar != Tmp));
            }
            // Trace of removing h from [g,h]: Tmp = [g,h] and Mid2 = [g]. The exchange stores [g]
            // and returns [g,h], which equals Tmp, so the loop stops after one pass.
            remove {
                GetGoodsLongListCompletedEventHandler GetGoodsLongListCompletedVar = GetGoodsLongListCompletedEvent;
                GetGoodsLongListCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsLongListCompletedVar;
					GetGoodsLongListCompletedEventHandler Mid2 = (GetGoodsLongListCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetGoodsLongListCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsLongListCompletedEvent, Mid2, Tmp);
                }
                while ((GetGoodsLongListCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetGoodsSizeListCompletedEvent.
        /// </summary>
        public event GetGoodsSizeListCompletedEventHandler GetGoodsSizeListCompleted {
            // Contention only costs retries here: each pass recomputes Mid from scratch, and
            // nothing is written to the field except through the exchange.
            add {
                GetGoodsSizeListCompletedEventHandler GetGoodsSizeListCompletedVar = GetGoodsSizeListCompletedEvent;
                GetGoodsSizeListCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsSizeListCompletedVar;
					GetGoodsSizeListCompletedEventHandler Mid = (GetGoodsSizeListCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetGoodsSizeListCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsSizeListCompletedEvent, Mid, Tmp);
                }
                while ((GetGoodsSizeListCompletedVar != Tmp));
            }
            // Remove keeps the remaining handlers in their existing order: taking b out of [a,b,c]
            // gives [a,c].
            remove {
                GetGoodsSizeListCompletedEventHandler GetGoodsSizeListCompletedVar = GetGoodsSizeListCompletedEvent;
                GetGoodsSizeListCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsSizeListCompletedVar;
					GetGoodsSizeListCompletedEventHandler Mid2 = (GetGoodsSizeListCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetGoodsSizeListCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsSizeListCompletedEvent, Mid2, Tmp);
                }
                while ((GetGoodsSizeListCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field SaveGoodsCompletedEvent.
        /// </summary>
        public event SaveGoodsCompletedEventHandler SaveGoodsCompleted {
            // Subscribing a multicast delegate such as [x,y] appends both entries in order, so [a]
            // becomes [a,x,y].
            add {
                SaveGoodsCompletedEventHandler SaveGoodsCompletedVar = SaveGoodsCompletedEvent;
                SaveGoodsCompletedEventHandler Tmp;
                do {
                    Tmp = SaveGoodsCompletedVar;
					SaveGoodsCompletedEventHandler Mid = (SaveGoodsCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    SaveGoodsCompletedVar = System.Threading.Interlocked.CompareExchange(ref SaveGoodsCompletedEvent, Mid, Tmp);
                }
                while ((SaveGoodsCompletedVar != Tmp));
            }
            // After a multicast [x,y] was added, a single entry can still be removed on its own:
            // removing x from [a,x,y] gives [a,y].
            remove {
                SaveGoodsCompletedEventHandler SaveGoodsCompletedVar = SaveGoodsCompletedEvent;
                SaveGoodsCompletedEventHandler Tmp;
                do {
                    Tmp = SaveGoodsCompletedVar;
					SaveGoodsCompletedEventHandler Mid2 = (SaveGoodsCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    SaveGoodsCompletedVar = System.Threading.Interlocked.CompareExchange(ref SaveGoodsCompletedEvent, Mid2, Tmp);
                }
                while ((SaveGoodsCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetGoodsListByFilterCompletedEvent.
        /// </summary>
        public event GetGoodsListByFilterCompletedEventHandler GetGoodsListByFilterCompleted {
            // Interlocked.CompareExchange acts as a full memory barrier, so once Mid is published,
            // later reads of the field on other threads observe the new list.
            add {
                GetGoodsListByFilterCompletedEventHandler GetGoodsListByFilterCompletedVar = GetGoodsListByFilterCompletedEvent;
                GetGoodsListByFilterCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsListByFilterCompletedVar;
					GetGoodsListByFilterCompletedEventHandler Mid = (GetGoodsListByFilterCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetGoodsListByFilterCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsListByFilterCompletedEvent, Mid, Tmp);
                }
                while ((GetGoodsListByFilterCompletedVar != Tmp));
            }
            // Mid2 can be the same object as Tmp when nothing was removed. The exchange then
            // succeeds at once, and the loop exits without changing the subscribers.
            remove {
                GetGoodsListByFilterCompletedEventHandler GetGoodsListByFilterCompletedVar = GetGoodsListByFilterCompletedEvent;
                GetGoodsListByFilterCompletedEventHandler Tmp;
                do {
                    Tmp = GetGoodsListByFilterCompletedVar;
					GetGoodsListByFilterCompletedEventHandler Mid2 = (GetGoodsListByFilterCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetGoodsListByFilterCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetGoodsListByFilterCompletedEvent, Mid2, Tmp);
                }
                while ((GetGoodsListByFilterCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field ExistsHelpRememberCompletedEvent.
        /// </summary>
        public event ExistsHelpRememberCompletedEventHandler ExistsHelpRememberCompleted {
            // Each accessor call returns only after its own exchange succeeds, so once += returns,
            // the handler is in the field and a later read will find it.
            add {
                ExistsHelpRememberCompletedEventHandler ExistsHelpRememberCompletedVar = ExistsHelpRememberCompletedEvent;
                ExistsHelpRememberCompletedEventHandler Tmp;
                do {
                    Tmp = ExistsHelpRememberCompletedVar;
					ExistsHelpRememberCompletedEventHandler Mid = (ExistsHelpRememberCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    ExistsHelpRememberCompletedVar = System.Threading.Interlocked.CompareExchange(ref ExistsHelpRememberCompletedEvent, Mid, Tmp);
                }
                while ((ExistsHelpRememberCompletedVar != Tmp));
            }
            // The same handler instance added from two threads is stored twice. It takes two -=
            // calls, each removing the last copy, to clear it.
            remove {
                ExistsHelpRememberCompletedEventHandler ExistsHelpRememberCompletedVar = ExistsHelpRememberCompletedEvent;
                ExistsHelpRememberCompletedEventHandler Tmp;
                do {
                    Tmp = ExistsHelpRememberCompletedVar;
					ExistsHelpRememberCompletedEventHandler Mid2 = (ExistsHelpRememberCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    ExistsHelpRememberCompletedVar = System.Threading.Interlocked.CompareExchange(ref ExistsHelpRememberCompletedEvent, Mid2, Tmp);
                }
                while ((ExistsHelpRememberCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetSizeFieldNameCompletedEvent.
        /// </summary>
        public event GetSizeFieldNameCompletedEventHandler GetSizeFieldNameCompleted {
            // The cast back to GetSizeFieldNameCompletedEventHandler is needed because
            // Delegate.Combine is typed to return Delegate, while the field and the exchange both
            // need the exact handler type.
            add {
                GetSizeFieldNameCompletedEventHandler GetSizeFieldNameCompletedVar = GetSizeFieldNameCompletedEvent;
                GetSizeFieldNameCompletedEventHandler Tmp;
                do {
                    Tmp = GetSizeFieldNameCompletedVar;
					GetSizeFieldNameCompletedEventHandler Mid = (GetSizeFieldNameCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetSizeFieldNameCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetSizeFieldNameCompletedEvent, Mid, Tmp);
                }
                while ((GetSizeFieldNameCompletedVar != Tmp));
            }
            // A null field stays null: Remove(null, value) returns null, and the exchange compares
            // null with null, writes null and ends the loop.
            remove {
                GetSizeFieldNameCompletedEventHandler GetSizeFieldNameCompletedVar = GetSizeFieldNameCompletedEvent;
                GetSizeFieldNameCompletedEventHandler Tmp;
                do {
                    Tmp = GetSizeFieldNameCompletedVar;
					GetSizeFieldNameCompletedEventHandler Mid2 = (GetSizeFieldNameCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetSizeFieldNameCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetSizeFieldNameCompletedEvent, Mid2, Tmp);
                }
                while ((GetSizeFieldNameCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetUserCompletedEvent.
        /// </summary>
        public event GetUserCompletedEventHandler GetUserCompleted {
            // Retries are bounded by contention alone. With N threads adding at once and no others
            // arriving, one exchange succeeds per round, so the slowest thread may loop up to N
            // times.
            add {
                GetUserCompletedEventHandler GetUserCompletedVar = GetUserCompletedEvent;
                GetUserCompletedEventHandler Tmp;
                do {
                    Tmp = GetUserCompletedVar;
					GetUserCompletedEventHandler Mid = (GetUserCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetUserCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetUserCompletedEvent, Mid, Tmp);
                }
                while ((GetUserCompletedVar != Tmp));
            }
            // Unsubscribing from an event with no handlers is allowed and throws nothing. It
            // finishes in one pass as long as no other thread writes the field.
            remove {
                GetUserCompletedEventHandler GetUserCompletedVar = GetUserCompletedEvent;
                GetUserCompletedEventHandler Tmp;
                do {
                    Tmp = GetUserCompletedVar;
					GetUserCompletedEventHandler Mid2 = (GetUserCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetUserCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetUserCompletedEvent, Mid2, Tmp);
                }
                while ((GetUserCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field VerifyUserCompletedEvent.
        /// </summary>
        public event VerifyUserCompletedEventHandler VerifyUserCompleted {
            // Adding h and then removing it leaves the field as it started. Combine appends h,
            // Remove takes out that last copy, and with no other handlers the field goes from null
            // back to null.
            add {
                VerifyUserCompletedEventHandler VerifyUserCompletedVar = VerifyUserCompletedEvent;
                VerifyUserCompletedEventHandler Tmp;
                do {
                    Tmp = VerifyUserCompletedVar;
					VerifyUserCompletedEventHandler Mid = (VerifyUserCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    VerifyUserCompletedVar = System.Threading.Interlocked.CompareExchange(ref VerifyUserCompletedEvent, Mid, Tmp);
                }
                while ((VerifyUserCompletedVar != Tmp));
            }
            // When two handlers with equal target and method are present, only the later one is
            // removed and the earlier one keeps its position: [h,a,h] becomes [h,a].
            remove {
                VerifyUserCompletedEventHandler VerifyUserCompletedVar = VerifyUserCompletedEvent;
                VerifyUserCompletedEventHandler Tmp;
                do {
                    Tmp = VerifyUserCompletedVar;
					VerifyUserCompletedEventHandler Mid2 = (VerifyUserCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    VerifyUserCompletedVar = System.Threading.Interlocked.CompareExchange(ref VerifyUserCompletedEvent, Mid2, Tmp);
                }
                while ((VerifyUserCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field ModifyPwdCompletedEvent.
        /// </summary>
        public event ModifyPwdCompletedEventHandler ModifyPwdCompleted {
            // A handler keeps a reference to its target object, so subscribing here keeps that
            // object reachable for as long as the handler stays in this list and this client
            // instance is reachable.
            add {
                ModifyPwdCompletedEventHandler ModifyPwdCompletedVar = ModifyPwdCompletedEvent;
                ModifyPwdCompletedEventHandler Tmp;
                do {
                    Tmp = ModifyPwdCompletedVar;
					ModifyPwdCompletedEventHandler Mid = (ModifyPwdCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    ModifyPwdCompletedVar = System.Threading.Interlocked.CompareExchange(ref ModifyPwdCompletedEvent, Mid, Tmp);
                }
                while ((ModifyPwdCompletedVar != Tmp));
            }
            // Passing the same delegate instance that was used to subscribe is the simplest way to
            // make Remove match, since an instance is always equal to itself.
            remove {
                ModifyPwdCompletedEventHandler ModifyPwdCompletedVar = ModifyPwdCompletedEvent;
                ModifyPwdCompletedEventHandler Tmp;
                do {
                    Tmp = ModifyPwdCompletedVar;
					ModifyPwdCompletedEventHandler Mid2 = (ModifyPwdCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    ModifyPwdCompletedVar = System.Threading.Interlocked.CompareExchange(ref ModifyPwdCompletedEvent, Mid2, Tmp);
                }
                while ((ModifyPwdCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field CopyUserCompletedEvent.
        /// </summary>
        public event CopyUserCompletedEventHandler CopyUserCompleted {
            // The snapshot and the comparand are the same variable, Tmp, which ties the write to
            // the exact list Mid was built from. Comparing against a fresh read instead would let
            // a change made in between be overwritten.
            add {
                CopyUserCompletedEventHandler CopyUserCompletedVar = CopyUserCompletedEvent;
                CopyUserCompletedEventHandler Tmp;
                do {
                    Tmp = CopyUserCompletedVar;
					CopyUserCompletedEventHandler Mid = (CopyUserCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    CopyUserCompletedVar = System.Threading.Interlocked.CompareExchange(ref CopyUserCompletedEvent, Mid, Tmp);
                }
                while ((CopyUserCompletedVar != Tmp));
            }
            // If the exchange fails because another thread added a handler, the retry removes
            // value from the larger list, so the new handler survives this removal.
            remove {
                CopyUserCompletedEventHandler CopyUserCompletedVar = CopyUserCompletedEvent;
                CopyUserCompletedEventHandler Tmp;
                do {
                    Tmp = CopyUserCompletedVar;
					CopyUserCompletedEventHandler Mid2 = (CopyUserCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    CopyUserCompletedVar = System.Threading.Interlocked.CompareExchange(ref CopyUserCompletedEvent, Mid2, Tmp);
                }
                while ((CopyUserCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetUserListCompletedEvent.
        /// </summary>
        public event GetUserListCompletedEventHandler GetUserListCompleted {
            // Trace with field [a,b] and value c: Mid = [a,b,c]. If the exchange returns [a,b],
            // the add is done; otherwise the returned list becomes Tmp and c is appended to it.
            add {
                GetUserListCompletedEventHandler GetUserListCompletedVar = GetUserListCompletedEvent;
                GetUserListCompletedEventHandler Tmp;
                do {
                    Tmp = GetUserListCompletedVar;
					GetUserListCompletedEventHandler Mid = (GetUserListCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetUserListCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetUserListCompletedEvent, Mid, Tmp);
                }
                while ((GetUserListCompletedVar != Tmp));
            }
            // An empty result is null, not an empty delegate, so code that reads this field after
            // the last removal sees null.
            remove {
                GetUserListCompletedEventHandler GetUserListCompletedVar = GetUserListCompletedEvent;
                GetUserListCompletedEventHandler Tmp;
                do {
                    Tmp = GetUserListCompletedVar;
					GetUserListCompletedEventHandler Mid2 = (GetUserListCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetUserListCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetUserListCompletedEvent, Mid2, Tmp);
                }
                while ((GetUserListCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetUserListExCompletedEvent. This
        /// is kept apart from GetUserListCompleted, so subscribers to one are not notified for the
        /// other.
        /// </summary>
        public event GetUserListExCompletedEventHandler GetUserListExCompleted {
            // Mid is built before the exchange and dropped if the exchange fails. It becomes
            // visible to other threads only when its exchange succeeds.
            add {
                GetUserListExCompletedEventHandler GetUserListExCompletedVar = GetUserListExCompletedEvent;
                GetUserListExCompletedEventHandler Tmp;
                do {
                    Tmp = GetUserListExCompletedVar;
					GetUserListExCompletedEventHandler Mid = (GetUserListExCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetUserListExCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetUserListExCompletedEvent, Mid, Tmp);
                }
                while ((GetUserListExCompletedVar != Tmp));
            }
            // The loop condition uses the value returned by the exchange, not a new read of the
            // field, so a change that lands after the exchange does not cause an extra pass.
            remove {
                GetUserListExCompletedEventHandler GetUserListExCompletedVar = GetUserListExCompletedEvent;
                GetUserListExCompletedEventHandler Tmp;
                do {
                    Tmp = GetUserListExCompletedVar;
					GetUserListExCompletedEventHandler Mid2 = (GetUserListExCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetUserListExCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetUserListExCompletedEvent, Mid2, Tmp);
                }
                while ((GetUserListExCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetRightAddListCompletedEvent.
        /// </summary>
        public event GetRightAddListCompletedEventHandler GetRightAddListCompleted {
            // The accessor takes no lock on this instance or on any other object, so subscribing
            // never waits on a lock held elsewhere.
            add {
                GetRightAddListCompletedEventHandler GetRightAddListCompletedVar = GetRightAddListCompletedEvent;
                GetRightAddListCompletedEventHandler Tmp;
                do {
                    Tmp = GetRightAddListCompletedVar;
					GetRightAddListCompletedEventHandler Mid = (GetRightAddListCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetRightAddListCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetRightAddListCompletedEvent, Mid, Tmp);
                }
                while ((GetRightAddListCompletedVar != Tmp));
            }
            // Removing value when the field holds exactly value gives null. Removing it when the
            // field holds [value,value] gives [value].
            remove {
                GetRightAddListCompletedEventHandler GetRightAddListCompletedVar = GetRightAddListCompletedEvent;
                GetRightAddListCompletedEventHandler Tmp;
                do {
                    Tmp = GetRightAddListCompletedVar;
					GetRightAddListCompletedEventHandler Mid2 = (GetRightAddListCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetRightAddListCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetRightAddListCompletedEvent, Mid2, Tmp);
                }
                while ((GetRightAddListCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetRightAddListEx2CompletedEvent.
        /// </summary>
        public event GetRightAddListEx2CompletedEventHandler GetRightAddListEx2Completed {
            // A failed exchange leaves the field untouched. Only the winning thread's list is
            // stored, and the losing thread retries from that list.
            add {
                GetRightAddListEx2CompletedEventHandler GetRightAddListEx2CompletedVar = GetRightAddListEx2CompletedEvent;
                GetRightAddListEx2CompletedEventHandler Tmp;
                do {
                    Tmp = GetRightAddListEx2CompletedVar;
					GetRightAddListEx2CompletedEventHandler Mid = (GetRightAddListEx2CompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetRightAddListEx2CompletedVar = System.Threading.Interlocked.CompareExchange(ref GetRightAddListEx2CompletedEvent, Mid, Tmp);
                }
                while ((GetRightAddListEx2CompletedVar != Tmp));
            }
            // Removing a delegate whose list is longer than the field's list, such as [a,b] from
            // [a], finds no match and returns the field's list unchanged.
            remove {
                GetRightAddListEx2CompletedEventHandler GetRightAddListEx2CompletedVar = GetRightAddListEx2CompletedEvent;
                GetRightAddListEx2CompletedEventHandler Tmp;
                do {
                    Tmp = GetRightAddListEx2CompletedVar;
					GetRightAddListEx2CompletedEventHandler Mid2 = (GetRightAddListEx2CompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetRightAddListEx2CompletedVar = System.Threading.Interlocked.CompareExchange(ref GetRightAddListEx2CompletedEvent, Mid2, Tmp);
                }
                while ((GetRightAddListEx2CompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetRightAddListExCompletedEvent.
        /// </summary>
        public event GetRightAddListExCompletedEventHandler GetRightAddListExCompleted {
            // Each iteration touches the shared field once, inside the exchange; Combine and the
            // loop test work only on locals.
            add {
                GetRightAddListExCompletedEventHandler GetRightAddListExCompletedVar = GetRightAddListExCompletedEvent;
                GetRightAddListExCompletedEventHandler Tmp;
                do {
                    Tmp = GetRightAddListExCompletedVar;
					GetRightAddListExCompletedEventHandler Mid = (GetRightAddListExCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetRightAddListExCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetRightAddListExCompletedEvent, Mid, Tmp);
                }
                while ((GetRightAddListExCompletedVar != Tmp));
            }
            // If a third thread keeps changing the field, the remove keeps retrying, each time
            // against the newest list it was handed.
            remove {
                GetRightAddListExCompletedEventHandler GetRightAddListExCompletedVar = GetRightAddListExCompletedEvent;
                GetRightAddListExCompletedEventHandler Tmp;
                do {
                    Tmp = GetRightAddListExCompletedVar;
					GetRightAddListExCompletedEventHandler Mid2 = (GetRightAddListExCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetRightAddListExCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetRightAddListExCompletedEvent, Mid2, Tmp);
                }
                while ((GetRightAddListExCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetRightAddCompletedEvent.
        /// </summary>
        public event GetRightAddCompletedEventHandler GetRightAddCompleted {
            // When two threads add a and b to an empty field, both snapshot null. One stores its
            // handler; the other's exchange returns that handler, and on retry it builds the
            // two-entry list, so the order depends on which exchange lands first.
            add {
                GetRightAddCompletedEventHandler GetRightAddCompletedVar = GetRightAddCompletedEvent;
                GetRightAddCompletedEventHandler Tmp;
                do {
                    Tmp = GetRightAddCompletedVar;
					GetRightAddCompletedEventHandler Mid = (GetRightAddCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetRightAddCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetRightAddCompletedEvent, Mid, Tmp);
                }
                while ((GetRightAddCompletedVar != Tmp));
            }
            // value is compared by equality, not identity, so a delegate created separately for
            // the same method and target matches and is removed.
            remove {
                GetRightAddCompletedEventHandler GetRightAddCompletedVar = GetRightAddCompletedEvent;
                GetRightAddCompletedEventHandler Tmp;
                do {
                    Tmp = GetRightAddCompletedVar;
					GetRightAddCompletedEventHandler Mid2 = (GetRightAddCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetRightAddCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetRightAddCompletedEvent, Mid2, Tmp);
                }
                while ((GetRightAddCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetRightAddExCompletedEvent.
        /// </summary>
        public event GetRightAddExCompletedEventHandler GetRightAddExCompleted {
            // Mid is assigned a new delegate on every pass, so a retry never reuses a list built
            // from a stale snapshot.
            add {
                GetRightAddExCompletedEventHandler GetRightAddExCompletedVar = GetRightAddExCompletedEvent;
                GetRightAddExCompletedEventHandler Tmp;
                do {
                    Tmp = GetRightAddExCompletedVar;
					GetRightAddExCompletedEventHandler Mid = (GetRightAddExCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetRightAddExCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetRightAddExCompletedEvent, Mid, Tmp);
                }
                while ((GetRightAddExCompletedVar != Tmp));
            }
            // Trace: the field holds [a,b,c] while thread A removes b and thread B adds d. If B
            // lands first, the field is [a,b,c,d], A's exchange fails, and A's retry stores
            // [a,c,d].
            remove {
                GetRightAddExCompletedEventHandler GetRightAddExCompletedVar = GetRightAddExCompletedEvent;
                GetRightAddExCompletedEventHandler Tmp;
                do {
                    Tmp = GetRightAddExCompletedVar;
					GetRightAddExCompletedEventHandler Mid2 = (GetRightAddExCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetRightAddExCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetRightAddExCompletedEvent, Mid2, Tmp);
                }
                while ((GetRightAddExCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field SaveRightCompletedEvent.
        /// </summary>
        public event SaveRightCompletedEventHandler SaveRightCompleted {
            // Across threads, handlers are ordered by when their exchanges succeed, not by when
            // the += calls began.
            add {
                SaveRightCompletedEventHandler SaveRightCompletedVar = SaveRightCompletedEvent;
                SaveRightCompletedEventHandler Tmp;
                do {
                    Tmp = SaveRightCompletedVar;
					SaveRightCompletedEventHandler Mid = (SaveRightCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    SaveRightCompletedVar = System.Threading.Interlocked.CompareExchange(ref SaveRightCompletedEvent, Mid, Tmp);
                }
                while ((SaveRightCompletedVar != Tmp));
            }
            // The accessor returns nothing, so a caller gets no signal whether value was found.
            // When value was absent, the list stays exactly as it was.
            remove {
                SaveRightCompletedEventHandler SaveRightCompletedVar = SaveRightCompletedEvent;
                SaveRightCompletedEventHandler Tmp;
                do {
                    Tmp = SaveRightCompletedVar;
					SaveRightCompletedEventHandler Mid2 = (SaveRightCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    SaveRightCompletedVar = System.Threading.Interlocked.CompareExchange(ref SaveRightCompletedEvent, Mid2, Tmp);
                }
                while ((SaveRightCompletedVar != Tmp));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as GetGoods2Completed, on backing field GetCustomerListByUserCompletedEvent. Each
        /// event here has its own field, so changes to one never affect another's subscribers.
        /// </summary>
        public event GetCustomerListByUserCompletedEventHandler GetCustomerListByUserCompleted {
            // The do-while runs at least once, so even adding null goes through one exchange,
            // which stores the unchanged list.
            add {
                GetCustomerListByUserCompletedEventHandler GetCustomerListByUserCompletedVar = GetCustomerListByUserCompletedEvent;
                GetCustomerListByUserCompletedEventHandler Tmp;
                do {
                    Tmp = GetCustomerListByUserCompletedVar;
					GetCustomerListByUserCompletedEventHandler Mid = (GetCustomerListByUserCompletedEventHandler)global::System.Delegate.Combine(Tmp, value);
                    GetCustomerListByUserCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetCustomerListByUserCompletedEvent, Mid, Tmp);
                }
                while ((GetCustomerListByUserCompletedVar != Tmp));
            }
            // Once the last handler is removed the field is null again, so a later add starts over
            // and leaves the field holding just the newly added delegate.
            remove {
                GetCustomerListByUserCompletedEventHandler GetCustomerListByUserCompletedVar = GetCustomerListByUserCompletedEvent;
                GetCustomerListByUserCompletedEventHandler Tmp;
                do {
                    Tmp = GetCustomerListByUserCompletedVar;
					GetCustomerListByUserCompletedEventHandler Mid2 = (GetCustomerListByUserCompletedEventHandler)global::System.Delegate.Remove(Tmp, value);
                    GetCustomerListByUserCompletedVar = System.Threading.Interlocked.CompareExchange(ref GetCustomerListByUserCompletedEvent, Mid2, Tmp);
                }
                while ((GetCustomerListByUserCompletedVar != Tmp));
            }
        }
    }
}

#pragma warning restore 1591
