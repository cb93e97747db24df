#pragma warning disable 1591

namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each field below starts as null, as reference fields do by default, and null means no
        /// handler is attached for that operation.
        /// </summary>
        private HStockIsExistsCompletedEventHandler HStockIsExistsCompletedEvent;
        
        private HCStockIsExistsCompletedEventHandler HCStockIsExistsCompletedEvent;
        
        /// <summary>
        /// The field's type is the specific completion delegate, so only handlers with that exact
        /// signature can be stored in it.
        /// </summary>
        private GetHStockMaxDateByCustomerCompletedEventHandler GetHStockMaxDateByCustomerCompletedEvent;
        
        private GetHStockMaxDateByWarehouseCompletedEventHandler GetHStockMaxDateByWarehouseCompletedEvent;
        
        private StockGetWarehouseStockByGoodsCompletedEventHandler StockGetWarehouseStockByGoodsCompletedEvent;
        
        private StockGetCustomerStockByGoodsCompletedEventHandler StockGetCustomerStockByGoodsCompletedEvent;
        
        private StockGetCustomerStockByGoodsExCompletedEventHandler StockGetCustomerStockByGoodsExCompletedEvent;
        
        private GetNegativeCStockCompletedEventHandler GetNegativeCStockCompletedEvent;
        
        /// <summary>
        /// Backs the StockGetWarehouseUsableStockByBarcodeCompleted event below; both of its
        /// accessors read and assign this field directly.
        /// </summary>
        private StockGetWarehouseUsableStockByBarcodeCompletedEventHandler StockGetWarehouseUsableStockByBarcodeCompletedEvent;
        
        private StockGetWarehouseUsableStockCompletedEventHandler StockGetWarehouseUsableStockCompletedEvent;
        
        private StockGetCustomerUsableStockCompletedEventHandler StockGetCustomerUsableStockCompletedEvent;
        
        private StockGetWarehouseStockByNoZeroCompletedEventHandler StockGetWarehouseStockByNoZeroCompletedEvent;
        
        private StockGetUsableStock7CompletedEventHandler StockGetUsableStock7CompletedEvent;
        
        private StockGetWarehouseUsableStockExCompletedEventHandler StockGetWarehouseUsableStockExCompletedEvent;
        
        private StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventHandler StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEvent;
        
        private StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventHandler StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEvent;
        
        private StockGetWarehouseStockByUser3HasCustomerPriceCompletedEventHandler StockGetWarehouseStockByUser3HasCustomerPriceCompletedEvent;
        
        private StockGetWarehouseStockCompletedEventHandler StockGetWarehouseStockCompletedEvent;
        
        private StockGetStockDataCompletedEventHandler StockGetStockDataCompletedEvent;
        
        private SubscriptionSelectAllCompletedEventHandler SubscriptionSelectAllCompletedEvent;
        
        private SubscriptionSelectByIDCompletedEventHandler SubscriptionSelectByIDCompletedEvent;
        
        private SubscriptionExistsByIDCompletedEventHandler SubscriptionExistsByIDCompletedEvent;
        
        private SubscriptionDeleteByIDCompletedEventHandler SubscriptionDeleteByIDCompletedEvent;
        
        private SubscriptionSaveCompletedEventHandler SubscriptionSaveCompletedEvent;
        
        

        
        
        
        
        
        
        /// <remarks/>
        public event StockGetWarehouseUsableStockByBarcodeCompletedEventHandler StockGetWarehouseUsableStockByBarcodeCompleted {
            // Delegate.Combine(null, value) returns value itself, so the first subscription stores
            // the handler as is. Later subscriptions append to the end of the invocation list,
            // which is also the order in which the handlers run.
            add {
                // The cast is needed because Combine returns System.Delegate. For example, adding
                // handler A and then handler B leaves the field holding the list [A, B].
                this.StockGetWarehouseUsableStockByBarcodeCompletedEvent = ((StockGetWarehouseUsableStockByBarcodeCompletedEventHandler)(System.Delegate.Combine(this.StockGetWarehouseUsableStockByBarcodeCompletedEvent, value)));
            }
            // Delegate.Remove takes out the last occurrence of value and returns the remaining
            // list. If value is not present, the list comes back unchanged. Removing the only
            // handler yields null.
            remove {
                // Example: with the list [A, B, A], removing A leaves [A, B], because the later A
                // is the one taken out.
                this.StockGetWarehouseUsableStockByBarcodeCompletedEvent = ((StockGetWarehouseUsableStockByBarcodeCompletedEventHandler)(System.Delegate.Remove(this.StockGetWarehouseUsableStockByBarcodeCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event StockGetWarehouseUsableStockCompletedEventHandler StockGetWarehouseUsableStockCompleted {
            // Adding the same handler twice keeps both entries, so it runs twice per completion
            // and must be removed twice to detach fully.
            add {
                this.StockGetWarehouseUsableStockCompletedEvent = ((StockGetWarehouseUsableStockCompletedEventHandler)(System.Delegate.Combine(this.StockGetWarehouseUsableStockCompletedEvent, value)));
            }
            remove {
                this.StockGetWarehouseUsableStockCompletedEvent = ((StockGetWarehouseUsableStockCompletedEventHandler)(System.Delegate.Remove(this.StockGetWarehouseUsableStockCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event StockGetCustomerUsableStockCompletedEventHandler StockGetCustomerUsableStockCompleted {
            // Passing a null value to add leaves the list as it was, because Combine returns its
            // first argument when the second is null.
            add {
                this.StockGetCustomerUsableStockCompletedEvent = ((StockGetCustomerUsableStockCompletedEventHandler)(System.Delegate.Combine(this.StockGetCustomerUsableStockCompletedEvent, value)));
            }
            // A null value here is handled the same way: Remove returns the current list
            // untouched.
            remove {
                this.StockGetCustomerUsableStockCompletedEvent = ((StockGetCustomerUsableStockCompletedEventHandler)(System.Delegate.Remove(this.StockGetCustomerUsableStockCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event StockGetWarehouseStockByNoZeroCompletedEventHandler StockGetWarehouseStockByNoZeroCompleted {
            // Delegates are immutable, so each assignment stores a new delegate instance rather
            // than changing the old one. Code that copied the field earlier keeps the list as it
            // was at that moment.
            add {
                this.StockGetWarehouseStockByNoZeroCompletedEvent = ((StockGetWarehouseStockByNoZeroCompletedEventHandler)(System.Delegate.Combine(this.StockGetWarehouseStockByNoZeroCompletedEvent, value)));
            }
            remove {
                this.StockGetWarehouseStockByNoZeroCompletedEvent = ((StockGetWarehouseStockByNoZeroCompletedEventHandler)(System.Delegate.Remove(this.StockGetWarehouseStockByNoZeroCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event StockGetUsableStock7CompletedEventHandler StockGetUsableStock7Completed {
            // The list is rebuilt from scratch on every add, so adding and removing costs grow
            // with the number of handlers already attached.
            add {
                this.StockGetUsableStock7CompletedEvent = ((StockGetUsableStock7CompletedEventHandler)(System.Delegate.Combine(this.StockGetUsableStock7CompletedEvent, value)));
            }
            // Unsubscribing a handler that was never added is allowed: with the list [A], removing
            // B leaves [A].
            remove {
                this.StockGetUsableStock7CompletedEvent = ((StockGetUsableStock7CompletedEventHandler)(System.Delegate.Remove(this.StockGetUsableStock7CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event StockGetWarehouseUsableStockExCompletedEventHandler StockGetWarehouseUsableStockExCompleted {
            add {
                this.StockGetWarehouseUsableStockExCompletedEvent = ((StockGetWarehouseUsableStockExCompletedEventHandler)(System.Delegate.Combine(this.StockGetWarehouseUsableStockExCompletedEvent, value)));
            }
            // Remove on a field that is still null returns null, so detaching before any attach
            // leaves the field null.
            remove {
                this.StockGetWarehouseUsableStockExCompletedEvent = ((StockGetWarehouseUsableStockExCompletedEventHandler)(System.Delegate.Remove(this.StockGetWarehouseUsableStockExCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventHandler StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompleted {
            add {
                // If value is itself multicast, its whole list is appended. For example, [A]
                // combined with [X, Y] becomes [A, X, Y].
                this.StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEvent = ((StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventHandler)(System.Delegate.Combine(this.StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEvent, value)));
            }
            remove {
                // A multicast value is removed only where its entries appear as one contiguous run
                // at the end of a match. Removing [X, Y] from [A, X, Y] leaves [A], but removing
                // it from [X, A, Y] leaves the list unchanged.
                this.StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEvent = ((StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEventHandler)(System.Delegate.Remove(this.StockGetWarehouseBarcodeStockByUser2HasCustomerPriceCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventHandler StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompleted {
            add {
                // Combining two null delegates yields null, so adding null to an empty field keeps
                // it empty.
                this.StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEvent = ((StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventHandler)(System.Delegate.Combine(this.StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEvent, value)));
            }
            remove {
                this.StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEvent = ((StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEventHandler)(System.Delegate.Remove(this.StockGetWarehouseBarcodeAllStockByUser2HasCustomerPriceCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event StockGetWarehouseStockByUser3HasCustomerPriceCompletedEventHandler StockGetWarehouseStockByUser3HasCustomerPriceCompleted {
            // Equality for removal compares target and method, so a new lambda with identical code
            // is not treated as the same handler.
            add {
                this.StockGetWarehouseStockByUser3HasCustomerPriceCompletedEvent = ((StockGetWarehouseStockByUser3HasCustomerPriceCompletedEventHandler)(System.Delegate.Combine(this.StockGetWarehouseStockByUser3HasCustomerPriceCompletedEvent, value)));
            }
            remove {
                // A handler added as an instance method on one object is not removed by passing
                // the same method bound to a different object.
                this.StockGetWarehouseStockByUser3HasCustomerPriceCompletedEvent = ((StockGetWarehouseStockByUser3HasCustomerPriceCompletedEventHandler)(System.Delegate.Remove(this.StockGetWarehouseStockByUser3HasCustomerPriceCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event StockGetWarehouseStockCompletedEventHandler StockGetWarehouseStockCompleted {
            add {
                // Each event keeps its own field, so subscribing to one operation's completion
                // never causes handlers on another operation to run.
                this.StockGetWarehouseStockCompletedEvent = ((StockGetWarehouseStockCompletedEventHandler)(System.Delegate.Combine(this.StockGetWarehouseStockCompletedEvent, value)));
            }
            remove {
                this.StockGetWarehouseStockCompletedEvent = ((StockGetWarehouseStockCompletedEventHandler)(System.Delegate.Remove(this.StockGetWarehouseStockCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event StockGetStockDataCompletedEventHandler StockGetStockDataCompleted {
            add {
                // The pattern for the stock queries ends here; the subscription events below use
                // the same combine-and-assign steps on their own fields.
                this.StockGetStockDataCompletedEvent = ((StockGetStockDataCompletedEventHandler)(System.Delegate.Combine(this.StockGetStockDataCompletedEvent, value)));
            }
            remove {
                this.StockGetStockDataCompletedEvent = ((StockGetStockDataCompletedEventHandler)(System.Delegate.Remove(this.StockGetStockDataCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event SubscriptionSelectAllCompletedEventHandler SubscriptionSelectAllCompleted {
            // Handlers stored here are kept alive by this client instance until they are removed,
            // because the delegate holds a reference to each handler's target object.
            add {
                this.SubscriptionSelectAllCompletedEvent = ((SubscriptionSelectAllCompletedEventHandler)(System.Delegate.Combine(this.SubscriptionSelectAllCompletedEvent, value)));
            }
            remove {
                this.SubscriptionSelectAllCompletedEvent = ((SubscriptionSelectAllCompletedEventHandler)(System.Delegate.Remove(this.SubscriptionSelectAllCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event SubscriptionSelectByIDCompletedEventHandler SubscriptionSelectByIDCompleted {
            add {
                // A handler added twice and removed once still runs once per completion: [A, A]
                // becomes [A].
                this.SubscriptionSelectByIDCompletedEvent = ((SubscriptionSelectByIDCompletedEventHandler)(System.Delegate.Combine(this.SubscriptionSelectByIDCompletedEvent, value)));
            }
            remove {
                this.SubscriptionSelectByIDCompletedEvent = ((SubscriptionSelectByIDCompletedEventHandler)(System.Delegate.Remove(this.SubscriptionSelectByIDCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event SubscriptionExistsByIDCompletedEventHandler SubscriptionExistsByIDCompleted {
            // Field and event share the same delegate type, so a mismatched handler type fails at
            // compile time instead of at the cast.
            add {
                this.SubscriptionExistsByIDCompletedEvent = ((SubscriptionExistsByIDCompletedEventHandler)(System.Delegate.Combine(this.SubscriptionExistsByIDCompletedEvent, value)));
            }
            remove {
                // The cast on the result of Remove also accepts null, which is how the field
                // returns to its empty state.
                this.SubscriptionExistsByIDCompletedEvent = ((SubscriptionExistsByIDCompletedEventHandler)(System.Delegate.Remove(this.SubscriptionExistsByIDCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event SubscriptionDeleteByIDCompletedEventHandler SubscriptionDeleteByIDCompleted {
            add {
                this.SubscriptionDeleteByIDCompletedEvent = ((SubscriptionDeleteByIDCompletedEventHandler)(System.Delegate.Combine(this.SubscriptionDeleteByIDCompletedEvent, value)));
            }
            remove {
                // Removing handlers in a different order than they were added still works, since
                // each call searches the whole list from the end: [A, B] minus A gives [B].
                this.SubscriptionDeleteByIDCompletedEvent = ((SubscriptionDeleteByIDCompletedEventHandler)(System.Delegate.Remove(this.SubscriptionDeleteByIDCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event SubscriptionSaveCompletedEventHandler SubscriptionSaveCompleted {
            add {
                // Handlers run in the order they were added, so with [A, B] on this field, A runs
                // before B.
                this.SubscriptionSaveCompletedEvent = ((SubscriptionSaveCompletedEventHandler)(System.Delegate.Combine(this.SubscriptionSaveCompletedEvent, value)));
            }
            remove {
                // Once the last handler is removed the field is null again, which is the same
                // state as before any subscription was made.
                this.SubscriptionSaveCompletedEvent = ((SubscriptionSaveCompletedEventHandler)(System.Delegate.Remove(this.SubscriptionSaveCompletedEvent, value)));
            }
        }
    }
}

#pragma warning restore 1591
