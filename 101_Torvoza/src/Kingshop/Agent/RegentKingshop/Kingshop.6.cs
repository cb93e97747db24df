namespace Torvoza.Kingshop.Agent.RegentKingshop {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Kingshop : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintExpressBillBySortingID. The add and
        /// remove accessors take no lock. Each one builds a new delegate from a snapshot and
        /// publishes it with a compare-and-swap, retrying until no other thread has changed the
        /// backing field in between.
        /// </summary>
        public event KS2_RetailOrderExpressPrintExpressBillBySortingIDCompletedEventHandler KS2_RetailOrderExpressPrintExpressBillBySortingIDCompleted {
            add {
                KS2_RetailOrderExpressPrintExpressBillBySortingIDCompletedEventHandler original;
                // Snapshot of the backing field. Null here means there are no subscribers, and
                // Delegate.Combine(null, value) then returns value itself.
                KS2_RetailOrderExpressPrintExpressBillBySortingIDCompletedEventHandler current=this.bon;
                // The loop ends only when the swap succeeded, which is when the returned value is
                // the very instance used as original. Both sides are cast to object so the test
                // compares references. The delegate == operator compares invocation lists, so an
                // equal but distinct instance stored by another thread would end the loop even
                // though nothing was written.
                do {
                    // Delegates are immutable, so original stays a stable snapshot even while
                    // other threads replace the field.
                    original=current;
                    // CompareExchange writes the combined delegate only if the field still holds
                    // original, and it always returns what it found there. For example, the field
                    // holds A and this thread builds A+B, but another thread has meanwhile stored
                    // A+C. The call returns A+C without writing, and the next pass combines A+C
                    // with B to give A+C+B, so neither handler is lost.
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintExpressBillBySortingIDCompletedEventHandler>(ref this.bon, (KS2_RetailOrderExpressPrintExpressBillBySortingIDCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            // Removal mirrors add. Delegate.Remove drops only the last occurrence of value's
            // invocation list, so a handler added twice must be removed twice. For example, A+B+A
            // minus A gives A+B.
            remove {
                KS2_RetailOrderExpressPrintExpressBillBySortingIDCompletedEventHandler original;
                KS2_RetailOrderExpressPrintExpressBillBySortingIDCompletedEventHandler current=this.bon;
                do {
                    original=current;
                    // When value is null or is not subscribed, Remove returns original unchanged.
                    // The swap then stores the same instance and the loop exits on the first pass.
                    // Removing the only handler yields null, which restores the no-subscriber
                    // state.
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintExpressBillBySortingIDCompletedEventHandler>(ref this.bon, (KS2_RetailOrderExpressPrintExpressBillBySortingIDCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintBillCustomerByRetailOrderID, using the
        /// same lock-free add and remove as the express bill event above. Adding the same handler
        /// twice leaves it in the invocation list twice.
        /// </summary>
        public event KS2_RetailOrderExpressPrintBillCustomerByRetailOrderIDCompletedEventHandler KS2_RetailOrderExpressPrintBillCustomerByRetailOrderIDCompleted {
            add {
                KS2_RetailOrderExpressPrintBillCustomerByRetailOrderIDCompletedEventHandler original;
                KS2_RetailOrderExpressPrintBillCustomerByRetailOrderIDCompletedEventHandler current=this.boo;
                do {
                    original=current;
                    // Combine(original, null) returns original, so subscribing null changes
                    // nothing but still goes through one successful swap.
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintBillCustomerByRetailOrderIDCompletedEventHandler>(ref this.boo, (KS2_RetailOrderExpressPrintBillCustomerByRetailOrderIDCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            // A multicast value is removed only where its whole invocation list appears as a
            // contiguous run. For example, removing A+C from A+B+C leaves the field unchanged.
            remove {
                KS2_RetailOrderExpressPrintBillCustomerByRetailOrderIDCompletedEventHandler original;
                KS2_RetailOrderExpressPrintBillCustomerByRetailOrderIDCompletedEventHandler current=this.boo;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintBillCustomerByRetailOrderIDCompletedEventHandler>(ref this.boo, (KS2_RetailOrderExpressPrintBillCustomerByRetailOrderIDCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintDeliverBillBySortingID. Each event has
        /// its own backing field, so contention on one event never forces a retry on another.
        /// </summary>
        public event KS2_RetailOrderExpressPrintDeliverBillBySortingIDCompletedEventHandler KS2_RetailOrderExpressPrintDeliverBillBySortingIDCompleted {
            add {
                KS2_RetailOrderExpressPrintDeliverBillBySortingIDCompletedEventHandler original;
                KS2_RetailOrderExpressPrintDeliverBillBySortingIDCompletedEventHandler current=this.bop;
                do {
                    original=current;
                    // The cast is needed because Delegate.Combine returns Delegate. Both operands
                    // have this same handler type, so the type-mismatch ArgumentException that
                    // Combine raises for mixed types cannot occur here.
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintDeliverBillBySortingIDCompletedEventHandler>(ref this.bop, (KS2_RetailOrderExpressPrintDeliverBillBySortingIDCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintDeliverBillBySortingIDCompletedEventHandler original;
                KS2_RetailOrderExpressPrintDeliverBillBySortingIDCompletedEventHandler current=this.bop;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintDeliverBillBySortingIDCompletedEventHandler>(ref this.bop, (KS2_RetailOrderExpressPrintDeliverBillBySortingIDCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintUpdateSortingExpress, with the same
        /// compare-and-swap accessors.
        /// </summary>
        public event KS2_RetailOrderExpressPrintUpdateSortingExpressCompletedEventHandler KS2_RetailOrderExpressPrintUpdateSortingExpressCompleted {
            add {
                KS2_RetailOrderExpressPrintUpdateSortingExpressCompletedEventHandler original;
                KS2_RetailOrderExpressPrintUpdateSortingExpressCompletedEventHandler current=this.boq;
                do {
                    original=current;
                    // A retry happens only because another thread's swap succeeded first, so some
                    // subscriber always makes progress even under contention.
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintUpdateSortingExpressCompletedEventHandler>(ref this.boq, (KS2_RetailOrderExpressPrintUpdateSortingExpressCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintUpdateSortingExpressCompletedEventHandler original;
                KS2_RetailOrderExpressPrintUpdateSortingExpressCompletedEventHandler current=this.boq;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintUpdateSortingExpressCompletedEventHandler>(ref this.boq, (KS2_RetailOrderExpressPrintUpdateSortingExpressCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintUpdateOrderOperatorStatus, with the same
        /// compare-and-swap accessors.
        /// </summary>
        public event KS2_RetailOrderExpressPrintUpdateOrderOperatorStatusCompletedEventHandler KS2_RetailOrderExpressPrintUpdateOrderOperatorStatusCompleted {
            add {
                KS2_RetailOrderExpressPrintUpdateOrderOperatorStatusCompletedEventHandler original;
                KS2_RetailOrderExpressPrintUpdateOrderOperatorStatusCompletedEventHandler current=this.bor;
                do {
                    original=current;
                    // Combine appends value after the existing entries, so the invocation list
                    // keeps subscription order.
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintUpdateOrderOperatorStatusCompletedEventHandler>(ref this.bor, (KS2_RetailOrderExpressPrintUpdateOrderOperatorStatusCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintUpdateOrderOperatorStatusCompletedEventHandler original;
                KS2_RetailOrderExpressPrintUpdateOrderOperatorStatusCompletedEventHandler current=this.bor;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintUpdateOrderOperatorStatusCompletedEventHandler>(ref this.bor, (KS2_RetailOrderExpressPrintUpdateOrderOperatorStatusCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintCheckExistExpressNo, with the same
        /// compare-and-swap accessors.
        /// </summary>
        public event KS2_RetailOrderExpressPrintCheckExistExpressNoCompletedEventHandler KS2_RetailOrderExpressPrintCheckExistExpressNoCompleted {
            add {
                KS2_RetailOrderExpressPrintCheckExistExpressNoCompletedEventHandler original;
                KS2_RetailOrderExpressPrintCheckExistExpressNoCompletedEventHandler current=this.bos;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintCheckExistExpressNoCompletedEventHandler>(ref this.bos, (KS2_RetailOrderExpressPrintCheckExistExpressNoCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintCheckExistExpressNoCompletedEventHandler original;
                KS2_RetailOrderExpressPrintCheckExistExpressNoCompletedEventHandler current=this.bos;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintCheckExistExpressNoCompletedEventHandler>(ref this.bos, (KS2_RetailOrderExpressPrintCheckExistExpressNoCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintCheckExistExpressNoBatch. Its backing
        /// field is separate from the single-number check above, so subscribing to one does not
        /// subscribe to the other.
        /// </summary>
        public event KS2_RetailOrderExpressPrintCheckExistExpressNoBatchCompletedEventHandler KS2_RetailOrderExpressPrintCheckExistExpressNoBatchCompleted {
            add {
                KS2_RetailOrderExpressPrintCheckExistExpressNoBatchCompletedEventHandler original;
                KS2_RetailOrderExpressPrintCheckExistExpressNoBatchCompletedEventHandler current=this.bot;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintCheckExistExpressNoBatchCompletedEventHandler>(ref this.bot, (KS2_RetailOrderExpressPrintCheckExistExpressNoBatchCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintCheckExistExpressNoBatchCompletedEventHandler original;
                KS2_RetailOrderExpressPrintCheckExistExpressNoBatchCompletedEventHandler current=this.bot;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintCheckExistExpressNoBatchCompletedEventHandler>(ref this.bot, (KS2_RetailOrderExpressPrintCheckExistExpressNoBatchCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerName, with
        /// the same compare-and-swap accessors.
        /// </summary>
        public event KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameCompletedEventHandler KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameCompleted
        {
            add {
                KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameCompletedEventHandler original;
                KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameCompletedEventHandler current=this.bou;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameCompletedEventHandler>(ref this.bou, (KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameCompletedEventHandler original;
                KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameCompletedEventHandler current=this.bou;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameCompletedEventHandler>(ref this.bou, (KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Completion event for
        /// KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingle. It has its own
        /// backing field, apart from the plain ByComputerName event.
        /// </summary>
        public event KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingleCompletedEventHandler KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingleCompleted
        {
            add {
                KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingleCompletedEventHandler original;
                KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingleCompletedEventHandler current=this.bov;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingleCompletedEventHandler>(ref this.bov, (KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingleCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingleCompletedEventHandler original;
                KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingleCompletedEventHandler current=this.bov;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingleCompletedEventHandler>(ref this.bov, (KS2_RetailOrderExpressPrintGetExpressPrintSetByComputerNameBySingleCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintSaveExpressPrintSet, with the same
        /// compare-and-swap accessors.
        /// </summary>
        public event KS2_RetailOrderExpressPrintSaveExpressPrintSetCompletedEventHandler KS2_RetailOrderExpressPrintSaveExpressPrintSetCompleted
        {
            add {
                KS2_RetailOrderExpressPrintSaveExpressPrintSetCompletedEventHandler original;
                KS2_RetailOrderExpressPrintSaveExpressPrintSetCompletedEventHandler current=this.bow;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintSaveExpressPrintSetCompletedEventHandler>(ref this.bow, (KS2_RetailOrderExpressPrintSaveExpressPrintSetCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintSaveExpressPrintSetCompletedEventHandler original;
                KS2_RetailOrderExpressPrintSaveExpressPrintSetCompletedEventHandler current=this.bow;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintSaveExpressPrintSetCompletedEventHandler>(ref this.bow, (KS2_RetailOrderExpressPrintSaveExpressPrintSetCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintGetPrinterNameByOther, with the same
        /// compare-and-swap accessors.
        /// </summary>
        public event KS2_RetailOrderExpressPrintGetPrinterNameByOtherCompletedEventHandler KS2_RetailOrderExpressPrintGetPrinterNameByOtherCompleted
        {
            add {
                KS2_RetailOrderExpressPrintGetPrinterNameByOtherCompletedEventHandler original;
                KS2_RetailOrderExpressPrintGetPrinterNameByOtherCompletedEventHandler current=this.box;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintGetPrinterNameByOtherCompletedEventHandler>(ref this.box, (KS2_RetailOrderExpressPrintGetPrinterNameByOtherCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintGetPrinterNameByOtherCompletedEventHandler original;
                KS2_RetailOrderExpressPrintGetPrinterNameByOtherCompletedEventHandler current=this.box;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintGetPrinterNameByOtherCompletedEventHandler>(ref this.box, (KS2_RetailOrderExpressPrintGetPrinterNameByOtherCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingID, with
        /// the same compare-and-swap accessors.
        /// </summary>
        public event KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingIDCompletedEventHandler KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingIDCompleted {
            add {
                KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingIDCompletedEventHandler original;
                KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingIDCompletedEventHandler current=this.boy;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingIDCompletedEventHandler>(ref this.boy, (KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingIDCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingIDCompletedEventHandler original;
                KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingIDCompletedEventHandler current=this.boy;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingIDCompletedEventHandler>(ref this.boy, (KS2_RetailOrderExpressPrintUpdateIsPrintExpressBySortingIDCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingID. It has
        /// its own backing field, apart from the express-flag event above.
        /// </summary>
        public event KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingIDCompletedEventHandler KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingIDCompleted {
            add {
                KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingIDCompletedEventHandler original;
                KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingIDCompletedEventHandler current=this.boz;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingIDCompletedEventHandler>(ref this.boz, (KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingIDCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingIDCompletedEventHandler original;
                KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingIDCompletedEventHandler current=this.boz;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingIDCompletedEventHandler>(ref this.boz, (KS2_RetailOrderExpressPrintUpdateIsPrintDeliveryBySortingIDCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }
        
        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNo, with the
        /// same compare-and-swap accessors.
        /// </summary>
        public event KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNoCompletedEventHandler KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNoCompleted {
            add {
                KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNoCompletedEventHandler original;
                KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNoCompletedEventHandler current=this.bpa;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNoCompletedEventHandler>(ref this.bpa, (KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNoCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNoCompletedEventHandler original;
                KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNoCompletedEventHandler current=this.bpa;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNoCompletedEventHandler>(ref this.bpa, (KS2_RetailOrderExpressPrintGetExamineGoodsByExpressNoCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderID, with the
        /// same compare-and-swap accessors.
        /// </summary>
        public event KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderIDCompletedEventHandler KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderIDCompleted {
            add {
                KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderIDCompletedEventHandler original;
                KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderIDCompletedEventHandler current = this.bpb;
                do {
                    original = current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderIDCompletedEventHandler>(ref this.bpb, (KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderIDCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderIDCompletedEventHandler original;
                KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderIDCompletedEventHandler current = this.bpb;
                do {
                    original = current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderIDCompletedEventHandler>(ref this.bpb, (KS2_RetailOrderExpressPrintGetExamineGoodsByRetailOrderIDCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNo, with
        /// the same compare-and-swap accessors.
        /// </summary>
        public event KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNoCompletedEventHandler KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNoCompleted {
            add {
                KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNoCompletedEventHandler original;
                KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNoCompletedEventHandler current=this.bpc;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNoCompletedEventHandler>(ref this.bpc, (KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNoCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNoCompletedEventHandler original;
                KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNoCompletedEventHandler current=this.bpc;
                do {
                    original=current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNoCompletedEventHandler>(ref this.bpc, (KS2_RetailOrderExpressPrintCheckExistExamineGoodsByExpressNoCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// Completion event for KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderID.
        /// As with every event here, a change to the accessor pattern has to be made in both add
        /// and remove, or a handler can be added without being removable.
        /// </summary>
        public event KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDCompletedEventHandler KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDCompleted {
            add {
                KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDCompletedEventHandler original;
                KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDCompletedEventHandler current = this.bpd;
                do {
                    original = current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDCompletedEventHandler>(ref this.bpd, (KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDCompletedEventHandler)System.Delegate.Combine(original, value), original);
                }
                while ((object)current != (object)original);
            }
            remove {
                KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDCompletedEventHandler original;
                KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDCompletedEventHandler current = this.bpd;
                do {
                    original = current;
                    current = System.Threading.Interlocked.CompareExchange<KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDCompletedEventHandler>(ref this.bpd, (KS2_RetailOrderExpressPrintCheckExistExamineGoodsByRetailOrderIDCompletedEventHandler)System.Delegate.Remove(original, value), original);
                }
                while ((object)current != (object)original);
            }
        }
    }
}
