/*
 * Keeps one list of completion handlers per service operation for a SOAP client proxy derived from
 * SoapHttpClientProtocol, twenty-five lists in all. Each list lives in a private delegate field
 * and is exposed through a public event. Every event's add and remove accessors change their field
 * without a lock. They read the current delegate, build a new one with Delegate.Combine or
 * Delegate.Remove, and publish it with Interlocked.CompareExchange, retrying if another thread
 * changed the field in between. No two accessors share state, because each touches only its own
 * field, so subscribers to different operations never contend with each other.
 */
namespace Torvoza.Vip.Agent.RegentWarehouse {
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
        /// <summary>
        /// Holds the subscribers of SubscriptionFindCompleted and is null while nobody is
        /// subscribed; in this file it is written only through the CompareExchange calls in that
        /// event's accessors.
        /// </summary>
        private SubscriptionFindCompletedEventHandler subscriptionFindCompleted;
        
        /// <summary>
        /// Handlers subscribed to SubscriptionPostCompleted. Each field here always holds a whole
        /// multicast delegate, never a half-updated list, because every update swaps in a complete
        /// new delegate.
        /// </summary>
        private SubscriptionPostCompletedEventHandler subscriptionPostCompleted;
        
        private SubscriptionGetPrintDataByIDCompletedEventHandler subscriptionGetPrintDataByIDCompleted;
        
        /// <summary>
        /// The CF-named fields from here on follow the same pattern; all are instance fields, so
        /// every proxy object keeps its own subscriber lists.
        /// </summary>
        private SubscriptionCFSelectAllCompletedEventHandler subscriptionCFSelectAllCompleted;
        
        private SubscriptionCFSelectByIDCompletedEventHandler subscriptionCFSelectByIDCompleted;
        
        private SubscriptionCFExistsByIDCompletedEventHandler subscriptionCFExistsByIDCompleted;
        
        private SubscriptionCFDeleteByIDCompletedEventHandler subscriptionCFDeleteByIDCompleted;
        
        private SubscriptionCFSaveCompletedEventHandler subscriptionCFSaveCompleted;
        
        private SubscriptionCFFindCompletedEventHandler subscriptionCFFindCompleted;
        
        private SubscriptionCFPostCompletedEventHandler subscriptionCFPostCompleted;
        
        private SubscriptionCFGetPrintDataByIDCompletedEventHandler subscriptionCFGetPrintDataByIDCompleted;
        
        /// <summary>
        /// The Supply-named lists start here. Each field has its own delegate type, so a handler
        /// written for one operation cannot be attached to another operation's event without a
        /// compile error.
        /// </summary>
        private SupplyGetVirtualSupplyCompletedEventHandler supplyGetVirtualSupplyCompleted;
        
        private SupplyFindCompletedEventHandler supplyFindCompleted;
        
        private SupplySelectByIDCompletedEventHandler supplySelectByIDCompleted;
        
        private SupplyDeleteByIDCompletedEventHandler supplyDeleteByIDCompleted;
        
        private SupplySaveCompletedEventHandler supplySaveCompleted;
        
        private SupplyFindExCompletedEventHandler supplyFindExCompleted;
        
        private SupplySearchDataCompletedEventHandler supplySearchDataCompleted;
        
        private SupplyNewDataForOfflineCompletedEventHandler supplyNewDataForOfflineCompleted;
        
        /// <summary>
        /// The SupplyAccount-named lists begin here and follow the same storage rule as the fields
        /// above.
        /// </summary>
        private SupplyAccountSelectAllCompletedEventHandler supplyAccountSelectAllCompleted;
        
        private SupplyAccountSelectAllByRightCompletedEventHandler supplyAccountSelectAllByRightCompleted;
        
        private SupplyAccountFindCompletedEventHandler supplyAccountFindCompleted;
        
        private SupplyAccountGetHPayableSaveDateCompletedEventHandler supplyAccountGetHPayableSaveDateCompleted;
        
        private SupplyAccountGetHpayableAmountCompletedEventHandler supplyAccountGetHpayableAmountCompleted;
        
        /// <summary>
        /// Last of the handler fields; it belongs to SupplyAccountGetPrePayBalanceCompleted and
        /// starts out null like the rest.
        /// </summary>
        private SupplyAccountGetPrePayBalanceCompletedEventHandler supplyAccountGetPrePayBalanceCompleted;
        /// <remarks/>
        public event SubscriptionFindCompletedEventHandler SubscriptionFindCompleted {
            // Adds value to the handler list with a compare-and-swap loop instead of a lock, so a
            // thread never blocks here; at worst it goes round the loop again when another thread
            // got in first.
            add {
                // Takes a snapshot of the field. A plain read is enough, because a stale value
                // only makes the exchange below fail and the loop repeat.
                SubscriptionFindCompletedEventHandler e = subscriptionFindCompleted;
                SubscriptionFindCompletedEventHandler tmp;
                do {
                    // tmp is the value this attempt expects to still find in the field. e carries
                    // over to the next pass, since after a failed exchange it already holds the
                    // newer list.
                    tmp = e;
                    // Delegates are immutable, so Combine builds a new list with value after the
                    // existing handlers and leaves tmp untouched; anyone already holding tmp keeps
                    // a consistent list. With an empty field, Combine(null, value) returns value
                    // itself.
                    SubscriptionFindCompletedEventHandler comparand = (SubscriptionFindCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    // Stores comparand only if the field still refers to tmp, and returns whatever
                    // was there before. Example: this thread reads [h1], another thread adds h2
                    // first, the exchange returns [h1,h2], and the next pass combines that into
                    // [h1,h2,h3].
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionFindCompleted, comparand, tmp);
                } while (e != tmp);
            }
            // Removes value with the same retry loop as the add accessor, using Delegate.Remove in
            // place of Combine.
            remove {
                SubscriptionFindCompletedEventHandler e = subscriptionFindCompleted;
                SubscriptionFindCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // Remove drops the last occurrence of value; given [h1,h2,h1] and h1, the
                    // result is [h1,h2]. If the removed handler was the only one, the result is
                    // null and the field returns to its empty state.
                    SubscriptionFindCompletedEventHandler comparand = (SubscriptionFindCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionFindCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SubscriptionPostCompletedEventHandler SubscriptionPostCompleted {
            // Appends like the accessor above. Adding the same handler twice gives it two entries
            // in the list.
            add {
                SubscriptionPostCompletedEventHandler e = subscriptionPostCompleted;
                SubscriptionPostCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // A null value leaves the list as it was: Combine(tmp, null) returns tmp, and
                    // the exchange writes back the same reference.
                    SubscriptionPostCompletedEventHandler comparand = (SubscriptionPostCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionPostCompleted, comparand, tmp);
                } while (e != tmp);
            }
            // Unsubscribing a handler that was never added changes nothing. Remove returns tmp,
            // the exchange stores that same reference, and the loop ends on its first pass.
            remove {
                SubscriptionPostCompletedEventHandler e = subscriptionPostCompleted;
                SubscriptionPostCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SubscriptionPostCompletedEventHandler comparand = (SubscriptionPostCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionPostCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SubscriptionGetPrintDataByIDCompletedEventHandler SubscriptionGetPrintDataByIDCompleted {
            add {
                SubscriptionGetPrintDataByIDCompletedEventHandler e = subscriptionGetPrintDataByIDCompleted;
                SubscriptionGetPrintDataByIDCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SubscriptionGetPrintDataByIDCompletedEventHandler comparand = (SubscriptionGetPrintDataByIDCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    // A failed exchange means another thread's exchange on this field succeeded in
                    // between, so overall progress is made even under contention.
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionGetPrintDataByIDCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SubscriptionGetPrintDataByIDCompletedEventHandler e = subscriptionGetPrintDataByIDCompleted;
                SubscriptionGetPrintDataByIDCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // Matching uses delegate equality, meaning the same target object and the same
                    // method. A handler bound to a different instance of the same class is a
                    // different entry and is not removed.
                    SubscriptionGetPrintDataByIDCompletedEventHandler comparand = (SubscriptionGetPrintDataByIDCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionGetPrintDataByIDCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SubscriptionCFSelectAllCompletedEventHandler SubscriptionCFSelectAllCompleted {
            add {
                SubscriptionCFSelectAllCompletedEventHandler e = subscriptionCFSelectAllCompleted;
                SubscriptionCFSelectAllCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // The cast is needed because Combine is declared to return System.Delegate;
                    // since both inputs have the event's handler type, so does the result.
                    SubscriptionCFSelectAllCompletedEventHandler comparand = (SubscriptionCFSelectAllCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFSelectAllCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SubscriptionCFSelectAllCompletedEventHandler e = subscriptionCFSelectAllCompleted;
                SubscriptionCFSelectAllCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // When the field is null there is nothing to remove: Remove(null, value)
                    // returns null and the field stays empty.
                    SubscriptionCFSelectAllCompletedEventHandler comparand = (SubscriptionCFSelectAllCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFSelectAllCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SubscriptionCFSelectByIDCompletedEventHandler SubscriptionCFSelectByIDCompleted {
            add {
                SubscriptionCFSelectByIDCompletedEventHandler e = subscriptionCFSelectByIDCompleted;
                SubscriptionCFSelectByIDCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // value may itself be multicast; Combine then appends all of its entries in
                    // order, so [h1] plus (h2+h3) gives [h1,h2,h3].
                    SubscriptionCFSelectByIDCompletedEventHandler comparand = (SubscriptionCFSelectByIDCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFSelectByIDCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SubscriptionCFSelectByIDCompletedEventHandler e = subscriptionCFSelectByIDCompleted;
                SubscriptionCFSelectByIDCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // A multicast value is removed only where its entries appear together in the
                    // same order. Removing (h1+h2) from [h1,h2,h3] leaves [h3], while from
                    // [h1,h3,h2] it leaves the list unchanged.
                    SubscriptionCFSelectByIDCompletedEventHandler comparand = (SubscriptionCFSelectByIDCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFSelectByIDCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SubscriptionCFExistsByIDCompletedEventHandler SubscriptionCFExistsByIDCompleted {
            // Same lock-free append as the earlier add accessors, applied only to
            // subscriptionCFExistsByIDCompleted; no other field is read or written here.
            add {
                SubscriptionCFExistsByIDCompletedEventHandler e = subscriptionCFExistsByIDCompleted;
                SubscriptionCFExistsByIDCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SubscriptionCFExistsByIDCompletedEventHandler comparand = (SubscriptionCFExistsByIDCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFExistsByIDCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SubscriptionCFExistsByIDCompletedEventHandler e = subscriptionCFExistsByIDCompleted;
                SubscriptionCFExistsByIDCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // Remove with a null value returns tmp unchanged, so unsubscribing null leaves
                    // the list as it was.
                    SubscriptionCFExistsByIDCompletedEventHandler comparand = (SubscriptionCFExistsByIDCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFExistsByIDCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SubscriptionCFDeleteByIDCompletedEventHandler SubscriptionCFDeleteByIDCompleted {
            // From outside the class this event accepts only += and -=, which run these accessors.
            // It cannot be raised or read through its name, only through its backing field.
            add {
                SubscriptionCFDeleteByIDCompletedEventHandler e = subscriptionCFDeleteByIDCompleted;
                SubscriptionCFDeleteByIDCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // Handlers keep subscription order because Combine puts value after the
                    // handlers already in tmp; subscribing h1 and then h2 gives [h1,h2].
                    SubscriptionCFDeleteByIDCompletedEventHandler comparand = (SubscriptionCFDeleteByIDCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFDeleteByIDCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SubscriptionCFDeleteByIDCompletedEventHandler e = subscriptionCFDeleteByIDCompleted;
                SubscriptionCFDeleteByIDCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // Concurrent removals are serialized by the exchange. If two threads remove h1
                    // and h2 from [h1,h2,h3], the one that exchanges second rereads [h2,h3] or
                    // [h1,h3] and ends with [h3].
                    SubscriptionCFDeleteByIDCompletedEventHandler comparand = (SubscriptionCFDeleteByIDCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFDeleteByIDCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SubscriptionCFSaveCompletedEventHandler SubscriptionCFSaveCompleted {
            add {
                SubscriptionCFSaveCompletedEventHandler e = subscriptionCFSaveCompleted;
                SubscriptionCFSaveCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // Despite its name, comparand is the new value to store; the value actually
                    // compared against the field is tmp.
                    SubscriptionCFSaveCompletedEventHandler comparand = (SubscriptionCFSaveCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFSaveCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SubscriptionCFSaveCompletedEventHandler e = subscriptionCFSaveCompleted;
                SubscriptionCFSaveCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // An add and a remove racing on this field both take effect. With [h1,h2], if
                    // another thread appends h3 first, this pass fails, rereads [h1,h2,h3] and
                    // removes h1, giving [h2,h3].
                    SubscriptionCFSaveCompletedEventHandler comparand = (SubscriptionCFSaveCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFSaveCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SubscriptionCFFindCompletedEventHandler SubscriptionCFFindCompleted {
            // On a single thread the loop always finishes in one pass, since nothing else can
            // change the field between the read and the exchange.
            add {
                SubscriptionCFFindCompletedEventHandler e = subscriptionCFFindCompleted;
                SubscriptionCFFindCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SubscriptionCFFindCompletedEventHandler comparand = (SubscriptionCFFindCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFFindCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SubscriptionCFFindCompletedEventHandler e = subscriptionCFFindCompleted;
                SubscriptionCFFindCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SubscriptionCFFindCompletedEventHandler comparand = (SubscriptionCFFindCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFFindCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SubscriptionCFPostCompletedEventHandler SubscriptionCFPostCompleted {
            add {
                SubscriptionCFPostCompletedEventHandler e = subscriptionCFPostCompleted;
                SubscriptionCFPostCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // Interlocked.CompareExchange acts as a full memory barrier, so a thread
                    // reading the field after the exchange sees the newly stored delegate.
                    SubscriptionCFPostCompletedEventHandler comparand = (SubscriptionCFPostCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFPostCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SubscriptionCFPostCompletedEventHandler e = subscriptionCFPostCompleted;
                SubscriptionCFPostCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SubscriptionCFPostCompletedEventHandler comparand = (SubscriptionCFPostCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFPostCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SubscriptionCFGetPrintDataByIDCompletedEventHandler SubscriptionCFGetPrintDataByIDCompleted {
            add {
                SubscriptionCFGetPrintDataByIDCompletedEventHandler e = subscriptionCFGetPrintDataByIDCompleted;
                SubscriptionCFGetPrintDataByIDCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SubscriptionCFGetPrintDataByIDCompletedEventHandler comparand = (SubscriptionCFGetPrintDataByIDCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFGetPrintDataByIDCompleted, comparand, tmp);
                } while (e != tmp);
            }
            // A handler subscribed three times loses one entry per unsubscribe; three removals are
            // needed before the field is null again.
            remove {
                SubscriptionCFGetPrintDataByIDCompletedEventHandler e = subscriptionCFGetPrintDataByIDCompleted;
                SubscriptionCFGetPrintDataByIDCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SubscriptionCFGetPrintDataByIDCompletedEventHandler comparand = (SubscriptionCFGetPrintDataByIDCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref subscriptionCFGetPrintDataByIDCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SupplyGetVirtualSupplyCompletedEventHandler SupplyGetVirtualSupplyCompleted {
            // Like every accessor here, this only changes the list; it starts no service call and
            // touches no base-class state.
            add {
                SupplyGetVirtualSupplyCompletedEventHandler e = supplyGetVirtualSupplyCompleted;
                SupplyGetVirtualSupplyCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyGetVirtualSupplyCompletedEventHandler comparand = (SupplyGetVirtualSupplyCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyGetVirtualSupplyCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SupplyGetVirtualSupplyCompletedEventHandler e = supplyGetVirtualSupplyCompleted;
                SupplyGetVirtualSupplyCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyGetVirtualSupplyCompletedEventHandler comparand = (SupplyGetVirtualSupplyCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyGetVirtualSupplyCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SupplyFindCompletedEventHandler SupplyFindCompleted {
            add {
                SupplyFindCompletedEventHandler e = supplyFindCompleted;
                SupplyFindCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyFindCompletedEventHandler comparand = (SupplyFindCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyFindCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SupplyFindCompletedEventHandler e = supplyFindCompleted;
                SupplyFindCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // Example: from [h1,h2,h3], removing h2 leaves [h1,h3], and the remaining
                    // handlers keep their relative order.
                    SupplyFindCompletedEventHandler comparand = (SupplyFindCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyFindCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SupplySelectByIDCompletedEventHandler SupplySelectByIDCompleted {
            // Each accessor call reads the field once before its loop and afterwards relies on the
            // value CompareExchange returns, so contention never causes more reads than exchange
            // attempts.
            add {
                SupplySelectByIDCompletedEventHandler e = supplySelectByIDCompleted;
                SupplySelectByIDCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplySelectByIDCompletedEventHandler comparand = (SupplySelectByIDCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplySelectByIDCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SupplySelectByIDCompletedEventHandler e = supplySelectByIDCompleted;
                SupplySelectByIDCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplySelectByIDCompletedEventHandler comparand = (SupplySelectByIDCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplySelectByIDCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SupplyDeleteByIDCompletedEventHandler SupplyDeleteByIDCompleted {
            add {
                SupplyDeleteByIDCompletedEventHandler e = supplyDeleteByIDCompleted;
                SupplyDeleteByIDCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyDeleteByIDCompletedEventHandler comparand = (SupplyDeleteByIDCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyDeleteByIDCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SupplyDeleteByIDCompletedEventHandler e = supplyDeleteByIDCompleted;
                SupplyDeleteByIDCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // Once the last handler leaves, the field is null, and a later subscribe
                    // starts the list again from value alone.
                    SupplyDeleteByIDCompletedEventHandler comparand = (SupplyDeleteByIDCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyDeleteByIDCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SupplySaveCompletedEventHandler SupplySaveCompleted {
            // Handlers subscribed from different threads at the same moment are all kept, because
            // each exchange either lands or is retried on top of the other thread's result.
            add {
                SupplySaveCompletedEventHandler e = supplySaveCompleted;
                SupplySaveCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplySaveCompletedEventHandler comparand = (SupplySaveCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplySaveCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SupplySaveCompletedEventHandler e = supplySaveCompleted;
                SupplySaveCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplySaveCompletedEventHandler comparand = (SupplySaveCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplySaveCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SupplyFindExCompletedEventHandler SupplyFindExCompleted {
            add {
                SupplyFindExCompletedEventHandler e = supplyFindExCompleted;
                SupplyFindExCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // Combine never alters tmp, so when the exchange fails, the unused comparand
                    // is simply discarded and rebuilt from the newer list.
                    SupplyFindExCompletedEventHandler comparand = (SupplyFindExCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyFindExCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SupplyFindExCompletedEventHandler e = supplyFindExCompleted;
                SupplyFindExCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyFindExCompletedEventHandler comparand = (SupplyFindExCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyFindExCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SupplySearchDataCompletedEventHandler SupplySearchDataCompleted {
            add {
                SupplySearchDataCompletedEventHandler e = supplySearchDataCompleted;
                SupplySearchDataCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplySearchDataCompletedEventHandler comparand = (SupplySearchDataCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplySearchDataCompleted, comparand, tmp);
                } while (e != tmp);
            }
            // Same lock-free removal as above, limited to supplySearchDataCompleted; handlers on
            // other events are unaffected.
            remove {
                SupplySearchDataCompletedEventHandler e = supplySearchDataCompleted;
                SupplySearchDataCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplySearchDataCompletedEventHandler comparand = (SupplySearchDataCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplySearchDataCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SupplyNewDataForOfflineCompletedEventHandler SupplyNewDataForOfflineCompleted {
            // Subscribing here changes only supplyNewDataForOfflineCompleted; the lists for other
            // operations, such as supplyFindCompleted, stay as they were.
            add {
                SupplyNewDataForOfflineCompletedEventHandler e = supplyNewDataForOfflineCompleted;
                SupplyNewDataForOfflineCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyNewDataForOfflineCompletedEventHandler comparand = (SupplyNewDataForOfflineCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyNewDataForOfflineCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SupplyNewDataForOfflineCompletedEventHandler e = supplyNewDataForOfflineCompleted;
                SupplyNewDataForOfflineCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyNewDataForOfflineCompletedEventHandler comparand = (SupplyNewDataForOfflineCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyNewDataForOfflineCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SupplyAccountSelectAllCompletedEventHandler SupplyAccountSelectAllCompleted {
            add {
                SupplyAccountSelectAllCompletedEventHandler e = supplyAccountSelectAllCompleted;
                SupplyAccountSelectAllCompletedEventHandler tmp;
                do {
                    // Example: starting empty, subscribing h1 and then h2 stores h1 first and
                    // [h1,h2] second, with one successful exchange each when nothing else
                    // competes.
                    tmp = e;
                    SupplyAccountSelectAllCompletedEventHandler comparand = (SupplyAccountSelectAllCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyAccountSelectAllCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SupplyAccountSelectAllCompletedEventHandler e = supplyAccountSelectAllCompleted;
                SupplyAccountSelectAllCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyAccountSelectAllCompletedEventHandler comparand = (SupplyAccountSelectAllCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyAccountSelectAllCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SupplyAccountSelectAllByRightCompletedEventHandler SupplyAccountSelectAllByRightCompleted {
            add {
                SupplyAccountSelectAllByRightCompletedEventHandler e = supplyAccountSelectAllByRightCompleted;
                SupplyAccountSelectAllByRightCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyAccountSelectAllByRightCompletedEventHandler comparand = (SupplyAccountSelectAllByRightCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyAccountSelectAllByRightCompleted, comparand, tmp);
                } while (e != tmp);
            }
            // Removing a handler that is subscribed only to a different event does nothing here,
            // because only this field's list is searched.
            remove {
                SupplyAccountSelectAllByRightCompletedEventHandler e = supplyAccountSelectAllByRightCompleted;
                SupplyAccountSelectAllByRightCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyAccountSelectAllByRightCompletedEventHandler comparand = (SupplyAccountSelectAllByRightCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyAccountSelectAllByRightCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SupplyAccountFindCompletedEventHandler SupplyAccountFindCompleted {
            // Subscribing and then unsubscribing the same handler leaves the same list the field
            // started with, provided no other thread changed it in between.
            add {
                SupplyAccountFindCompletedEventHandler e = supplyAccountFindCompleted;
                SupplyAccountFindCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyAccountFindCompletedEventHandler comparand = (SupplyAccountFindCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyAccountFindCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SupplyAccountFindCompletedEventHandler e = supplyAccountFindCompleted;
                SupplyAccountFindCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyAccountFindCompletedEventHandler comparand = (SupplyAccountFindCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyAccountFindCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SupplyAccountGetHPayableSaveDateCompletedEventHandler SupplyAccountGetHPayableSaveDateCompleted {
            // Lock-free subscribe for the SupplyAccountGetHPayableSaveDate list. Under contention
            // each retry rebuilds from the list another thread has just stored, so no subscriber
            // is dropped.
            add {
                SupplyAccountGetHPayableSaveDateCompletedEventHandler e = supplyAccountGetHPayableSaveDateCompleted;
                SupplyAccountGetHPayableSaveDateCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyAccountGetHPayableSaveDateCompletedEventHandler comparand = (SupplyAccountGetHPayableSaveDateCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyAccountGetHPayableSaveDateCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SupplyAccountGetHPayableSaveDateCompletedEventHandler e = supplyAccountGetHPayableSaveDateCompleted;
                SupplyAccountGetHPayableSaveDateCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyAccountGetHPayableSaveDateCompletedEventHandler comparand = (SupplyAccountGetHPayableSaveDateCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyAccountGetHPayableSaveDateCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SupplyAccountGetHpayableAmountCompletedEventHandler SupplyAccountGetHpayableAmountCompleted {
            add {
                SupplyAccountGetHpayableAmountCompletedEventHandler e = supplyAccountGetHpayableAmountCompleted;
                SupplyAccountGetHpayableAmountCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyAccountGetHpayableAmountCompletedEventHandler comparand = (SupplyAccountGetHpayableAmountCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyAccountGetHpayableAmountCompleted, comparand, tmp);
                } while (e != tmp);
            }
            // Unsubscribe for the GetHpayableAmount list. Like every removal here it matches from
            // the end, so the most recently added matching entry goes first.
            remove {
                SupplyAccountGetHpayableAmountCompletedEventHandler e = supplyAccountGetHpayableAmountCompleted;
                SupplyAccountGetHpayableAmountCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyAccountGetHpayableAmountCompletedEventHandler comparand = (SupplyAccountGetHpayableAmountCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyAccountGetHpayableAmountCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
        
        /// <remarks/>
        public event SupplyAccountGetPrePayBalanceCompletedEventHandler SupplyAccountGetPrePayBalanceCompleted {
            // Subscribe for the last list in this class; the same read, combine, exchange and
            // retry steps apply.
            add {
                SupplyAccountGetPrePayBalanceCompletedEventHandler e = supplyAccountGetPrePayBalanceCompleted;
                SupplyAccountGetPrePayBalanceCompletedEventHandler tmp;
                do {
                    tmp = e;
                    SupplyAccountGetPrePayBalanceCompletedEventHandler comparand = (SupplyAccountGetPrePayBalanceCompletedEventHandler)System.Delegate.Combine(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyAccountGetPrePayBalanceCompleted, comparand, tmp);
                } while (e != tmp);
            }
            remove {
                SupplyAccountGetPrePayBalanceCompletedEventHandler e = supplyAccountGetPrePayBalanceCompleted;
                SupplyAccountGetPrePayBalanceCompletedEventHandler tmp;
                do {
                    tmp = e;
                    // If this empties the list, Remove returns null rather than an empty delegate,
                    // so a null field means there are no subscribers.
                    SupplyAccountGetPrePayBalanceCompletedEventHandler comparand = (SupplyAccountGetPrePayBalanceCompletedEventHandler)System.Delegate.Remove(tmp, value);
                    e = System.Threading.Interlocked.CompareExchange(ref supplyAccountGetPrePayBalanceCompleted, comparand, tmp);
                } while (e != tmp);
            }
        }
    }
}
#pragma warning restore 1591
