/*
 * Stores the subscriber lists for twenty-five completion events on the RegentWarehouse SOAP
 * client. Each event has one private delegate field and a public event whose add and remove
 * accessors change that field only through a lock-free loop. The loop reads the field, builds a
 * new combined or reduced delegate, and publishes it with Interlocked.CompareExchange, retrying
 * when another thread changed the field in between. Delegates are immutable, so a thread reading a
 * field always sees a whole invocation list, never a half-built one. Nothing here invokes the
 * stored delegates; the code only tracks who is subscribed, and a null field means no subscribers.
 */
using System;
using System.Collections.Generic;

namespace Torvoza.Vip.Agent.RegentWarehouse
{
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing store for TokenCoilPostCompleted. It starts null and is replaced by whole
        /// delegate instances, never edited in place, so any code that reads it gets one consistent
        /// list. Because null means "no subscribers", code that invokes it must copy it to a local
        /// and null-check that copy.
        /// </summary>
        private TokenCoilPostCompletedEventHandler TokenCoilPostCompletedEvent;
        
        /// <summary>
        /// Backing delegate for TokenCoilPostExCompleted. It is private, so the only writes to it
        /// are the CompareExchange calls in that event's accessors.
        /// </summary>
        private TokenCoilPostExCompletedEventHandler TokenCoilPostExCompletedEvent;
        
        /// <summary>
        /// Subscribers of TokenCoilSaveCompleted; null until the first add and null again once
        /// every handler has been removed.
        /// </summary>
        private TokenCoilSaveCompletedEventHandler TokenCoilSaveCompletedEvent;
        
        private TokenCoilDeleteByIDCompletedEventHandler TokenCoilDeleteByIDCompletedEvent;
        
        private TokenCoilSelectByIDCompletedEventHandler TokenCoilSelectByIDCompletedEvent;
        
        private TokenCoilDeposeCompletedEventHandler TokenCoilDeposeCompletedEvent;
        
        /// <summary>
        /// Backing delegate for GetValidTokenCoil2Completed, updated under the same
        /// compare-and-swap rules as every other field in this group.
        /// </summary>
        private GetValidTokenCoil2CompletedEventHandler GetValidTokenCoil2CompletedEvent;
        
        private GetValidTokenCoilTableCompletedEventHandler GetValidTokenCoilTableCompletedEvent;
        
        private GetValidTokenCoilList2CompletedEventHandler GetValidTokenCoilList2CompletedEvent;
        
        private GetValidTokenCoilListTableCompletedEventHandler GetValidTokenCoilListTableCompletedEvent;
        
        private TokenCoilGetPrintDataByIDCompletedEventHandler TokenCoilGetPrintDataByIDCompletedEvent;
        
        private TokenCoilGetValidTokenCoilTableCompletedEventHandler TokenCoilGetValidTokenCoilTableCompletedEvent;
        
        /// <summary>
        /// Start of the import-related fields; each follows the same rule: null when empty,
        /// replaced only through its event's accessors.
        /// </summary>
        private ImportDataGetImportFieldsCompletedEventHandler ImportDataGetImportFieldsCompletedEvent;
        
        private ImportDataCheckImportDataCompletedEventHandler ImportDataCheckImportDataCompletedEvent;
        
        private ImportBillDataCompletedEventHandler ImportBillDataCompletedEvent;
        
        /// <summary>
        /// First of the unpost-related backing fields. These seven fields through
        /// UnPostApplyFindCompletedEvent behave like the token coil fields above.
        /// </summary>
        private UnPostGetUnPostBillTypeCompletedEventHandler UnPostGetUnPostBillTypeCompletedEvent;
        
        private UnPostGetUnPostApplyUserCompletedEventHandler UnPostGetUnPostApplyUserCompletedEvent;
        
        private UnPostSelectUnPostApplyListCompletedEventHandler UnPostSelectUnPostApplyListCompletedEvent;

        /// <summary>
        /// Backing delegate for UnPostDoUnPostCompleted; a reader that copies it to a local keeps a
        /// fixed snapshot even if a subscribe or unsubscribe runs at the same moment.
        /// </summary>
        private UnPostDoUnPostCompletedEventHandler UnPostDoUnPostCompletedEvent;
        
        private UnPostApplySelectAllCompletedEventHandler UnPostApplySelectAllCompletedEvent;
        
        private UnPostApplySelectByIDCompletedEventHandler UnPostApplySelectByIDCompletedEvent;
        
        private UnPostApplyExistsByIDCompletedEventHandler UnPostApplyExistsByIDCompletedEvent;
        
        private UnPostApplyDeleteByIDCompletedEventHandler UnPostApplyDeleteByIDCompletedEvent;
        
        private UnPostApplySaveCompletedEventHandler UnPostApplySaveCompletedEvent;
        
        private UnPostApplyFindCompletedEventHandler UnPostApplyFindCompletedEvent;
        
        /// <summary>
        /// Explicit accessors let the event be subscribed to and unsubscribed from on several
        /// threads at once without a lock. A plain read-modify-write of the field could lose an
        /// update when two threads overlap. The compare-and-swap loop below prevents that by
        /// retrying until this thread's change is applied to the value actually in the field.
        /// </summary>
        public event TokenCoilPostCompletedEventHandler TokenCoilPostCompleted {
            add {
                // Takes a single snapshot of the field. The local shares the field's name, and
                // only the "this." qualifier tells them apart. If "this." were dropped from the
                // CompareExchange target, the swap would act on the local and the field would
                // never change.
                TokenCoilPostCompletedEventHandler TokenCoilPostCompletedEvent = this.TokenCoilPostCompletedEvent;
                TokenCoilPostCompletedEventHandler previous;
                do {
                    previous = TokenCoilPostCompletedEvent;
                    // Delegate.Combine builds a new delegate and leaves previous untouched.
                    // Combine(null, h) returns h, and Combine(previous, null) returns previous, so
                    // adding null changes nothing. Adding the same handler twice puts it in the
                    // list twice, and it then runs twice, in subscription order.
                    TokenCoilPostCompletedEventHandler updated = (TokenCoilPostCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Example: the field holds A, and two threads add B and C at once. Both read
                    // A. The first thread swaps in A+B, and CompareExchange returns A, so it is
                    // done. The second thread's swap fails because the field no longer holds A.
                    // CompareExchange returns A+B, the loop runs again with previous = A+B, and
                    // the field ends as A+B+C with no subscription lost.
                    TokenCoilPostCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilPostCompletedEvent, updated, previous);
                } while ((object)TokenCoilPostCompletedEvent != (object)previous);
            }
            remove {
                // Removal uses the same snapshot-and-retry shape as add, so an unsubscribe that
                // overlaps a subscribe on another thread cannot undo it.
                TokenCoilPostCompletedEventHandler TokenCoilPostCompletedEvent = this.TokenCoilPostCompletedEvent;
                TokenCoilPostCompletedEventHandler previous;
                do {
                    previous = TokenCoilPostCompletedEvent;
                    // Delegate.Remove drops the last occurrence of value from previous. If value
                    // is not in the list, previous comes back unchanged. If value was the only
                    // handler, the result is null, and the field returns to its empty state.
                    TokenCoilPostCompletedEventHandler updated = (TokenCoilPostCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // CompareExchange stores updated only when the field still holds the exact
                    // previous reference. Its return value is whatever was in the field, which
                    // becomes the next previous if the loop has to run again.
                    TokenCoilPostCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilPostCompletedEvent, updated, previous);
                } while ((object)TokenCoilPostCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Same lock-free subscription pattern as TokenCoilPostCompleted, applied to its own
        /// backing field so the two events never affect each other's lists.
        /// </summary>
        public event TokenCoilPostExCompletedEventHandler TokenCoilPostExCompleted {
            add {
                TokenCoilPostExCompletedEventHandler TokenCoilPostExCompletedEvent = this.TokenCoilPostExCompletedEvent;
                TokenCoilPostExCompletedEventHandler previous;
                // The loop condition after this body casts both sides to object. That makes it a
                // reference comparison, which is the same test CompareExchange uses. Delegate
                // equality would treat two distinct but equal lists as the same. It could then end
                // the loop even though this thread's swap never happened.
                do {
                    previous = TokenCoilPostExCompletedEvent;
                    TokenCoilPostExCompletedEventHandler updated = (TokenCoilPostExCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // On success the returned value is identical to previous and the loop stops
                    // after one pass. A retry happens only when another accessor on this same
                    // field won the race.
                    TokenCoilPostExCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilPostExCompletedEvent, updated, previous);
                } while ((object)TokenCoilPostExCompletedEvent != (object)previous);
            }
            remove {
                TokenCoilPostExCompletedEventHandler TokenCoilPostExCompletedEvent = this.TokenCoilPostExCompletedEvent;
                TokenCoilPostExCompletedEventHandler previous;
                do {
                    previous = TokenCoilPostExCompletedEvent;
                    // Removing a handler that was subscribed twice removes only one copy. The
                    // handler stays subscribed and runs once per remaining copy.
                    TokenCoilPostExCompletedEventHandler updated = (TokenCoilPostExCompletedEventHandler)System.Delegate.Remove(previous, value);
                    TokenCoilPostExCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilPostExCompletedEvent, updated, previous);
                } while ((object)TokenCoilPostExCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscribers to TokenCoilSaveCompleted are kept in one immutable multicast delegate. Each
        /// add or remove publishes a fresh instance instead of changing the old one.
        /// </summary>
        public event TokenCoilSaveCompletedEventHandler TokenCoilSaveCompleted {
            add {
                TokenCoilSaveCompletedEventHandler TokenCoilSaveCompletedEvent = this.TokenCoilSaveCompletedEvent;
                TokenCoilSaveCompletedEventHandler previous;
                do {
                    previous = TokenCoilSaveCompletedEvent;
                    // For a first subscriber the field is still null, so Combine returns value
                    // itself, and the field then holds that single handler.
                    TokenCoilSaveCompletedEventHandler updated = (TokenCoilSaveCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The swap is lock-free: a failed attempt means some other thread's update
                    // succeeded. The loop therefore always moves the field forward, even when a
                    // given thread has to try more than once.
                    TokenCoilSaveCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilSaveCompletedEvent, updated, previous);
                } while ((object)TokenCoilSaveCompletedEvent != (object)previous);
            }
            remove {
                TokenCoilSaveCompletedEventHandler TokenCoilSaveCompletedEvent = this.TokenCoilSaveCompletedEvent;
                TokenCoilSaveCompletedEventHandler previous;
                do {
                    previous = TokenCoilSaveCompletedEvent;
                    // Example: the field holds A+B+A, and B is removed. Remove finds B and returns
                    // A+A. If A were removed instead, the last A goes and A+B is left.
                    TokenCoilSaveCompletedEventHandler updated = (TokenCoilSaveCompletedEventHandler)System.Delegate.Remove(previous, value);
                    TokenCoilSaveCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilSaveCompletedEvent, updated, previous);
                } while ((object)TokenCoilSaveCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Accessors for TokenCoilDeleteByIDCompleted, with the same concurrent add/remove
        /// guarantees as the other events here.
        /// </summary>
        public event TokenCoilDeleteByIDCompletedEventHandler TokenCoilDeleteByIDCompleted {
            add {
                // Reading the field once before the loop is enough. After any failed swap, the
                // loop reuses the value CompareExchange returned instead of reading the field
                // again.
                TokenCoilDeleteByIDCompletedEventHandler TokenCoilDeleteByIDCompletedEvent = this.TokenCoilDeleteByIDCompletedEvent;
                TokenCoilDeleteByIDCompletedEventHandler previous;
                do {
                    previous = TokenCoilDeleteByIDCompletedEvent;
                    // The cast back to the event's handler type is needed because Combine returns
                    // the base Delegate type. Both arguments share that type, so the cast holds.
                    TokenCoilDeleteByIDCompletedEventHandler updated = (TokenCoilDeleteByIDCompletedEventHandler)System.Delegate.Combine(previous, value);
                    TokenCoilDeleteByIDCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilDeleteByIDCompletedEvent, updated, previous);
                } while ((object)TokenCoilDeleteByIDCompletedEvent != (object)previous);
            }
            remove {
                TokenCoilDeleteByIDCompletedEventHandler TokenCoilDeleteByIDCompletedEvent = this.TokenCoilDeleteByIDCompletedEvent;
                TokenCoilDeleteByIDCompletedEventHandler previous;
                do {
                    previous = TokenCoilDeleteByIDCompletedEvent;
                    // Passing null as value makes Remove return previous unchanged. The swap then
                    // writes back the same reference and the loop exits after one pass.
                    TokenCoilDeleteByIDCompletedEventHandler updated = (TokenCoilDeleteByIDCompletedEventHandler)System.Delegate.Remove(previous, value);
                    TokenCoilDeleteByIDCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilDeleteByIDCompletedEvent, updated, previous);
                } while ((object)TokenCoilDeleteByIDCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Lock-free subscription list for TokenCoilSelectByIDCompleted; every change to its
        /// backing field goes through these two accessors.
        /// </summary>
        public event TokenCoilSelectByIDCompletedEventHandler TokenCoilSelectByIDCompleted {
            add {
                TokenCoilSelectByIDCompletedEventHandler TokenCoilSelectByIDCompletedEvent = this.TokenCoilSelectByIDCompletedEvent;
                TokenCoilSelectByIDCompletedEventHandler previous;
                do {
                    previous = TokenCoilSelectByIDCompletedEvent;
                    // Handlers added in the order X, then Y form the list X+Y. When the stored
                    // delegate is invoked, X runs before Y.
                    TokenCoilSelectByIDCompletedEventHandler updated = (TokenCoilSelectByIDCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // If two threads subscribe at once, one swap may fail. The retry then combines
                    // value with the list that now includes the other thread's handler, so both
                    // end up subscribed.
                    TokenCoilSelectByIDCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilSelectByIDCompletedEvent, updated, previous);
                } while ((object)TokenCoilSelectByIDCompletedEvent != (object)previous);
            }
            remove {
                TokenCoilSelectByIDCompletedEventHandler TokenCoilSelectByIDCompletedEvent = this.TokenCoilSelectByIDCompletedEvent;
                TokenCoilSelectByIDCompletedEventHandler previous;
                do {
                    previous = TokenCoilSelectByIDCompletedEvent;
                    // Remove compares handlers by target and method, not by instance. A new
                    // delegate built from the same method and target still unsubscribes the
                    // earlier one.
                    TokenCoilSelectByIDCompletedEventHandler updated = (TokenCoilSelectByIDCompletedEventHandler)System.Delegate.Remove(previous, value);
                    TokenCoilSelectByIDCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilSelectByIDCompletedEvent, updated, previous);
                } while ((object)TokenCoilSelectByIDCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Guards TokenCoilDeposeCompleted's subscriber list with the shared CompareExchange retry
        /// loop.
        /// </summary>
        public event TokenCoilDeposeCompletedEventHandler TokenCoilDeposeCompleted {
            add {
                TokenCoilDeposeCompletedEventHandler TokenCoilDeposeCompletedEvent = this.TokenCoilDeposeCompletedEvent;
                TokenCoilDeposeCompletedEventHandler previous;
                do {
                    previous = TokenCoilDeposeCompletedEvent;
                    // Combine allocates a new invocation list each time. Code that has already
                    // copied the old field value keeps invoking the old list, unaffected by this
                    // add.
                    TokenCoilDeposeCompletedEventHandler updated = (TokenCoilDeposeCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // This write is the only point where the subscription becomes visible. Until
                    // CompareExchange succeeds, other threads still see the field without value.
                    TokenCoilDeposeCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilDeposeCompletedEvent, updated, previous);
                } while ((object)TokenCoilDeposeCompletedEvent != (object)previous);
            }
            remove {
                TokenCoilDeposeCompletedEventHandler TokenCoilDeposeCompletedEvent = this.TokenCoilDeposeCompletedEvent;
                TokenCoilDeposeCompletedEventHandler previous;
                do {
                    previous = TokenCoilDeposeCompletedEvent;
                    // When value is itself a combined delegate such as B+C, Remove takes it out
                    // only where B+C appears as a contiguous run. A+B+C becomes A, but B+A+C stays
                    // unchanged.
                    TokenCoilDeposeCompletedEventHandler updated = (TokenCoilDeposeCompletedEventHandler)System.Delegate.Remove(previous, value);
                    TokenCoilDeposeCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilDeposeCompletedEvent, updated, previous);
                } while ((object)TokenCoilDeposeCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Explicit lock-free accessors for GetValidTokenCoil2Completed, following the same read,
        /// rebuild and swap sequence as the events above.
        /// </summary>
        public event GetValidTokenCoil2CompletedEventHandler GetValidTokenCoil2Completed {
            add {
                // Initial snapshot of the subscriber list; it may already be stale by the time the
                // swap runs, which the loop condition detects.
                GetValidTokenCoil2CompletedEventHandler GetValidTokenCoil2CompletedEvent = this.GetValidTokenCoil2CompletedEvent;
                GetValidTokenCoil2CompletedEventHandler previous;
                do {
                    previous = GetValidTokenCoil2CompletedEvent;
                    // The new list is built from previous, not from a fresh read of the field.
                    // This keeps what was read consistent with what CompareExchange checks
                    // against.
                    GetValidTokenCoil2CompletedEventHandler updated = (GetValidTokenCoil2CompletedEventHandler)System.Delegate.Combine(previous, value);
                    GetValidTokenCoil2CompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetValidTokenCoil2CompletedEvent, updated, previous);
                } while ((object)GetValidTokenCoil2CompletedEvent != (object)previous);
            }
            remove {
                GetValidTokenCoil2CompletedEventHandler GetValidTokenCoil2CompletedEvent = this.GetValidTokenCoil2CompletedEvent;
                GetValidTokenCoil2CompletedEventHandler previous;
                do {
                    previous = GetValidTokenCoil2CompletedEvent;
                    // After the last handler is removed, Remove yields null, so the field goes
                    // back to null, the same as before any subscription.
                    GetValidTokenCoil2CompletedEventHandler updated = (GetValidTokenCoil2CompletedEventHandler)System.Delegate.Remove(previous, value);
                    GetValidTokenCoil2CompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetValidTokenCoil2CompletedEvent, updated, previous);
                } while ((object)GetValidTokenCoil2CompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Maintains the subscriber list of GetValidTokenCoilTableCompleted without locks; the
        /// other events here use the same scheme.
        /// </summary>
        public event GetValidTokenCoilTableCompletedEventHandler GetValidTokenCoilTableCompleted {
            add {
                GetValidTokenCoilTableCompletedEventHandler GetValidTokenCoilTableCompletedEvent = this.GetValidTokenCoilTableCompletedEvent;
                GetValidTokenCoilTableCompletedEventHandler previous;
                do {
                    previous = GetValidTokenCoilTableCompletedEvent;
                    // A handler added while another thread is removing a different one is still
                    // kept. Whichever swap loses simply rebuilds from the winner's list.
                    GetValidTokenCoilTableCompletedEventHandler updated = (GetValidTokenCoilTableCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The ref argument names this.GetValidTokenCoilTableCompletedEvent, the field,
                    // not the same-named local on the left of this assignment.
                    GetValidTokenCoilTableCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetValidTokenCoilTableCompletedEvent, updated, previous);
                } while ((object)GetValidTokenCoilTableCompletedEvent != (object)previous);
            }
            remove {
                GetValidTokenCoilTableCompletedEventHandler GetValidTokenCoilTableCompletedEvent = this.GetValidTokenCoilTableCompletedEvent;
                GetValidTokenCoilTableCompletedEventHandler previous;
                do {
                    previous = GetValidTokenCoilTableCompletedEvent;
                    // Unsubscribing a handler that was never added leaves the list as it was and
                    // raises no error.
                    GetValidTokenCoilTableCompletedEventHandler updated = (GetValidTokenCoilTableCompletedEventHandler)System.Delegate.Remove(previous, value);
                    GetValidTokenCoilTableCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetValidTokenCoilTableCompletedEvent, updated, previous);
                } while ((object)GetValidTokenCoilTableCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Accessors for GetValidTokenCoilList2Completed; each change replaces the backing delegate
        /// as a whole, so readers never see a partial update.
        /// </summary>
        public event GetValidTokenCoilList2CompletedEventHandler GetValidTokenCoilList2Completed {
            add {
                GetValidTokenCoilList2CompletedEventHandler GetValidTokenCoilList2CompletedEvent = this.GetValidTokenCoilList2CompletedEvent;
                GetValidTokenCoilList2CompletedEventHandler previous;
                // Each pass through the loop is one attempt. Under no contention there is exactly
                // one pass, and the extra passes equal the number of conflicting updates seen.
                do {
                    previous = GetValidTokenCoilList2CompletedEvent;
                    GetValidTokenCoilList2CompletedEventHandler updated = (GetValidTokenCoilList2CompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange compares references. A different instance holding an equal
                    // list still counts as a change and forces a retry.
                    GetValidTokenCoilList2CompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetValidTokenCoilList2CompletedEvent, updated, previous);
                } while ((object)GetValidTokenCoilList2CompletedEvent != (object)previous);
            }
            remove {
                GetValidTokenCoilList2CompletedEventHandler GetValidTokenCoilList2CompletedEvent = this.GetValidTokenCoilList2CompletedEvent;
                GetValidTokenCoilList2CompletedEventHandler previous;
                do {
                    previous = GetValidTokenCoilList2CompletedEvent;
                    // Remove works on the snapshot held in previous. If another thread removes the
                    // same handler first, this thread's retry finds it already gone, and the list
                    // stays as the other thread left it.
                    GetValidTokenCoilList2CompletedEventHandler updated = (GetValidTokenCoilList2CompletedEventHandler)System.Delegate.Remove(previous, value);
                    GetValidTokenCoilList2CompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetValidTokenCoilList2CompletedEvent, updated, previous);
                } while ((object)GetValidTokenCoilList2CompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Lock-free add and remove for GetValidTokenCoilListTableCompleted; a maintainer adding an
        /// event can follow this exact shape, changing only the handler type and field.
        /// </summary>
        public event GetValidTokenCoilListTableCompletedEventHandler GetValidTokenCoilListTableCompleted {
            add {
                GetValidTokenCoilListTableCompletedEventHandler GetValidTokenCoilListTableCompletedEvent = this.GetValidTokenCoilListTableCompletedEvent;
                GetValidTokenCoilListTableCompletedEventHandler previous;
                do {
                    previous = GetValidTokenCoilListTableCompletedEvent;
                    // Subscribing null is harmless: Combine returns previous, the swap stores the
                    // same reference, and the loop ends after one pass.
                    GetValidTokenCoilListTableCompletedEventHandler updated = (GetValidTokenCoilListTableCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Example: the field holds null and one thread adds H. Combine gives H.
                    // CompareExchange finds null, stores H, and returns null, which equals
                    // previous, so the loop ends.
                    GetValidTokenCoilListTableCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetValidTokenCoilListTableCompletedEvent, updated, previous);
                } while ((object)GetValidTokenCoilListTableCompletedEvent != (object)previous);
            }
            remove {
                GetValidTokenCoilListTableCompletedEventHandler GetValidTokenCoilListTableCompletedEvent = this.GetValidTokenCoilListTableCompletedEvent;
                GetValidTokenCoilListTableCompletedEventHandler previous;
                do {
                    previous = GetValidTokenCoilListTableCompletedEvent;
                    // Example: the field holds H, and H is removed. Remove returns null,
                    // CompareExchange stores null and returns H, which equals previous, so the
                    // field is empty again after one pass.
                    GetValidTokenCoilListTableCompletedEventHandler updated = (GetValidTokenCoilListTableCompletedEventHandler)System.Delegate.Remove(previous, value);
                    GetValidTokenCoilListTableCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.GetValidTokenCoilListTableCompletedEvent, updated, previous);
                } while ((object)GetValidTokenCoilListTableCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Keeps the subscriber list for TokenCoilGetPrintDataByIDCompleted; like the others, it is
        /// safe to attach and detach handlers from several threads at once.
        /// </summary>
        public event TokenCoilGetPrintDataByIDCompletedEventHandler TokenCoilGetPrintDataByIDCompleted {
            add {
                TokenCoilGetPrintDataByIDCompletedEventHandler TokenCoilGetPrintDataByIDCompletedEvent = this.TokenCoilGetPrintDataByIDCompletedEvent;
                TokenCoilGetPrintDataByIDCompletedEventHandler previous;
                do {
                    previous = TokenCoilGetPrintDataByIDCompletedEvent;
                    // Each attempt combines onto the latest value seen, so a retry never drops
                    // handlers added by the thread that won the earlier race.
                    TokenCoilGetPrintDataByIDCompletedEventHandler updated = (TokenCoilGetPrintDataByIDCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The returned value decides what happens next: the same reference as previous
                    // means success, and anything else becomes the base for the next attempt.
                    TokenCoilGetPrintDataByIDCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilGetPrintDataByIDCompletedEvent, updated, previous);
                } while ((object)TokenCoilGetPrintDataByIDCompletedEvent != (object)previous);
            }
            remove {
                TokenCoilGetPrintDataByIDCompletedEventHandler TokenCoilGetPrintDataByIDCompletedEvent = this.TokenCoilGetPrintDataByIDCompletedEvent;
                TokenCoilGetPrintDataByIDCompletedEventHandler previous;
                do {
                    previous = TokenCoilGetPrintDataByIDCompletedEvent;
                    // The removal result is computed before the swap and thrown away if the swap
                    // fails, since it was based on an outdated list.
                    TokenCoilGetPrintDataByIDCompletedEventHandler updated = (TokenCoilGetPrintDataByIDCompletedEventHandler)System.Delegate.Remove(previous, value);
                    TokenCoilGetPrintDataByIDCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilGetPrintDataByIDCompletedEvent, updated, previous);
                } while ((object)TokenCoilGetPrintDataByIDCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Lock-free subscription management for TokenCoilGetValidTokenCoilTableCompleted, kept
        /// apart from the GetValidTokenCoilTableCompleted field above although the names overlap.
        /// </summary>
        public event TokenCoilGetValidTokenCoilTableCompletedEventHandler TokenCoilGetValidTokenCoilTableCompleted {
            add {
                TokenCoilGetValidTokenCoilTableCompletedEventHandler TokenCoilGetValidTokenCoilTableCompletedEvent = this.TokenCoilGetValidTokenCoilTableCompletedEvent;
                TokenCoilGetValidTokenCoilTableCompletedEventHandler previous;
                // The do-while form ensures at least one swap attempt, even when previous is null.
                do {
                    previous = TokenCoilGetValidTokenCoilTableCompletedEvent;
                    TokenCoilGetValidTokenCoilTableCompletedEventHandler updated = (TokenCoilGetValidTokenCoilTableCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Success is detected by reference identity of the returned value, matching
                    // the object-cast comparison in the loop condition that follows.
                    TokenCoilGetValidTokenCoilTableCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilGetValidTokenCoilTableCompletedEvent, updated, previous);
                } while ((object)TokenCoilGetValidTokenCoilTableCompletedEvent != (object)previous);
            }
            remove {
                TokenCoilGetValidTokenCoilTableCompletedEventHandler TokenCoilGetValidTokenCoilTableCompletedEvent = this.TokenCoilGetValidTokenCoilTableCompletedEvent;
                TokenCoilGetValidTokenCoilTableCompletedEventHandler previous;
                do {
                    previous = TokenCoilGetValidTokenCoilTableCompletedEvent;
                    // Remove, like Combine, returns a new delegate or one of its inputs and never
                    // changes previous. A failed swap therefore leaves nothing to undo.
                    TokenCoilGetValidTokenCoilTableCompletedEventHandler updated = (TokenCoilGetValidTokenCoilTableCompletedEventHandler)System.Delegate.Remove(previous, value);
                    TokenCoilGetValidTokenCoilTableCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.TokenCoilGetValidTokenCoilTableCompletedEvent, updated, previous);
                } while ((object)TokenCoilGetValidTokenCoilTableCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Concurrent-safe accessors for ImportDataGetImportFieldsCompleted, using the same retry
        /// loop as the token coil events.
        /// </summary>
        public event ImportDataGetImportFieldsCompletedEventHandler ImportDataGetImportFieldsCompleted {
            add {
                ImportDataGetImportFieldsCompletedEventHandler ImportDataGetImportFieldsCompletedEvent = this.ImportDataGetImportFieldsCompletedEvent;
                ImportDataGetImportFieldsCompletedEventHandler previous;
                do {
                    previous = ImportDataGetImportFieldsCompletedEvent;
                    // Combine requires both delegates to be of the same type. The field and value
                    // share ImportDataGetImportFieldsCompletedEventHandler, so this call cannot
                    // mix handler types.
                    ImportDataGetImportFieldsCompletedEventHandler updated = (ImportDataGetImportFieldsCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // If the field changed after the snapshot, the swap fails and returns the
                    // current list, and the next pass appends value to that list.
                    ImportDataGetImportFieldsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.ImportDataGetImportFieldsCompletedEvent, updated, previous);
                } while ((object)ImportDataGetImportFieldsCompletedEvent != (object)previous);
            }
            remove {
                ImportDataGetImportFieldsCompletedEventHandler ImportDataGetImportFieldsCompletedEvent = this.ImportDataGetImportFieldsCompletedEvent;
                ImportDataGetImportFieldsCompletedEventHandler previous;
                do {
                    previous = ImportDataGetImportFieldsCompletedEvent;
                    // Removal and addition on this field may interleave freely; whichever swap
                    // fails rebuilds from the other's result, so both changes take effect.
                    ImportDataGetImportFieldsCompletedEventHandler updated = (ImportDataGetImportFieldsCompletedEventHandler)System.Delegate.Remove(previous, value);
                    ImportDataGetImportFieldsCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.ImportDataGetImportFieldsCompletedEvent, updated, previous);
                } while ((object)ImportDataGetImportFieldsCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for ImportDataCheckImportDataCompleted, changed only by compare-and-swap
        /// so concurrent edits are never overwritten.
        /// </summary>
        public event ImportDataCheckImportDataCompletedEventHandler ImportDataCheckImportDataCompleted {
            add {
                ImportDataCheckImportDataCompletedEventHandler ImportDataCheckImportDataCompletedEvent = this.ImportDataCheckImportDataCompletedEvent;
                ImportDataCheckImportDataCompletedEventHandler previous;
                do {
                    previous = ImportDataCheckImportDataCompletedEvent;
                    // Every successful add leaves exactly one more entry in the invocation list,
                    // even when the same handler is already there.
                    ImportDataCheckImportDataCompletedEventHandler updated = (ImportDataCheckImportDataCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The loop body holds no lock, so a thread is never blocked here by another
                    // thread holding a lock. Under contention it may retry instead.
                    ImportDataCheckImportDataCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.ImportDataCheckImportDataCompletedEvent, updated, previous);
                } while ((object)ImportDataCheckImportDataCompletedEvent != (object)previous);
            }
            remove {
                ImportDataCheckImportDataCompletedEventHandler ImportDataCheckImportDataCompletedEvent = this.ImportDataCheckImportDataCompletedEvent;
                ImportDataCheckImportDataCompletedEventHandler previous;
                do {
                    previous = ImportDataCheckImportDataCompletedEvent;
                    // An unsubscribe is matched against the snapshot; if another thread has
                    // meanwhile subscribed more handlers, the retry removes value from the larger
                    // list instead.
                    ImportDataCheckImportDataCompletedEventHandler updated = (ImportDataCheckImportDataCompletedEventHandler)System.Delegate.Remove(previous, value);
                    ImportDataCheckImportDataCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.ImportDataCheckImportDataCompletedEvent, updated, previous);
                } while ((object)ImportDataCheckImportDataCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Explicit accessors for ImportBillDataCompleted with the same lock-free update rules as
        /// the import events before it.
        /// </summary>
        public event ImportBillDataCompletedEventHandler ImportBillDataCompleted {
            add {
                ImportBillDataCompletedEventHandler ImportBillDataCompletedEvent = this.ImportBillDataCompletedEvent;
                ImportBillDataCompletedEventHandler previous;
                do {
                    previous = ImportBillDataCompletedEvent;
                    // Example: the field holds A+B, and A is added again. The result is A+B+A, and
                    // A then runs twice, first and last.
                    ImportBillDataCompletedEventHandler updated = (ImportBillDataCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Only a successful CompareExchange publishes the new list; a failed attempt
                    // leaves the field as the other thread set it.
                    ImportBillDataCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.ImportBillDataCompletedEvent, updated, previous);
                } while ((object)ImportBillDataCompletedEvent != (object)previous);
            }
            remove {
                ImportBillDataCompletedEventHandler ImportBillDataCompletedEvent = this.ImportBillDataCompletedEvent;
                ImportBillDataCompletedEventHandler previous;
                do {
                    previous = ImportBillDataCompletedEvent;
                    // Continuing the example, removing A from A+B+A takes out the trailing A and
                    // leaves A+B.
                    ImportBillDataCompletedEventHandler updated = (ImportBillDataCompletedEventHandler)System.Delegate.Remove(previous, value);
                    ImportBillDataCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.ImportBillDataCompletedEvent, updated, previous);
                } while ((object)ImportBillDataCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Handles subscription to UnPostGetUnPostBillTypeCompleted; the unpost events use the same
        /// scheme as the token coil ones.
        /// </summary>
        public event UnPostGetUnPostBillTypeCompletedEventHandler UnPostGetUnPostBillTypeCompleted {
            add {
                UnPostGetUnPostBillTypeCompletedEventHandler UnPostGetUnPostBillTypeCompletedEvent = this.UnPostGetUnPostBillTypeCompletedEvent;
                UnPostGetUnPostBillTypeCompletedEventHandler previous;
                do {
                    previous = UnPostGetUnPostBillTypeCompletedEvent;
                    // The combined list is built outside any lock. Several threads may each build
                    // one, but only the thread whose swap succeeds publishes its list.
                    UnPostGetUnPostBillTypeCompletedEventHandler updated = (UnPostGetUnPostBillTypeCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Comparison inside CompareExchange is by reference, so the swap succeeds only
                    // if no other thread has stored a new list since the snapshot.
                    UnPostGetUnPostBillTypeCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostGetUnPostBillTypeCompletedEvent, updated, previous);
                } while ((object)UnPostGetUnPostBillTypeCompletedEvent != (object)previous);
            }
            remove {
                UnPostGetUnPostBillTypeCompletedEventHandler UnPostGetUnPostBillTypeCompletedEvent = this.UnPostGetUnPostBillTypeCompletedEvent;
                UnPostGetUnPostBillTypeCompletedEventHandler previous;
                do {
                    previous = UnPostGetUnPostBillTypeCompletedEvent;
                    // If value matches nothing in the list, updated is previous itself, the swap
                    // writes the same reference, and the field is effectively unchanged.
                    UnPostGetUnPostBillTypeCompletedEventHandler updated = (UnPostGetUnPostBillTypeCompletedEventHandler)System.Delegate.Remove(previous, value);
                    UnPostGetUnPostBillTypeCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostGetUnPostBillTypeCompletedEvent, updated, previous);
                } while ((object)UnPostGetUnPostBillTypeCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Lock-free subscriber list for UnPostGetUnPostApplyUserCompleted.
        /// </summary>
        public event UnPostGetUnPostApplyUserCompletedEventHandler UnPostGetUnPostApplyUserCompleted {
            add {
                UnPostGetUnPostApplyUserCompletedEventHandler UnPostGetUnPostApplyUserCompletedEvent = this.UnPostGetUnPostApplyUserCompletedEvent;
                UnPostGetUnPostApplyUserCompletedEventHandler previous;
                do {
                    previous = UnPostGetUnPostApplyUserCompletedEvent;
                    // Combine appends value after the existing handlers, so a later subscriber
                    // always runs after earlier ones when the stored list is invoked.
                    UnPostGetUnPostApplyUserCompletedEventHandler updated = (UnPostGetUnPostApplyUserCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // A stale snapshot only costs another pass: the returned current value
                    // replaces the local and the Combine is redone against it.
                    UnPostGetUnPostApplyUserCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostGetUnPostApplyUserCompletedEvent, updated, previous);
                } while ((object)UnPostGetUnPostApplyUserCompletedEvent != (object)previous);
            }
            remove {
                UnPostGetUnPostApplyUserCompletedEventHandler UnPostGetUnPostApplyUserCompletedEvent = this.UnPostGetUnPostApplyUserCompletedEvent;
                UnPostGetUnPostApplyUserCompletedEventHandler previous;
                do {
                    previous = UnPostGetUnPostApplyUserCompletedEvent;
                    // If the list held only value, the result is null, and the field is left empty
                    // for the next subscriber to start from.
                    UnPostGetUnPostApplyUserCompletedEventHandler updated = (UnPostGetUnPostApplyUserCompletedEventHandler)System.Delegate.Remove(previous, value);
                    UnPostGetUnPostApplyUserCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostGetUnPostApplyUserCompletedEvent, updated, previous);
                } while ((object)UnPostGetUnPostApplyUserCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Accessors for UnPostSelectUnPostApplyListCompleted, keeping its backing field consistent
        /// under concurrent subscribe and unsubscribe.
        /// </summary>
        public event UnPostSelectUnPostApplyListCompletedEventHandler UnPostSelectUnPostApplyListCompleted {
            add {
                UnPostSelectUnPostApplyListCompletedEventHandler UnPostSelectUnPostApplyListCompletedEvent = this.UnPostSelectUnPostApplyListCompletedEvent;
                UnPostSelectUnPostApplyListCompletedEventHandler previous;
                do {
                    previous = UnPostSelectUnPostApplyListCompletedEvent;
                    // The newly built delegate is not visible to other threads until the swap
                    // below succeeds.
                    UnPostSelectUnPostApplyListCompletedEventHandler updated = (UnPostSelectUnPostApplyListCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Assigning the result to the local is what sets up the retry: the next pass
                    // takes it as previous without another read of the field.
                    UnPostSelectUnPostApplyListCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostSelectUnPostApplyListCompletedEvent, updated, previous);
                } while ((object)UnPostSelectUnPostApplyListCompletedEvent != (object)previous);
            }
            remove {
                UnPostSelectUnPostApplyListCompletedEventHandler UnPostSelectUnPostApplyListCompletedEvent = this.UnPostSelectUnPostApplyListCompletedEvent;
                UnPostSelectUnPostApplyListCompletedEventHandler previous;
                do {
                    previous = UnPostSelectUnPostApplyListCompletedEvent;
                    // Removing a handler that appears once at the front of A+B+C yields B+C, and
                    // the order of the remaining handlers is kept.
                    UnPostSelectUnPostApplyListCompletedEventHandler updated = (UnPostSelectUnPostApplyListCompletedEventHandler)System.Delegate.Remove(previous, value);
                    UnPostSelectUnPostApplyListCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostSelectUnPostApplyListCompletedEvent, updated, previous);
                } while ((object)UnPostSelectUnPostApplyListCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscriber list for UnPostDoUnPostCompleted, updated by the same compare-and-swap loop
        /// as every other event in this class.
        /// </summary>
        public event UnPostDoUnPostCompletedEventHandler UnPostDoUnPostCompleted {
            add {
                UnPostDoUnPostCompletedEventHandler UnPostDoUnPostCompletedEvent = this.UnPostDoUnPostCompletedEvent;
                UnPostDoUnPostCompletedEventHandler previous;
                do {
                    previous = UnPostDoUnPostCompletedEvent;
                    // Given a null value, Combine returns previous, so subscribing null leaves the
                    // list as it was.
                    UnPostDoUnPostCompletedEventHandler updated = (UnPostDoUnPostCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Two threads adding the same handler at once both succeed in turn, so the
                    // handler ends up listed twice.
                    UnPostDoUnPostCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostDoUnPostCompletedEvent, updated, previous);
                } while ((object)UnPostDoUnPostCompletedEvent != (object)previous);
            }
            remove {
                UnPostDoUnPostCompletedEventHandler UnPostDoUnPostCompletedEvent = this.UnPostDoUnPostCompletedEvent;
                UnPostDoUnPostCompletedEventHandler previous;
                do {
                    previous = UnPostDoUnPostCompletedEvent;
                    // Two threads removing the same single-copy handler at once both finish. The
                    // first takes it out, and the second's retry finds nothing to remove.
                    UnPostDoUnPostCompletedEventHandler updated = (UnPostDoUnPostCompletedEventHandler)System.Delegate.Remove(previous, value);
                    UnPostDoUnPostCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostDoUnPostCompletedEvent, updated, previous);
                } while ((object)UnPostDoUnPostCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Lock-free accessors for UnPostApplySelectAllCompleted; nothing besides these accessors
        /// writes its backing field.
        /// </summary>
        public event UnPostApplySelectAllCompletedEventHandler UnPostApplySelectAllCompleted {
            add {
                UnPostApplySelectAllCompletedEventHandler UnPostApplySelectAllCompletedEvent = this.UnPostApplySelectAllCompletedEvent;
                UnPostApplySelectAllCompletedEventHandler previous;
                do {
                    previous = UnPostApplySelectAllCompletedEvent;
                    // Each add produces a list one handler longer than previous; a failed swap
                    // discards it and the next pass rebuilds from the newer list.
                    UnPostApplySelectAllCompletedEventHandler updated = (UnPostApplySelectAllCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The ref argument must name the field; only then does a concurrent change by
                    // another thread make this swap fail and retry.
                    UnPostApplySelectAllCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostApplySelectAllCompletedEvent, updated, previous);
                } while ((object)UnPostApplySelectAllCompletedEvent != (object)previous);
            }
            remove {
                UnPostApplySelectAllCompletedEventHandler UnPostApplySelectAllCompletedEvent = this.UnPostApplySelectAllCompletedEvent;
                UnPostApplySelectAllCompletedEventHandler previous;
                do {
                    previous = UnPostApplySelectAllCompletedEvent;
                    // When previous is null because no one has subscribed yet, Remove returns null
                    // and the field stays empty.
                    UnPostApplySelectAllCompletedEventHandler updated = (UnPostApplySelectAllCompletedEventHandler)System.Delegate.Remove(previous, value);
                    UnPostApplySelectAllCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostApplySelectAllCompletedEvent, updated, previous);
                } while ((object)UnPostApplySelectAllCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscription handling for UnPostApplySelectByIDCompleted with the shared lock-free retry
        /// loop.
        /// </summary>
        public event UnPostApplySelectByIDCompletedEventHandler UnPostApplySelectByIDCompleted {
            add {
                UnPostApplySelectByIDCompletedEventHandler UnPostApplySelectByIDCompletedEvent = this.UnPostApplySelectByIDCompletedEvent;
                UnPostApplySelectByIDCompletedEventHandler previous;
                do {
                    previous = UnPostApplySelectByIDCompletedEvent;
                    // A handler built from the same method and target as one already listed is
                    // treated as a duplicate and ends up in the list twice.
                    UnPostApplySelectByIDCompletedEventHandler updated = (UnPostApplySelectByIDCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange returns the prior field value whether or not it stored
                    // updated; comparing that with previous shows which case happened.
                    UnPostApplySelectByIDCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostApplySelectByIDCompletedEvent, updated, previous);
                } while ((object)UnPostApplySelectByIDCompletedEvent != (object)previous);
            }
            remove {
                UnPostApplySelectByIDCompletedEventHandler UnPostApplySelectByIDCompletedEvent = this.UnPostApplySelectByIDCompletedEvent;
                UnPostApplySelectByIDCompletedEventHandler previous;
                do {
                    previous = UnPostApplySelectByIDCompletedEvent;
                    // Example: the field holds A+B, thread one removes A while thread two adds C.
                    // If thread two swaps first to A+B+C, thread one retries and leaves B+C.
                    UnPostApplySelectByIDCompletedEventHandler updated = (UnPostApplySelectByIDCompletedEventHandler)System.Delegate.Remove(previous, value);
                    UnPostApplySelectByIDCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostApplySelectByIDCompletedEvent, updated, previous);
                } while ((object)UnPostApplySelectByIDCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Maintains the handlers of UnPostApplyExistsByIDCompleted without a lock; concurrent
        /// changes are serialized by the retry loop.
        /// </summary>
        public event UnPostApplyExistsByIDCompletedEventHandler UnPostApplyExistsByIDCompleted {
            add {
                UnPostApplyExistsByIDCompletedEventHandler UnPostApplyExistsByIDCompletedEvent = this.UnPostApplyExistsByIDCompletedEvent;
                UnPostApplyExistsByIDCompletedEventHandler previous;
                do {
                    previous = UnPostApplyExistsByIDCompletedEvent;
                    // The local snapshot is never written back directly; only CompareExchange
                    // updates the field, and only if it still matches.
                    UnPostApplyExistsByIDCompletedEventHandler updated = (UnPostApplyExistsByIDCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // With no contention, the field changes in one atomic step from previous to
                    // updated and the loop runs once.
                    UnPostApplyExistsByIDCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostApplyExistsByIDCompletedEvent, updated, previous);
                } while ((object)UnPostApplyExistsByIDCompletedEvent != (object)previous);
            }
            remove {
                UnPostApplyExistsByIDCompletedEventHandler UnPostApplyExistsByIDCompletedEvent = this.UnPostApplyExistsByIDCompletedEvent;
                UnPostApplyExistsByIDCompletedEventHandler previous;
                do {
                    previous = UnPostApplyExistsByIDCompletedEvent;
                    // Unsubscribing uses the same identity test as subscribing: a handler matches
                    // when its target and method equal those of value.
                    UnPostApplyExistsByIDCompletedEventHandler updated = (UnPostApplyExistsByIDCompletedEventHandler)System.Delegate.Remove(previous, value);
                    UnPostApplyExistsByIDCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostApplyExistsByIDCompletedEvent, updated, previous);
                } while ((object)UnPostApplyExistsByIDCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Accessors for UnPostApplyDeleteByIDCompleted, following the same pattern as
        /// TokenCoilDeleteByIDCompleted but on a separate field.
        /// </summary>
        public event UnPostApplyDeleteByIDCompletedEventHandler UnPostApplyDeleteByIDCompleted {
            add {
                UnPostApplyDeleteByIDCompletedEventHandler UnPostApplyDeleteByIDCompletedEvent = this.UnPostApplyDeleteByIDCompletedEvent;
                UnPostApplyDeleteByIDCompletedEventHandler previous;
                do {
                    previous = UnPostApplyDeleteByIDCompletedEvent;
                    // Combine does not check whether value is already in the list, so repeated
                    // subscribes accumulate.
                    UnPostApplyDeleteByIDCompletedEventHandler updated = (UnPostApplyDeleteByIDCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // A thread that loses the race does not wait; it retries at once with the
                    // value CompareExchange handed back.
                    UnPostApplyDeleteByIDCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostApplyDeleteByIDCompletedEvent, updated, previous);
                } while ((object)UnPostApplyDeleteByIDCompletedEvent != (object)previous);
            }
            remove {
                UnPostApplyDeleteByIDCompletedEventHandler UnPostApplyDeleteByIDCompletedEvent = this.UnPostApplyDeleteByIDCompletedEvent;
                UnPostApplyDeleteByIDCompletedEventHandler previous;
                do {
                    previous = UnPostApplyDeleteByIDCompletedEvent;
                    // Each unsubscribe removes at most one copy of value, so code that subscribed
                    // twice must unsubscribe twice to clear it fully.
                    UnPostApplyDeleteByIDCompletedEventHandler updated = (UnPostApplyDeleteByIDCompletedEventHandler)System.Delegate.Remove(previous, value);
                    UnPostApplyDeleteByIDCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostApplyDeleteByIDCompletedEvent, updated, previous);
                } while ((object)UnPostApplyDeleteByIDCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Lock-free subscriber list for UnPostApplySaveCompleted, mirroring
        /// TokenCoilSaveCompleted's accessors.
        /// </summary>
        public event UnPostApplySaveCompletedEventHandler UnPostApplySaveCompleted {
            add {
                UnPostApplySaveCompletedEventHandler UnPostApplySaveCompletedEvent = this.UnPostApplySaveCompletedEvent;
                UnPostApplySaveCompletedEventHandler previous;
                do {
                    previous = UnPostApplySaveCompletedEvent;
                    // Example: the field holds S, and T is added. Combine returns S+T, and S stays
                    // in place as the first handler.
                    UnPostApplySaveCompletedEventHandler updated = (UnPostApplySaveCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The field holds either the old list or the new one, never a mix, because the
                    // swap exchanges a single reference.
                    UnPostApplySaveCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostApplySaveCompletedEvent, updated, previous);
                } while ((object)UnPostApplySaveCompletedEvent != (object)previous);
            }
            remove {
                UnPostApplySaveCompletedEventHandler UnPostApplySaveCompletedEvent = this.UnPostApplySaveCompletedEvent;
                UnPostApplySaveCompletedEventHandler previous;
                do {
                    previous = UnPostApplySaveCompletedEvent;
                    // Continuing the example, removing S from S+T leaves T alone as the field's
                    // value.
                    UnPostApplySaveCompletedEventHandler updated = (UnPostApplySaveCompletedEventHandler)System.Delegate.Remove(previous, value);
                    UnPostApplySaveCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostApplySaveCompletedEvent, updated, previous);
                } while ((object)UnPostApplySaveCompletedEvent != (object)previous);
            }
        }
        
        /// <summary>
        /// Accessors for UnPostApplyFindCompleted, the last event in this group, using the same
        /// read, rebuild and swap loop as all the others.
        /// </summary>
        public event UnPostApplyFindCompletedEventHandler UnPostApplyFindCompleted {
            add {
                UnPostApplyFindCompletedEventHandler UnPostApplyFindCompletedEvent = this.UnPostApplyFindCompletedEvent;
                UnPostApplyFindCompletedEventHandler previous;
                do {
                    previous = UnPostApplyFindCompletedEvent;
                    // Combining onto previous rather than the live field ensures the value checked
                    // by the swap is the one the new list was built from.
                    UnPostApplyFindCompletedEventHandler updated = (UnPostApplyFindCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // If another thread changed the field between the snapshot and here, the swap
                    // stores nothing and returns that thread's list, which the next pass builds
                    // on.
                    UnPostApplyFindCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostApplyFindCompletedEvent, updated, previous);
                } while ((object)UnPostApplyFindCompletedEvent != (object)previous);
            }
            remove {
                UnPostApplyFindCompletedEventHandler UnPostApplyFindCompletedEvent = this.UnPostApplyFindCompletedEvent;
                UnPostApplyFindCompletedEventHandler previous;
                do {
                    previous = UnPostApplyFindCompletedEvent;
                    // Removal returns null when value was the only remaining handler, so after the
                    // swap the field again reports no subscribers.
                    UnPostApplyFindCompletedEventHandler updated = (UnPostApplyFindCompletedEventHandler)System.Delegate.Remove(previous, value);
                    UnPostApplyFindCompletedEvent = System.Threading.Interlocked.CompareExchange(ref this.UnPostApplyFindCompletedEvent, updated, previous);
                } while ((object)UnPostApplyFindCompletedEvent != (object)previous);
            }
        }

    }
}
