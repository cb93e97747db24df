/*
 * Gives a SOAP HTTP client proxy a set of completion events whose add and remove accessors update
 * a per-instance delegate field without taking a lock. Every accessor reads its field once, builds
 * a new delegate from that snapshot with System.Delegate.Combine or System.Delegate.Remove, and
 * publishes it with Interlocked.CompareExchange. If another thread changed the field in between,
 * it retries from the value the exchange reports. Each event uses only its own backing field, so
 * events never share subscribers. Subscription needs no particular call order, and handlers may be
 * added or removed from any thread.
 */
namespace Torvoza.AM.Agent.JalviNia {
    public partial class AMService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Subscribers are kept in an instance field reached through this, so two proxy objects
        /// never share a handler list for this event.
        /// </summary>
        public event WinServiceActionCompletedEventHandler WinServiceActionCompleted {
            // Adding works without a lock: the loop retries until its compare-and-swap lands on
            // the exact value it combined from, so two threads subscribing at once both end up in
            // the list.
            add {
                // One plain read seeds the loop. If it is stale, CompareExchange reports the newer
                // value and the loop runs once more, so no volatile read or lock is needed here.
                WinServiceActionCompletedEventHandler WinServiceActionCompleted2 = this.WinServiceActionCompletedEvent;
                WinServiceActionCompletedEventHandler WinServiceActionCompleted3;
                // On each pass the variable ending in 3 is the value the new list is built from,
                // and the one ending in 2 receives what the field really held. After a failed
                // swap, 2 already carries the fresh value, so the next pass needs no new read.
                do {
                    WinServiceActionCompleted3 = WinServiceActionCompleted2;
                    // Combine returns System.Delegate, hence the cast back. The result is a new
                    // invocation list and the snapshot is left untouched. Example: snapshot null
                    // plus h gives h; snapshot h plus g gives h then g.
                    WinServiceActionCompletedEventHandler WinServiceActionCompleted4 = (WinServiceActionCompletedEventHandler)(System.Delegate.Combine(WinServiceActionCompleted3, value));
                    // The field goes by ref because CompareExchange must test and write the live
                    // storage location. It stores the new list only if the field still holds the
                    // snapshot, and in every case it returns what the field held before the call.
                    WinServiceActionCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.WinServiceActionCompletedEvent, WinServiceActionCompleted4, WinServiceActionCompleted3);
                }
                while ((object)WinServiceActionCompleted2 != (object)WinServiceActionCompleted3);
            }
            // Unsubscribing uses the same retry pattern as add, so a remove racing with an add on
            // another thread keeps both changes instead of one overwriting the other.
            remove {
                WinServiceActionCompletedEventHandler WinServiceActionCompleted2 = this.WinServiceActionCompletedEvent;
                WinServiceActionCompletedEventHandler WinServiceActionCompleted3;
                do {
                    WinServiceActionCompleted3 = WinServiceActionCompleted2;
                    // Remove drops the last occurrence of value's invocation list: with list h, g,
                    // h, removing h leaves h, g. If value is absent or null the snapshot comes
                    // back unchanged, and removing the only handler yields null.
                    WinServiceActionCompletedEventHandler WinServiceActionCompleted4 = (WinServiceActionCompletedEventHandler)(System.Delegate.Remove(WinServiceActionCompleted3, value));
                    // When Remove returned the snapshot itself, the exchange writes the same
                    // reference back and succeeds at once, so removing an unknown handler costs
                    // one pass and changes nothing.
                    WinServiceActionCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.WinServiceActionCompletedEvent, WinServiceActionCompleted4, WinServiceActionCompleted3);
                }
                while ((object)WinServiceActionCompleted2 != (object)WinServiceActionCompleted3);
            }
        }

        /// <summary>
        /// Handlers for this event live in their own delegate field, so subscribing here leaves
        /// every other event's list as it was.
        /// </summary>
        public event HelloWorldCompletedEventHandler HelloWorldCompleted {
            // Adding the same handler twice is allowed. Combine appends a second copy, so it sits
            // in the list twice, and one later remove takes out only one copy.
            add {
                HelloWorldCompletedEventHandler HelloWorldCompleted2 = this.HelloWorldCompletedEvent;
                HelloWorldCompletedEventHandler HelloWorldCompleted3;
                do {
                    HelloWorldCompleted3 = HelloWorldCompleted2;
                    // With a null value, Combine of the snapshot and null returns the snapshot
                    // itself, so the swap stores the identical reference and the loop exits after
                    // one pass.
                    HelloWorldCompletedEventHandler HelloWorldCompleted4 = (HelloWorldCompletedEventHandler)(System.Delegate.Combine(HelloWorldCompleted3, value));
                    // Race trace: threads A and B both read null, and A swaps in a and wins. B's
                    // exchange returns a, which differs from B's null snapshot, so B retries,
                    // combines a with b, and stores a then b.
                    HelloWorldCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.HelloWorldCompletedEvent, HelloWorldCompleted4, HelloWorldCompleted3);
                }
                while ((object)HelloWorldCompleted2 != (object)HelloWorldCompleted3);
            }
            // Removal shares the add path's reasoning: the new list is derived only from the
            // snapshot being replaced, never from a second read.
            remove {
                HelloWorldCompletedEventHandler HelloWorldCompleted2 = this.HelloWorldCompletedEvent;
                HelloWorldCompletedEventHandler HelloWorldCompleted3;
                do {
                    HelloWorldCompleted3 = HelloWorldCompleted2;
                    // A multicast value is removed only as a contiguous run matching its whole
                    // list. From a, b, c, removing the pair b, c leaves a, while removing c, b
                    // leaves the list as it was.
                    HelloWorldCompletedEventHandler HelloWorldCompleted4 = (HelloWorldCompletedEventHandler)(System.Delegate.Remove(HelloWorldCompleted3, value));
                    HelloWorldCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.HelloWorldCompletedEvent, HelloWorldCompleted4, HelloWorldCompleted3);
                }
                while ((object)HelloWorldCompleted2 != (object)HelloWorldCompleted3);
            }
        }

        public event HelloWorld2CompletedEventHandler HelloWorld2Completed {
            // Subscription order sets invocation order. Combine appends, so the earliest handler
            // added comes first in the invocation list.
            add {
                HelloWorld2CompletedEventHandler HelloWorld2Completed2 = this.HelloWorld2CompletedEvent;
                HelloWorld2CompletedEventHandler HelloWorld2Completed3;
                do {
                    HelloWorld2Completed3 = HelloWorld2Completed2;
                    // Anything that copied the field before this swap keeps the old list, so a
                    // handler added here is absent from that copy.
                    HelloWorld2CompletedEventHandler HelloWorld2Completed4 = (HelloWorld2CompletedEventHandler)(System.Delegate.Combine(HelloWorld2Completed3, value));
                    // The loop test below casts both sides to object to compare by reference.
                    // Delegate equality compares invocation lists by value, so an equal but
                    // different list could pass as the snapshot and end the loop without anything
                    // having been published.
                    HelloWorld2Completed2 = System.Threading.Interlocked.CompareExchange(ref this.HelloWorld2CompletedEvent, HelloWorld2Completed4, HelloWorld2Completed3);
                }
                while ((object)HelloWorld2Completed2 != (object)HelloWorld2Completed3);
            }
            // Unsubscribing a handler that was never added does no harm: Remove hands back the
            // snapshot unchanged.
            remove {
                HelloWorld2CompletedEventHandler HelloWorld2Completed2 = this.HelloWorld2CompletedEvent;
                HelloWorld2CompletedEventHandler HelloWorld2Completed3;
                do {
                    HelloWorld2Completed3 = HelloWorld2Completed2;
                    // Delegate equality checks target and method, so a newly created delegate for
                    // the same method on the same object removes the earlier subscription.
                    HelloWorld2CompletedEventHandler HelloWorld2Completed4 = (HelloWorld2CompletedEventHandler)(System.Delegate.Remove(HelloWorld2Completed3, value));
                    HelloWorld2Completed2 = System.Threading.Interlocked.CompareExchange(ref this.HelloWorld2CompletedEvent, HelloWorld2Completed4, HelloWorld2Completed3);
                }
                while ((object)HelloWorld2Completed2 != (object)HelloWorld2Completed3);
            }
        }

        public event GetAllProductCompletedEventHandler GetAllProductCompleted {
            add {
                // The retry loop has no bound. A failed exchange means some other add or remove
                // succeeded meanwhile, so the field keeps moving forward even under heavy
                // contention.
                GetAllProductCompletedEventHandler GetAllProductCompleted2 = this.GetAllProductCompletedEvent;
                GetAllProductCompletedEventHandler GetAllProductCompleted3;
                do {
                    GetAllProductCompleted3 = GetAllProductCompleted2;
                    GetAllProductCompletedEventHandler GetAllProductCompleted4 = (GetAllProductCompletedEventHandler)(System.Delegate.Combine(GetAllProductCompleted3, value));
                    // The generic CompareExchange accepts this handler type because delegate types
                    // are reference types. Its comparison is by reference, matching the loop test
                    // below.
                    GetAllProductCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetAllProductCompletedEvent, GetAllProductCompleted4, GetAllProductCompleted3);
                }
                while ((object)GetAllProductCompleted2 != (object)GetAllProductCompleted3);
            }
            remove {
                // Reading the snapshot once outside the loop and reusing the exchange result
                // inside keeps each pass to a single access of the field.
                GetAllProductCompletedEventHandler GetAllProductCompleted2 = this.GetAllProductCompletedEvent;
                GetAllProductCompletedEventHandler GetAllProductCompleted3;
                do {
                    GetAllProductCompleted3 = GetAllProductCompleted2;
                    // Remove on a null snapshot returns null, so unsubscribing from an event with
                    // no handlers writes null over null and finishes in one pass.
                    GetAllProductCompletedEventHandler GetAllProductCompleted4 = (GetAllProductCompletedEventHandler)(System.Delegate.Remove(GetAllProductCompleted3, value));
                    GetAllProductCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetAllProductCompletedEvent, GetAllProductCompleted4, GetAllProductCompleted3);
                }
                while ((object)GetAllProductCompleted2 != (object)GetAllProductCompleted3);
            }
        }

        public event Getdict_WhereCompletedEventHandler Getdict_WhereCompleted {
            add {
                // A first subscriber meets a null field. Combine(null, h) returns h itself, so the
                // exchange installs h directly without wrapping it in a list.
                Getdict_WhereCompletedEventHandler Getdict_WhereCompleted2 = this.Getdict_WhereCompletedEvent;
                Getdict_WhereCompletedEventHandler Getdict_WhereCompleted3;
                do {
                    Getdict_WhereCompleted3 = Getdict_WhereCompleted2;
                    // The cast succeeds because both operands have this handler type, so Combine
                    // returns that same type. Mixing delegate types would instead make Combine
                    // throw ArgumentException before any write.
                    Getdict_WhereCompletedEventHandler Getdict_WhereCompleted4 = (Getdict_WhereCompletedEventHandler)(System.Delegate.Combine(Getdict_WhereCompleted3, value));
                    // If the field changed between the read and this call, nothing is written and
                    // the loop goes again with the value returned here.
                    Getdict_WhereCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.Getdict_WhereCompletedEvent, Getdict_WhereCompleted4, Getdict_WhereCompleted3);
                }
                while ((object)Getdict_WhereCompleted2 != (object)Getdict_WhereCompleted3);
            }
            remove {
                // The snapshot taken here is what Remove works on, so the result reflects every
                // change published before this read.
                Getdict_WhereCompletedEventHandler Getdict_WhereCompleted2 = this.Getdict_WhereCompletedEvent;
                Getdict_WhereCompletedEventHandler Getdict_WhereCompleted3;
                do {
                    Getdict_WhereCompleted3 = Getdict_WhereCompleted2;
                    // After the last handler is removed the field returns to null, so any reader
                    // of the field must again expect null.
                    Getdict_WhereCompletedEventHandler Getdict_WhereCompleted4 = (Getdict_WhereCompletedEventHandler)(System.Delegate.Remove(Getdict_WhereCompleted3, value));
                    Getdict_WhereCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.Getdict_WhereCompletedEvent, Getdict_WhereCompleted4, Getdict_WhereCompleted3);
                }
                while ((object)Getdict_WhereCompleted2 != (object)Getdict_WhereCompleted3);
            }
        }

        public event GetProductListWhereCompletedEventHandler GetProductListWhereCompleted {
            add {
                // Delegates are immutable, so building from the snapshot cannot corrupt a list
                // another thread is reading or invoking; only the single reference in the field
                // changes.
                GetProductListWhereCompletedEventHandler GetProductListWhereCompleted2 = this.GetProductListWhereCompletedEvent;
                GetProductListWhereCompletedEventHandler GetProductListWhereCompleted3;
                do {
                    GetProductListWhereCompleted3 = GetProductListWhereCompleted2;
                    GetProductListWhereCompletedEventHandler GetProductListWhereCompleted4 = (GetProductListWhereCompletedEventHandler)(System.Delegate.Combine(GetProductListWhereCompleted3, value));
                    // Trace of a lost race with value c: the snapshot is a, and another thread
                    // stores a, b first. This exchange returns a, b, which is not a, so the loop
                    // recombines from a, b and finally stores a, b, c.
                    GetProductListWhereCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetProductListWhereCompletedEvent, GetProductListWhereCompleted4, GetProductListWhereCompleted3);
                }
                while ((object)GetProductListWhereCompleted2 != (object)GetProductListWhereCompleted3);
            }
            remove {
                // Unsubscribe gives no sign of whether anything was removed. Callers cannot tell a
                // real removal from a no-op.
                GetProductListWhereCompletedEventHandler GetProductListWhereCompleted2 = this.GetProductListWhereCompletedEvent;
                GetProductListWhereCompletedEventHandler GetProductListWhereCompleted3;
                do {
                    GetProductListWhereCompleted3 = GetProductListWhereCompleted2;
                    // A remove and a concurrent add cannot cancel each other. Each builds from the
                    // exact reference it swaps out, so the slower one retries on the other's
                    // result.
                    GetProductListWhereCompletedEventHandler GetProductListWhereCompleted4 = (GetProductListWhereCompletedEventHandler)(System.Delegate.Remove(GetProductListWhereCompleted3, value));
                    GetProductListWhereCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetProductListWhereCompletedEvent, GetProductListWhereCompleted4, GetProductListWhereCompleted3);
                }
                while ((object)GetProductListWhereCompleted2 != (object)GetProductListWhereCompleted3);
            }
        }

        /// <summary>
        /// Subscribers here go into a field separate from the similarly named event below, so
        /// handlers attached to one do not appear in the other's list.
        /// </summary>
        public event GetCustomerWhereCompletedEventHandler GetCustomerWhereCompleted {
            add {
                GetCustomerWhereCompletedEventHandler GetCustomerWhereCompleted2 = this.GetCustomerWhereCompletedEvent;
                GetCustomerWhereCompletedEventHandler GetCustomerWhereCompleted3;
                do {
                    // Each pass restarts from the value the previous exchange saw, not from the
                    // original read, so a long run of conflicting writers still ends with this
                    // handler in the list.
                    GetCustomerWhereCompleted3 = GetCustomerWhereCompleted2;
                    GetCustomerWhereCompletedEventHandler GetCustomerWhereCompleted4 = (GetCustomerWhereCompletedEventHandler)(System.Delegate.Combine(GetCustomerWhereCompleted3, value));
                    // The exchange returning the snapshot is the only success signal. The freshly
                    // built list is not checked again afterwards, since another thread may already
                    // have replaced it.
                    GetCustomerWhereCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetCustomerWhereCompletedEvent, GetCustomerWhereCompleted4, GetCustomerWhereCompleted3);
                }
                while ((object)GetCustomerWhereCompleted2 != (object)GetCustomerWhereCompleted3);
            }
            remove {
                // Removal may also retry several times under contention, each time rebuilding from
                // the latest value the exchange reported.
                GetCustomerWhereCompletedEventHandler GetCustomerWhereCompleted2 = this.GetCustomerWhereCompletedEvent;
                GetCustomerWhereCompletedEventHandler GetCustomerWhereCompleted3;
                do {
                    GetCustomerWhereCompleted3 = GetCustomerWhereCompleted2;
                    // Example after a double add: the list is h, h. One remove gives h, a second
                    // gives null, and a third returns null unchanged.
                    GetCustomerWhereCompletedEventHandler GetCustomerWhereCompleted4 = (GetCustomerWhereCompletedEventHandler)(System.Delegate.Remove(GetCustomerWhereCompleted3, value));
                    GetCustomerWhereCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetCustomerWhereCompletedEvent, GetCustomerWhereCompleted4, GetCustomerWhereCompleted3);
                }
                while ((object)GetCustomerWhereCompleted2 != (object)GetCustomerWhereCompleted3);
            }
        }

        public event GetCustomerWhereCusCompletedEventHandler GetCustomerWhereCusCompleted {
            add {
                // The initial read has no ordering guarantee of its own. Correctness rests
                // entirely on the exchange, which compares against the current field value.
                GetCustomerWhereCusCompletedEventHandler GetCustomerWhereCusCompleted2 = this.GetCustomerWhereCusCompletedEvent;
                GetCustomerWhereCusCompletedEventHandler GetCustomerWhereCusCompleted3;
                do {
                    GetCustomerWhereCusCompleted3 = GetCustomerWhereCusCompleted2;
                    // Worked case with a multicast value b, c and snapshot a: the result is a, b,
                    // c, and the added handlers keep their own order after a.
                    GetCustomerWhereCusCompletedEventHandler GetCustomerWhereCusCompleted4 = (GetCustomerWhereCusCompletedEventHandler)(System.Delegate.Combine(GetCustomerWhereCusCompleted3, value));
                    GetCustomerWhereCusCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetCustomerWhereCusCompletedEvent, GetCustomerWhereCusCompleted4, GetCustomerWhereCusCompleted3);
                }
                while ((object)GetCustomerWhereCusCompleted2 != (object)GetCustomerWhereCusCompleted3);
            }
            // That same multicast value b, c can later be removed as one unit only while b and c
            // still sit next to each other in that order.
            remove {
                GetCustomerWhereCusCompletedEventHandler GetCustomerWhereCusCompleted2 = this.GetCustomerWhereCusCompletedEvent;
                GetCustomerWhereCusCompletedEventHandler GetCustomerWhereCusCompleted3;
                do {
                    GetCustomerWhereCusCompleted3 = GetCustomerWhereCusCompleted2;
                    // If Remove leaves the list unchanged because the run is broken up, for
                    // example by a handler added between b and c, the exchange stores the snapshot
                    // again and nothing is removed.
                    GetCustomerWhereCusCompletedEventHandler GetCustomerWhereCusCompleted4 = (GetCustomerWhereCusCompletedEventHandler)(System.Delegate.Remove(GetCustomerWhereCusCompleted3, value));
                    GetCustomerWhereCusCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetCustomerWhereCusCompletedEvent, GetCustomerWhereCusCompleted4, GetCustomerWhereCusCompleted3);
                }
                while ((object)GetCustomerWhereCusCompleted2 != (object)GetCustomerWhereCusCompleted3);
            }
        }

        public event GetUsersWhereCompletedEventHandler GetUsersWhereCompleted {
            add {
                // The snapshot lands in the variable ending in 2. The exchange below overwrites
                // that variable with what it finds, so 2 and 3 differ only when another thread
                // interfered.
                GetUsersWhereCompletedEventHandler GetUsersWhereCompleted2 = this.GetUsersWhereCompletedEvent;
                GetUsersWhereCompletedEventHandler GetUsersWhereCompleted3;
                do {
                    GetUsersWhereCompleted3 = GetUsersWhereCompleted2;
                    // The combined invocation list is flat: adding a multicast value splices its
                    // entries in rather than nesting it. That is why a later remove can match a
                    // single handler inside it.
                    GetUsersWhereCompletedEventHandler GetUsersWhereCompleted4 = (GetUsersWhereCompletedEventHandler)(System.Delegate.Combine(GetUsersWhereCompleted3, value));
                    // Interlocked operations act as full memory fences, so the list built above is
                    // completely written before other threads can see the new reference.
                    GetUsersWhereCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetUsersWhereCompletedEvent, GetUsersWhereCompleted4, GetUsersWhereCompleted3);
                }
                while ((object)GetUsersWhereCompleted2 != (object)GetUsersWhereCompleted3);
            }
            remove {
                // Unsubscribing one handler that arrived as part of a multicast value works as
                // well.
                GetUsersWhereCompletedEventHandler GetUsersWhereCompleted2 = this.GetUsersWhereCompletedEvent;
                GetUsersWhereCompletedEventHandler GetUsersWhereCompleted3;
                do {
                    GetUsersWhereCompleted3 = GetUsersWhereCompleted2;
                    // Example: from a, b, c, where b and c were added together, removing b alone
                    // leaves a, c.
                    GetUsersWhereCompletedEventHandler GetUsersWhereCompleted4 = (GetUsersWhereCompletedEventHandler)(System.Delegate.Remove(GetUsersWhereCompleted3, value));
                    GetUsersWhereCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetUsersWhereCompletedEvent, GetUsersWhereCompleted4, GetUsersWhereCompleted3);
                }
                while ((object)GetUsersWhereCompleted2 != (object)GetUsersWhereCompleted3);
            }
        }

        public event GetUsersWhereSelectCompletedEventHandler GetUsersWhereSelectCompleted {
            add {
                // Each call to this accessor adds exactly one value, single or multicast. Nothing
                // here looks for duplicates.
                GetUsersWhereSelectCompletedEventHandler GetUsersWhereSelectCompleted2 = this.GetUsersWhereSelectCompletedEvent;
                GetUsersWhereSelectCompletedEventHandler GetUsersWhereSelectCompleted3;
                do {
                    GetUsersWhereSelectCompleted3 = GetUsersWhereSelectCompleted2;
                    // A pass that loses the race discards the delegate it built and allocates a
                    // new one on the next pass, so contention costs allocations but never corrupts
                    // the list.
                    GetUsersWhereSelectCompletedEventHandler GetUsersWhereSelectCompleted4 = (GetUsersWhereSelectCompletedEventHandler)(System.Delegate.Combine(GetUsersWhereSelectCompleted3, value));
                    // Null against null counts as equal for the exchange, so the first subscriber
                    // on an empty field succeeds on its first pass unless another thread wrote
                    // first.
                    GetUsersWhereSelectCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetUsersWhereSelectCompletedEvent, GetUsersWhereSelectCompleted4, GetUsersWhereSelectCompleted3);
                }
                while ((object)GetUsersWhereSelectCompleted2 != (object)GetUsersWhereSelectCompleted3);
            }
            remove {
                // Removal reads the field once here; later passes rely on the exchange's return
                // value.
                GetUsersWhereSelectCompletedEventHandler GetUsersWhereSelectCompleted2 = this.GetUsersWhereSelectCompletedEvent;
                GetUsersWhereSelectCompletedEventHandler GetUsersWhereSelectCompleted3;
                do {
                    GetUsersWhereSelectCompleted3 = GetUsersWhereSelectCompleted2;
                    // Remove compares entries from the end of the list backward, which is why the
                    // last matching occurrence is the one dropped.
                    GetUsersWhereSelectCompletedEventHandler GetUsersWhereSelectCompleted4 = (GetUsersWhereSelectCompletedEventHandler)(System.Delegate.Remove(GetUsersWhereSelectCompleted3, value));
                    GetUsersWhereSelectCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetUsersWhereSelectCompletedEvent, GetUsersWhereSelectCompleted4, GetUsersWhereSelectCompleted3);
                }
                while ((object)GetUsersWhereSelectCompleted2 != (object)GetUsersWhereSelectCompleted3);
            }
        }

        public event GetParentBuisnessManIDCompletedEventHandler GetParentBuisnessManIDCompleted {
            add {
                // A subscriber added here is only as visible as the swap that stores it. Until the
                // exchange succeeds, other threads still see the previous list.
                GetParentBuisnessManIDCompletedEventHandler GetParentBuisnessManIDCompleted2 = this.GetParentBuisnessManIDCompletedEvent;
                GetParentBuisnessManIDCompletedEventHandler GetParentBuisnessManIDCompleted3;
                do {
                    GetParentBuisnessManIDCompleted3 = GetParentBuisnessManIDCompleted2;
                    // Example of three adds in turn: h1 gives h1, h2 gives h1, h2, and h3 gives
                    // h1, h2, h3. The list length equals the number of single handlers added,
                    // duplicates included.
                    GetParentBuisnessManIDCompletedEventHandler GetParentBuisnessManIDCompleted4 = (GetParentBuisnessManIDCompletedEventHandler)(System.Delegate.Combine(GetParentBuisnessManIDCompleted3, value));
                    // Passing the field by ref is essential. Passing a local copy would make the
                    // exchange update that copy, and the subscription would be lost.
                    GetParentBuisnessManIDCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetParentBuisnessManIDCompletedEvent, GetParentBuisnessManIDCompleted4, GetParentBuisnessManIDCompleted3);
                }
                while ((object)GetParentBuisnessManIDCompleted2 != (object)GetParentBuisnessManIDCompleted3);
            }
            remove {
                // Removal never touches a list other threads may already hold; it only replaces
                // the field's reference.
                GetParentBuisnessManIDCompletedEventHandler GetParentBuisnessManIDCompleted2 = this.GetParentBuisnessManIDCompletedEvent;
                GetParentBuisnessManIDCompletedEventHandler GetParentBuisnessManIDCompleted3;
                do {
                    GetParentBuisnessManIDCompleted3 = GetParentBuisnessManIDCompleted2;
                    // When value is null, Remove returns the snapshot unchanged and the following
                    // exchange succeeds immediately.
                    GetParentBuisnessManIDCompletedEventHandler GetParentBuisnessManIDCompleted4 = (GetParentBuisnessManIDCompletedEventHandler)(System.Delegate.Remove(GetParentBuisnessManIDCompleted3, value));
                    GetParentBuisnessManIDCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetParentBuisnessManIDCompletedEvent, GetParentBuisnessManIDCompleted4, GetParentBuisnessManIDCompleted3);
                }
                while ((object)GetParentBuisnessManIDCompleted2 != (object)GetParentBuisnessManIDCompleted3);
            }
        }

        public event GetProductListCompletedEventHandler GetProductListCompleted {
            add {
                // Adding here changes only this event's field. The other events' accessors read
                // and write their own fields.
                GetProductListCompletedEventHandler GetProductListCompleted2 = this.GetProductListCompletedEvent;
                GetProductListCompletedEventHandler GetProductListCompleted3;
                do {
                    GetProductListCompleted3 = GetProductListCompleted2;
                    // If the field went from a to a, b and back to the very same reference a
                    // between the read and the exchange, the swap still succeeds. The result is
                    // correct, because the new list was built from exactly that content.
                    GetProductListCompletedEventHandler GetProductListCompleted4 = (GetProductListCompletedEventHandler)(System.Delegate.Combine(GetProductListCompleted3, value));
                    // On failure the returned value becomes the next pass's expected value, so the
                    // loop never compares against a value it has not itself observed.
                    GetProductListCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetProductListCompletedEvent, GetProductListCompleted4, GetProductListCompleted3);
                }
                while ((object)GetProductListCompleted2 != (object)GetProductListCompleted3);
            }
            remove {
                // Remove works on the snapshot value, so it sees the list as it stood at this read
                // rather than any later change.
                GetProductListCompletedEventHandler GetProductListCompleted2 = this.GetProductListCompletedEvent;
                GetProductListCompletedEventHandler GetProductListCompleted3;
                do {
                    GetProductListCompleted3 = GetProductListCompleted2;
                    // Example with mixed entries: list a, b, a, c; removing a yields a, b, c,
                    // because only the later a is taken out.
                    GetProductListCompletedEventHandler GetProductListCompleted4 = (GetProductListCompletedEventHandler)(System.Delegate.Remove(GetProductListCompleted3, value));
                    GetProductListCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetProductListCompletedEvent, GetProductListCompleted4, GetProductListCompleted3);
                }
                while ((object)GetProductListCompleted2 != (object)GetProductListCompleted3);
            }
        }

        public event GetProductDescribeCompletedEventHandler GetProductDescribeCompleted {
            add {
                // Subscribers attached before any read of the field by other code are included in
                // the reference they get. Later additions produce a new reference.
                GetProductDescribeCompletedEventHandler GetProductDescribeCompleted2 = this.GetProductDescribeCompletedEvent;
                GetProductDescribeCompletedEventHandler GetProductDescribeCompleted3;
                do {
                    GetProductDescribeCompleted3 = GetProductDescribeCompleted2;
                    // Because Combine never modifies its inputs, the snapshot stays a valid list
                    // even if this pass loses the exchange.
                    GetProductDescribeCompletedEventHandler GetProductDescribeCompleted4 = (GetProductDescribeCompletedEventHandler)(System.Delegate.Combine(GetProductDescribeCompleted3, value));
                    // Success requires the field to still hold the exact reference read earlier.
                    // Any intervening write, even one producing an equal list, forces another
                    // pass.
                    GetProductDescribeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetProductDescribeCompletedEvent, GetProductDescribeCompleted4, GetProductDescribeCompleted3);
                }
                while ((object)GetProductDescribeCompleted2 != (object)GetProductDescribeCompleted3);
            }
            remove {
                // A remove that races with another remove of the same handler can take out two
                // copies when two exist. With one copy, the loser's Remove finds nothing and
                // leaves the list as it is.
                GetProductDescribeCompletedEventHandler GetProductDescribeCompleted2 = this.GetProductDescribeCompletedEvent;
                GetProductDescribeCompletedEventHandler GetProductDescribeCompleted3;
                do {
                    GetProductDescribeCompleted3 = GetProductDescribeCompleted2;
                    // If value matches nothing, Remove returns the source reference itself, so the
                    // exchange below writes it back and the loop ends.
                    GetProductDescribeCompletedEventHandler GetProductDescribeCompleted4 = (GetProductDescribeCompletedEventHandler)(System.Delegate.Remove(GetProductDescribeCompleted3, value));
                    GetProductDescribeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetProductDescribeCompletedEvent, GetProductDescribeCompleted4, GetProductDescribeCompleted3);
                }
                while ((object)GetProductDescribeCompleted2 != (object)GetProductDescribeCompleted3);
            }
        }

        public event CheckAPPAcountCompletedEventHandler CheckAPPAcountCompleted {
            add {
                // The add accessor returns nothing and throws nothing for compatible handlers, so
                // subscribing cannot fail part-way and leave the field half-updated.
                CheckAPPAcountCompletedEventHandler CheckAPPAcountCompleted2 = this.CheckAPPAcountCompletedEvent;
                CheckAPPAcountCompletedEventHandler CheckAPPAcountCompleted3;
                do {
                    CheckAPPAcountCompleted3 = CheckAPPAcountCompleted2;
                    // If Combine did throw, the exchange would never run and the field would keep
                    // its old value.
                    CheckAPPAcountCompletedEventHandler CheckAPPAcountCompleted4 = (CheckAPPAcountCompletedEventHandler)(System.Delegate.Combine(CheckAPPAcountCompleted3, value));
                    // Only one write ever reaches the field per successful pass: the exchange. No
                    // plain assignment to the field occurs in these accessors.
                    CheckAPPAcountCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.CheckAPPAcountCompletedEvent, CheckAPPAcountCompleted4, CheckAPPAcountCompleted3);
                }
                while ((object)CheckAPPAcountCompleted2 != (object)CheckAPPAcountCompleted3);
            }
            remove {
                // The remove accessor mirrors add step for step; only the operation on the
                // snapshot differs.
                CheckAPPAcountCompletedEventHandler CheckAPPAcountCompleted2 = this.CheckAPPAcountCompletedEvent;
                CheckAPPAcountCompletedEventHandler CheckAPPAcountCompleted3;
                do {
                    CheckAPPAcountCompleted3 = CheckAPPAcountCompleted2;
                    // Remove returns null when nothing is left, so a list of one handler followed
                    // by its removal leaves this event with no subscribers and a null field.
                    CheckAPPAcountCompletedEventHandler CheckAPPAcountCompleted4 = (CheckAPPAcountCompletedEventHandler)(System.Delegate.Remove(CheckAPPAcountCompleted3, value));
                    CheckAPPAcountCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.CheckAPPAcountCompletedEvent, CheckAPPAcountCompleted4, CheckAPPAcountCompleted3);
                }
                while ((object)CheckAPPAcountCompleted2 != (object)CheckAPPAcountCompleted3);
            }
        }

        public event AppChangeCompletedEventHandler AppChangeCompleted {
            add {
                // Handler lists here follow the same rules as above: append on add, last match
                // removed on remove, null when empty.
                AppChangeCompletedEventHandler AppChangeCompleted2 = this.AppChangeCompletedEvent;
                AppChangeCompletedEventHandler AppChangeCompleted3;
                do {
                    AppChangeCompleted3 = AppChangeCompleted2;
                    // Example: snapshot null and value a, b gives a, b, as the multicast value
                    // itself is returned.
                    AppChangeCompletedEventHandler AppChangeCompleted4 = (AppChangeCompletedEventHandler)(System.Delegate.Combine(AppChangeCompleted3, value));
                    // Under contention each thread's handler ends up somewhere in the list, but
                    // the final order follows whose exchange succeeded first, not who called
                    // first.
                    AppChangeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.AppChangeCompletedEvent, AppChangeCompleted4, AppChangeCompleted3);
                }
                while ((object)AppChangeCompleted2 != (object)AppChangeCompleted3);
            }
            remove {
                // The read here may differ from what the exchange finds. The loop handles that
                // difference rather than assuming the snapshot stays current.
                AppChangeCompletedEventHandler AppChangeCompleted2 = this.AppChangeCompletedEvent;
                AppChangeCompletedEventHandler AppChangeCompleted3;
                do {
                    AppChangeCompleted3 = AppChangeCompleted2;
                    // Example: removing h from a list holding only g returns g unchanged, and the
                    // swap succeeds with no change.
                    AppChangeCompletedEventHandler AppChangeCompleted4 = (AppChangeCompletedEventHandler)(System.Delegate.Remove(AppChangeCompleted3, value));
                    AppChangeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.AppChangeCompletedEvent, AppChangeCompleted4, AppChangeCompleted3);
                }
                while ((object)AppChangeCompleted2 != (object)AppChangeCompleted3);
            }
        }

        public event EmployeesNoticeCompletedEventHandler EmployeesNoticeCompleted {
            add {
                // This event's field is independent of the similarly named events that follow, so
                // handlers attached here never join their lists.
                EmployeesNoticeCompletedEventHandler EmployeesNoticeCompleted2 = this.EmployeesNoticeCompletedEvent;
                EmployeesNoticeCompletedEventHandler EmployeesNoticeCompleted3;
                do {
                    EmployeesNoticeCompleted3 = EmployeesNoticeCompleted2;
                    // Adding a handler that is already present is not merged with the existing
                    // copy; it adds a second entry.
                    EmployeesNoticeCompletedEventHandler EmployeesNoticeCompleted4 = (EmployeesNoticeCompletedEventHandler)(System.Delegate.Combine(EmployeesNoticeCompleted3, value));
                    // After success the variables ending in 2 and 3 hold the same reference, and
                    // the loop exits.
                    EmployeesNoticeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.EmployeesNoticeCompletedEvent, EmployeesNoticeCompleted4, EmployeesNoticeCompleted3);
                }
                while ((object)EmployeesNoticeCompleted2 != (object)EmployeesNoticeCompleted3);
            }
            remove {
                // Removal works from the current field value, so a handler added by another thread
                // a moment earlier is found if the swap that stored it came first.
                EmployeesNoticeCompletedEventHandler EmployeesNoticeCompleted2 = this.EmployeesNoticeCompletedEvent;
                EmployeesNoticeCompletedEventHandler EmployeesNoticeCompleted3;
                do {
                    EmployeesNoticeCompleted3 = EmployeesNoticeCompleted2;
                    // When value matches entries at both ends, only the last is removed: from h,
                    // g, h, removing h gives h, g, not g, h.
                    EmployeesNoticeCompletedEventHandler EmployeesNoticeCompleted4 = (EmployeesNoticeCompletedEventHandler)(System.Delegate.Remove(EmployeesNoticeCompleted3, value));
                    EmployeesNoticeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.EmployeesNoticeCompletedEvent, EmployeesNoticeCompleted4, EmployeesNoticeCompleted3);
                }
                while ((object)EmployeesNoticeCompleted2 != (object)EmployeesNoticeCompleted3);
            }
        }

        public event HistoryEmployeesNoticeCompletedEventHandler HistoryEmployeesNoticeCompleted {
            add {
                // Read before the loop so that the first pass already has an expected value for
                // the exchange.
                HistoryEmployeesNoticeCompletedEventHandler HistoryEmployeesNoticeCompleted2 = this.HistoryEmployeesNoticeCompletedEvent;
                HistoryEmployeesNoticeCompletedEventHandler HistoryEmployeesNoticeCompleted3;
                do {
                    HistoryEmployeesNoticeCompleted3 = HistoryEmployeesNoticeCompleted2;
                    // Example: snapshot a, b and value c gives a, b, c, a new three-entry list;
                    // the snapshot itself still has two entries.
                    HistoryEmployeesNoticeCompletedEventHandler HistoryEmployeesNoticeCompleted4 = (HistoryEmployeesNoticeCompletedEventHandler)(System.Delegate.Combine(HistoryEmployeesNoticeCompleted3, value));
                    // If the exchange sees a different reference, the field is untouched and the
                    // freshly built three-entry list is simply discarded.
                    HistoryEmployeesNoticeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.HistoryEmployeesNoticeCompletedEvent, HistoryEmployeesNoticeCompleted4, HistoryEmployeesNoticeCompleted3);
                }
                while ((object)HistoryEmployeesNoticeCompleted2 != (object)HistoryEmployeesNoticeCompleted3);
            }
            remove {
                // A concurrent add during removal is kept. The remove retries on the list that
                // includes the new handler and removes only its own value.
                HistoryEmployeesNoticeCompletedEventHandler HistoryEmployeesNoticeCompleted2 = this.HistoryEmployeesNoticeCompletedEvent;
                HistoryEmployeesNoticeCompletedEventHandler HistoryEmployeesNoticeCompleted3;
                do {
                    HistoryEmployeesNoticeCompleted3 = HistoryEmployeesNoticeCompleted2;
                    // Remove on an empty list with a non-null value returns null, so the field
                    // stays null.
                    HistoryEmployeesNoticeCompletedEventHandler HistoryEmployeesNoticeCompleted4 = (HistoryEmployeesNoticeCompletedEventHandler)(System.Delegate.Remove(HistoryEmployeesNoticeCompleted3, value));
                    HistoryEmployeesNoticeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.HistoryEmployeesNoticeCompletedEvent, HistoryEmployeesNoticeCompleted4, HistoryEmployeesNoticeCompleted3);
                }
                while ((object)HistoryEmployeesNoticeCompleted2 != (object)HistoryEmployeesNoticeCompleted3);
            }
        }

        public event NewEmployeesNoticeCompletedEventHandler NewEmployeesNoticeCompleted {
            add {
                // Each add allocates a new delegate once per attempt, so a handler list with many
                // entries makes each subscription copy the whole list.
                NewEmployeesNoticeCompletedEventHandler NewEmployeesNoticeCompleted2 = this.NewEmployeesNoticeCompletedEvent;
                NewEmployeesNoticeCompletedEventHandler NewEmployeesNoticeCompleted3;
                do {
                    NewEmployeesNoticeCompleted3 = NewEmployeesNoticeCompleted2;
                    // Order matters for removal later: the last occurrence is the one removed, so
                    // adding h after g then removing h leaves g.
                    NewEmployeesNoticeCompletedEventHandler NewEmployeesNoticeCompleted4 = (NewEmployeesNoticeCompletedEventHandler)(System.Delegate.Combine(NewEmployeesNoticeCompleted3, value));
                    // The exchange happens even when Combine returns the snapshot itself, as it
                    // does for a null value, keeping the loop shape uniform.
                    NewEmployeesNoticeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.NewEmployeesNoticeCompletedEvent, NewEmployeesNoticeCompleted4, NewEmployeesNoticeCompleted3);
                }
                while ((object)NewEmployeesNoticeCompleted2 != (object)NewEmployeesNoticeCompleted3);
            }
            remove {
                // Snapshot for removal, taken with the same single plain read used by add.
                NewEmployeesNoticeCompletedEventHandler NewEmployeesNoticeCompleted2 = this.NewEmployeesNoticeCompletedEvent;
                NewEmployeesNoticeCompletedEventHandler NewEmployeesNoticeCompleted3;
                do {
                    NewEmployeesNoticeCompleted3 = NewEmployeesNoticeCompleted2;
                    // The result keeps the remaining handlers in their original relative order:
                    // from a, b, c, removing a gives b, c.
                    NewEmployeesNoticeCompletedEventHandler NewEmployeesNoticeCompleted4 = (NewEmployeesNoticeCompletedEventHandler)(System.Delegate.Remove(NewEmployeesNoticeCompleted3, value));
                    NewEmployeesNoticeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.NewEmployeesNoticeCompletedEvent, NewEmployeesNoticeCompleted4, NewEmployeesNoticeCompleted3);
                }
                while ((object)NewEmployeesNoticeCompleted2 != (object)NewEmployeesNoticeCompleted3);
            }
        }

        public event GetEmployeesNoticeCountCompletedEventHandler GetEmployeesNoticeCountCompleted {
            add {
                // Fresh snapshot for subscription; no check is made here for whether the handler
                // is already present.
                GetEmployeesNoticeCountCompletedEventHandler GetEmployeesNoticeCountCompleted2 = this.GetEmployeesNoticeCountCompletedEvent;
                GetEmployeesNoticeCountCompletedEventHandler GetEmployeesNoticeCountCompleted3;
                do {
                    GetEmployeesNoticeCountCompleted3 = GetEmployeesNoticeCountCompleted2;
                    // Example: two adds of the same handler h on an empty field give h, then h, h.
                    GetEmployeesNoticeCountCompletedEventHandler GetEmployeesNoticeCountCompleted4 = (GetEmployeesNoticeCountCompletedEventHandler)(System.Delegate.Combine(GetEmployeesNoticeCountCompleted3, value));
                    // Two threads adding at once both succeed eventually; the one whose exchange
                    // fails retries on top of the winner's list.
                    GetEmployeesNoticeCountCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetEmployeesNoticeCountCompletedEvent, GetEmployeesNoticeCountCompleted4, GetEmployeesNoticeCountCompleted3);
                }
                while ((object)GetEmployeesNoticeCountCompleted2 != (object)GetEmployeesNoticeCountCompleted3);
            }
            remove {
                // Read once; later passes reuse the value returned by the exchange.
                GetEmployeesNoticeCountCompletedEventHandler GetEmployeesNoticeCountCompleted2 = this.GetEmployeesNoticeCountCompletedEvent;
                GetEmployeesNoticeCountCompletedEventHandler GetEmployeesNoticeCountCompleted3;
                do {
                    GetEmployeesNoticeCountCompleted3 = GetEmployeesNoticeCountCompleted2;
                    // Following the example above, removing h once from h, h leaves h, so the
                    // handler is still subscribed after one remove.
                    GetEmployeesNoticeCountCompletedEventHandler GetEmployeesNoticeCountCompleted4 = (GetEmployeesNoticeCountCompletedEventHandler)(System.Delegate.Remove(GetEmployeesNoticeCountCompleted3, value));
                    GetEmployeesNoticeCountCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetEmployeesNoticeCountCompletedEvent, GetEmployeesNoticeCountCompleted4, GetEmployeesNoticeCountCompleted3);
                }
                while ((object)GetEmployeesNoticeCountCompleted2 != (object)GetEmployeesNoticeCountCompleted3);
            }
        }

        public event SetEmployeesNoticeCompletedEventHandler SetEmployeesNoticeCompleted {
            add {
                // The field written by this accessor is the only storage for this event's
                // subscribers.
                SetEmployeesNoticeCompletedEventHandler SetEmployeesNoticeCompleted2 = this.SetEmployeesNoticeCompletedEvent;
                SetEmployeesNoticeCompletedEventHandler SetEmployeesNoticeCompleted3;
                do {
                    SetEmployeesNoticeCompleted3 = SetEmployeesNoticeCompleted2;
                    // The cast back to the handler type is needed because Combine's return type is
                    // the base System.Delegate.
                    SetEmployeesNoticeCompletedEventHandler SetEmployeesNoticeCompleted4 = (SetEmployeesNoticeCompletedEventHandler)(System.Delegate.Combine(SetEmployeesNoticeCompleted3, value));
                    // The exchange compares against the snapshot in the variable ending in 3.
                    // Comparing with the newly built list instead would never match the field.
                    SetEmployeesNoticeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.SetEmployeesNoticeCompletedEvent, SetEmployeesNoticeCompleted4, SetEmployeesNoticeCompleted3);
                }
                while ((object)SetEmployeesNoticeCompleted2 != (object)SetEmployeesNoticeCompleted3);
            }
            remove {
                // Removal begins from the field value at this moment, which may be null when no
                // one has subscribed.
                SetEmployeesNoticeCompletedEventHandler SetEmployeesNoticeCompleted2 = this.SetEmployeesNoticeCompletedEvent;
                SetEmployeesNoticeCompletedEventHandler SetEmployeesNoticeCompleted3;
                do {
                    SetEmployeesNoticeCompleted3 = SetEmployeesNoticeCompleted2;
                    // From null, Remove of any value returns null, and the swap of null for null
                    // succeeds at once.
                    SetEmployeesNoticeCompletedEventHandler SetEmployeesNoticeCompleted4 = (SetEmployeesNoticeCompletedEventHandler)(System.Delegate.Remove(SetEmployeesNoticeCompleted3, value));
                    SetEmployeesNoticeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.SetEmployeesNoticeCompletedEvent, SetEmployeesNoticeCompleted4, SetEmployeesNoticeCompleted3);
                }
                while ((object)SetEmployeesNoticeCompleted2 != (object)SetEmployeesNoticeCompleted3);
            }
        }

        public event GetEmployeesNoticesCompletedEventHandler GetEmployeesNoticesCompleted {
            add {
                // Subscription here follows the same compare-and-swap loop, and the field holds
                // the whole list as a single reference.
                GetEmployeesNoticesCompletedEventHandler GetEmployeesNoticesCompleted2 = this.GetEmployeesNoticesCompletedEvent;
                GetEmployeesNoticesCompletedEventHandler GetEmployeesNoticesCompleted3;
                do {
                    GetEmployeesNoticesCompleted3 = GetEmployeesNoticesCompleted2;
                    // Example: snapshot a, value a gives a, a, since identical handlers are kept
                    // as separate entries.
                    GetEmployeesNoticesCompletedEventHandler GetEmployeesNoticesCompleted4 = (GetEmployeesNoticesCompletedEventHandler)(System.Delegate.Combine(GetEmployeesNoticesCompleted3, value));
                    // The returned value is captured in every case, not just on failure, because
                    // that value is what the loop test checks.
                    GetEmployeesNoticesCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetEmployeesNoticesCompletedEvent, GetEmployeesNoticesCompleted4, GetEmployeesNoticesCompleted3);
                }
                while ((object)GetEmployeesNoticesCompleted2 != (object)GetEmployeesNoticesCompleted3);
            }
            remove {
                // Unsubscribing uses its own snapshot, independent of any earlier add on this
                // thread.
                GetEmployeesNoticesCompletedEventHandler GetEmployeesNoticesCompleted2 = this.GetEmployeesNoticesCompletedEvent;
                GetEmployeesNoticesCompletedEventHandler GetEmployeesNoticesCompleted3;
                do {
                    GetEmployeesNoticesCompleted3 = GetEmployeesNoticesCompleted2;
                    // From a, a, removing a yields a, the entry that came first.
                    GetEmployeesNoticesCompletedEventHandler GetEmployeesNoticesCompleted4 = (GetEmployeesNoticesCompletedEventHandler)(System.Delegate.Remove(GetEmployeesNoticesCompleted3, value));
                    GetEmployeesNoticesCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetEmployeesNoticesCompletedEvent, GetEmployeesNoticesCompleted4, GetEmployeesNoticesCompleted3);
                }
                while ((object)GetEmployeesNoticesCompleted2 != (object)GetEmployeesNoticesCompleted3);
            }
        }

        public event GetVIPInfoCompletedEventHandler GetVIPInfoCompleted {
            add {
                // A new subscriber's handler joins the end of the list; handlers already present
                // keep their positions.
                GetVIPInfoCompletedEventHandler GetVIPInfoCompleted2 = this.GetVIPInfoCompletedEvent;
                GetVIPInfoCompletedEventHandler GetVIPInfoCompleted3;
                do {
                    GetVIPInfoCompleted3 = GetVIPInfoCompleted2;
                    // Snapshot with three handlers plus one more yields a new list of four,
                    // leaving the snapshot at three.
                    GetVIPInfoCompletedEventHandler GetVIPInfoCompleted4 = (GetVIPInfoCompletedEventHandler)(System.Delegate.Combine(GetVIPInfoCompleted3, value));
                    // Only when the field still points at the three-handler snapshot does the
                    // four-handler list replace it.
                    GetVIPInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetVIPInfoCompletedEvent, GetVIPInfoCompleted4, GetVIPInfoCompleted3);
                }
                while ((object)GetVIPInfoCompleted2 != (object)GetVIPInfoCompleted3);
            }
            remove {
                // Removal snapshot; the loop may run again if the field moves before the exchange.
                GetVIPInfoCompletedEventHandler GetVIPInfoCompleted2 = this.GetVIPInfoCompletedEvent;
                GetVIPInfoCompletedEventHandler GetVIPInfoCompleted3;
                do {
                    GetVIPInfoCompleted3 = GetVIPInfoCompleted2;
                    // Removing the first of three handlers, a from a, b, c, gives b, c with order
                    // kept.
                    GetVIPInfoCompletedEventHandler GetVIPInfoCompleted4 = (GetVIPInfoCompletedEventHandler)(System.Delegate.Remove(GetVIPInfoCompleted3, value));
                    GetVIPInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.GetVIPInfoCompletedEvent, GetVIPInfoCompleted4, GetVIPInfoCompleted3);
                }
                while ((object)GetVIPInfoCompleted2 != (object)GetVIPInfoCompleted3);
            }
        }

        public event GetVIPInfoV2CompletedEventHandler GetVIPInfoV2Completed {
            add {
                // The field read here belongs to this event alone, separate from the similarly
                // named one above.
                GetVIPInfoV2CompletedEventHandler GetVIPInfoV2Completed2 = this.GetVIPInfoV2CompletedEvent;
                GetVIPInfoV2CompletedEventHandler GetVIPInfoV2Completed3;
                do {
                    GetVIPInfoV2Completed3 = GetVIPInfoV2Completed2;
                    // Combine with a non-null value always yields a list one entry longer per
                    // single handler in value.
                    GetVIPInfoV2CompletedEventHandler GetVIPInfoV2Completed4 = (GetVIPInfoV2CompletedEventHandler)(System.Delegate.Combine(GetVIPInfoV2Completed3, value));
                    // A stale snapshot here costs one more pass but never drops a handler stored
                    // by another thread.
                    GetVIPInfoV2Completed2 = System.Threading.Interlocked.CompareExchange(ref this.GetVIPInfoV2CompletedEvent, GetVIPInfoV2Completed4, GetVIPInfoV2Completed3);
                }
                while ((object)GetVIPInfoV2Completed2 != (object)GetVIPInfoV2Completed3);
            }
            remove {
                // Removal snapshot read; null is a valid value here and handled by Remove.
                GetVIPInfoV2CompletedEventHandler GetVIPInfoV2Completed2 = this.GetVIPInfoV2CompletedEvent;
                GetVIPInfoV2CompletedEventHandler GetVIPInfoV2Completed3;
                do {
                    GetVIPInfoV2Completed3 = GetVIPInfoV2Completed2;
                    // Removing a value that occurs once leaves every other entry in place; the
                    // list shrinks by the length of value's invocation list.
                    GetVIPInfoV2CompletedEventHandler GetVIPInfoV2Completed4 = (GetVIPInfoV2CompletedEventHandler)(System.Delegate.Remove(GetVIPInfoV2Completed3, value));
                    GetVIPInfoV2Completed2 = System.Threading.Interlocked.CompareExchange(ref this.GetVIPInfoV2CompletedEvent, GetVIPInfoV2Completed4, GetVIPInfoV2Completed3);
                }
                while ((object)GetVIPInfoV2Completed2 != (object)GetVIPInfoV2Completed3);
            }
        }

        public event AddVIPRemarkCompletedEventHandler AddVIPRemarkCompleted {
            add {
                // Subscribers here are held apart from every other event's list on the proxy.
                AddVIPRemarkCompletedEventHandler AddVIPRemarkCompleted2 = this.AddVIPRemarkCompletedEvent;
                AddVIPRemarkCompletedEventHandler AddVIPRemarkCompleted3;
                do {
                    AddVIPRemarkCompleted3 = AddVIPRemarkCompleted2;
                    // Example: snapshot g, value h gives g, h, and a later exchange loss rebuilds
                    // from the newer list instead.
                    AddVIPRemarkCompletedEventHandler AddVIPRemarkCompleted4 = (AddVIPRemarkCompletedEventHandler)(System.Delegate.Combine(AddVIPRemarkCompleted3, value));
                    // The exchange either installs this pass's list or reports the value that
                    // blocked it; it never writes anything else.
                    AddVIPRemarkCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.AddVIPRemarkCompletedEvent, AddVIPRemarkCompleted4, AddVIPRemarkCompleted3);
                }
                while ((object)AddVIPRemarkCompleted2 != (object)AddVIPRemarkCompleted3);
            }
            remove {
                // Snapshot for removal from this event's list.
                AddVIPRemarkCompletedEventHandler AddVIPRemarkCompleted2 = this.AddVIPRemarkCompletedEvent;
                AddVIPRemarkCompletedEventHandler AddVIPRemarkCompleted3;
                do {
                    AddVIPRemarkCompleted3 = AddVIPRemarkCompleted2;
                    // From g, h, removing g leaves h; removing h leaves g; removing both in turn
                    // leaves null.
                    AddVIPRemarkCompletedEventHandler AddVIPRemarkCompleted4 = (AddVIPRemarkCompletedEventHandler)(System.Delegate.Remove(AddVIPRemarkCompleted3, value));
                    AddVIPRemarkCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.AddVIPRemarkCompletedEvent, AddVIPRemarkCompleted4, AddVIPRemarkCompleted3);
                }
                while ((object)AddVIPRemarkCompleted2 != (object)AddVIPRemarkCompleted3);
            }
        }

        public event AddVIPLabelCompletedEventHandler AddVIPLabelCompleted {
            add {
                // One read to seed the loop; a concurrent writer between this read and the
                // exchange triggers one retry.
                AddVIPLabelCompletedEventHandler AddVIPLabelCompleted2 = this.AddVIPLabelCompletedEvent;
                AddVIPLabelCompletedEventHandler AddVIPLabelCompleted3;
                do {
                    AddVIPLabelCompleted3 = AddVIPLabelCompleted2;
                    // The new list is built solely from the snapshot and value, so the result does
                    // not depend on anything read later.
                    AddVIPLabelCompletedEventHandler AddVIPLabelCompleted4 = (AddVIPLabelCompletedEventHandler)(System.Delegate.Combine(AddVIPLabelCompleted3, value));
                    // On success the field holds the combined list and other threads reading it
                    // afterwards see the added handler.
                    AddVIPLabelCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.AddVIPLabelCompletedEvent, AddVIPLabelCompleted4, AddVIPLabelCompleted3);
                }
                while ((object)AddVIPLabelCompleted2 != (object)AddVIPLabelCompleted3);
            }
            remove {
                // Removal reads the field once before its loop, matching the add path.
                AddVIPLabelCompletedEventHandler AddVIPLabelCompleted2 = this.AddVIPLabelCompletedEvent;
                AddVIPLabelCompletedEventHandler AddVIPLabelCompleted3;
                do {
                    AddVIPLabelCompleted3 = AddVIPLabelCompleted2;
                    // If value equals the whole current list, Remove returns null and the field
                    // becomes empty.
                    AddVIPLabelCompletedEventHandler AddVIPLabelCompleted4 = (AddVIPLabelCompletedEventHandler)(System.Delegate.Remove(AddVIPLabelCompleted3, value));
                    AddVIPLabelCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.AddVIPLabelCompletedEvent, AddVIPLabelCompleted4, AddVIPLabelCompleted3);
                }
                while ((object)AddVIPLabelCompleted2 != (object)AddVIPLabelCompleted3);
            }
        }

        public event ModifyVipGroupCompletedEventHandler ModifyVipGroupCompleted {
            add {
                // Add accessor for this event: read, combine, exchange, and retry if the field
                // moved.
                ModifyVipGroupCompletedEventHandler ModifyVipGroupCompleted2 = this.ModifyVipGroupCompletedEvent;
                ModifyVipGroupCompletedEventHandler ModifyVipGroupCompleted3;
                do {
                    ModifyVipGroupCompleted3 = ModifyVipGroupCompleted2;
                    // Example: snapshot null with value null gives null, and the swap of null for
                    // null succeeds without change.
                    ModifyVipGroupCompletedEventHandler ModifyVipGroupCompleted4 = (ModifyVipGroupCompletedEventHandler)(System.Delegate.Combine(ModifyVipGroupCompleted3, value));
                    // The loop ends only when this exchange saw the snapshot, meaning this pass's
                    // list is the one now stored.
                    ModifyVipGroupCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ModifyVipGroupCompletedEvent, ModifyVipGroupCompleted4, ModifyVipGroupCompleted3);
                }
                while ((object)ModifyVipGroupCompleted2 != (object)ModifyVipGroupCompleted3);
            }
            remove {
                // Removal starts from the current list, which may already lack value if another
                // thread removed it first.
                ModifyVipGroupCompletedEventHandler ModifyVipGroupCompleted2 = this.ModifyVipGroupCompletedEvent;
                ModifyVipGroupCompletedEventHandler ModifyVipGroupCompleted3;
                do {
                    ModifyVipGroupCompleted3 = ModifyVipGroupCompleted2;
                    // In that case Remove returns the snapshot unchanged, so a second removal of
                    // an already removed handler does nothing.
                    ModifyVipGroupCompletedEventHandler ModifyVipGroupCompleted4 = (ModifyVipGroupCompletedEventHandler)(System.Delegate.Remove(ModifyVipGroupCompleted3, value));
                    ModifyVipGroupCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ModifyVipGroupCompletedEvent, ModifyVipGroupCompleted4, ModifyVipGroupCompleted3);
                }
                while ((object)ModifyVipGroupCompleted2 != (object)ModifyVipGroupCompleted3);
            }
        }

        public event AddVipGroupCompletedEventHandler AddVipGroupCompleted {
            add {
                // Subscription snapshot; each subsequent pass takes its expected value from the
                // previous exchange.
                AddVipGroupCompletedEventHandler AddVipGroupCompleted2 = this.AddVipGroupCompletedEvent;
                AddVipGroupCompletedEventHandler AddVipGroupCompleted3;
                do {
                    AddVipGroupCompleted3 = AddVipGroupCompleted2;
                    // Combining preserves existing entries by reference, so handlers already in
                    // the list are not replaced by copies.
                    AddVipGroupCompletedEventHandler AddVipGroupCompleted4 = (AddVipGroupCompletedEventHandler)(System.Delegate.Combine(AddVipGroupCompleted3, value));
                    // Other threads reading the field after this exchange see either the old list
                    // or the new one, never a partly built list.
                    AddVipGroupCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.AddVipGroupCompletedEvent, AddVipGroupCompleted4, AddVipGroupCompleted3);
                }
                while ((object)AddVipGroupCompleted2 != (object)AddVipGroupCompleted3);
            }
            remove {
                // Removal snapshot read once, before the retry loop.
                AddVipGroupCompletedEventHandler AddVipGroupCompleted2 = this.AddVipGroupCompletedEvent;
                AddVipGroupCompletedEventHandler AddVipGroupCompleted3;
                do {
                    AddVipGroupCompleted3 = AddVipGroupCompleted2;
                    // If value appears several times, one call removes only the last occurrence;
                    // each further call removes the next one back.
                    AddVipGroupCompletedEventHandler AddVipGroupCompleted4 = (AddVipGroupCompletedEventHandler)(System.Delegate.Remove(AddVipGroupCompleted3, value));
                    AddVipGroupCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.AddVipGroupCompletedEvent, AddVipGroupCompleted4, AddVipGroupCompleted3);
                }
                while ((object)AddVipGroupCompleted2 != (object)AddVipGroupCompleted3);
            }
        }

        public event HandleVipGroupCompletedEventHandler HandleVipGroupCompleted {
            add {
                // Read of the current handler list to start the add loop.
                HandleVipGroupCompletedEventHandler HandleVipGroupCompleted2 = this.HandleVipGroupCompletedEvent;
                HandleVipGroupCompletedEventHandler HandleVipGroupCompleted3;
                do {
                    HandleVipGroupCompleted3 = HandleVipGroupCompleted2;
                    // Example: snapshot a, b with value c gives a, b, c; a competing add of d that
                    // wins first leads to a, b, d, c on retry.
                    HandleVipGroupCompletedEventHandler HandleVipGroupCompleted4 = (HandleVipGroupCompletedEventHandler)(System.Delegate.Combine(HandleVipGroupCompleted3, value));
                    // When the exchange fails, the value it returns reflects the winning thread's
                    // change and becomes the basis of the retry.
                    HandleVipGroupCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.HandleVipGroupCompletedEvent, HandleVipGroupCompleted4, HandleVipGroupCompleted3);
                }
                while ((object)HandleVipGroupCompleted2 != (object)HandleVipGroupCompleted3);
            }
            remove {
                // Final removal snapshot; the field may be null if nothing is subscribed.
                HandleVipGroupCompletedEventHandler HandleVipGroupCompleted2 = this.HandleVipGroupCompletedEvent;
                HandleVipGroupCompletedEventHandler HandleVipGroupCompleted3;
                do {
                    HandleVipGroupCompleted3 = HandleVipGroupCompleted2;
                    // Remove returns the snapshot, a shorter list, or null; all three are valid to
                    // store.
                    HandleVipGroupCompletedEventHandler HandleVipGroupCompleted4 = (HandleVipGroupCompletedEventHandler)(System.Delegate.Remove(HandleVipGroupCompleted3, value));
                    // Storing the result by exchange rather than by assignment keeps a concurrent
                    // add from being lost when this removal completes.
                    HandleVipGroupCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.HandleVipGroupCompletedEvent, HandleVipGroupCompleted4, HandleVipGroupCompleted3);
                }
                while ((object)HandleVipGroupCompleted2 != (object)HandleVipGroupCompleted3);
            }
        }
    }
}
