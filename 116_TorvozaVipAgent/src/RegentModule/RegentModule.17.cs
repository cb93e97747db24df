namespace Torvoza.Vip.Agent.RegentModule {
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribing and unsubscribing never take a lock. Each accessor reads the backing
        /// delegate, builds a new combined delegate, and publishes it only if the field still holds
        /// the value it read. If another thread changed the field in between, the loop retries with
        /// the newer value, so no concurrent subscription is lost.
        /// </summary>
        public event GetCustomerBarcodeStockByUserExCompletedEventHandler GetCustomerBarcodeStockByUserExCompleted {
            add {
                // The field is read once before the loop. Later passes reuse the value
                // CompareExchange returned rather than reading the field again, so each retry
                // starts from the latest value it observed.
                GetCustomerBarcodeStockByUserExCompletedEventHandler current = this.yf;
                GetCustomerBarcodeStockByUserExCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine never changes the delegate it is given. It returns a new invocation
                    // list with value appended after previous. If previous is null, the result is
                    // just value. If value is null, the result is previous itself, so subscribing
                    // null leaves the field unchanged and the loop ends on its first pass.
                    GetCustomerBarcodeStockByUserExCompletedEventHandler updated = ((GetCustomerBarcodeStockByUserExCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // CompareExchange writes updated only if the field still references previous.
                    // Either way it returns the value it found, which becomes the starting point
                    // for the next pass. A lost race costs one more Combine and nothing else.
                    current = System.Threading.Interlocked.CompareExchange(ref this.yf, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                // Removal follows the same retry pattern as adding. Both accessors must keep using
                // CompareExchange on the same field. A plain assignment in either one could
                // overwrite a concurrent change made by the other.
                GetCustomerBarcodeStockByUserExCompletedEventHandler current = this.yf;
                GetCustomerBarcodeStockByUserExCompletedEventHandler previous;
                do {
                    previous = current;
                    // Remove takes out the last occurrence of value from the invocation list. A
                    // handler added twice stays subscribed once after a single removal. If value
                    // is not in the list, the same previous instance comes back and the swap
                    // writes it unchanged. Removing the only handler yields null, which is the
                    // field's empty state.
                    GetCustomerBarcodeStockByUserExCompletedEventHandler updated = ((GetCustomerBarcodeStockByUserExCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yf, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This event has its own backing field, separate from every other completion event.
        /// Handlers added here never run for another call, and the retry loop only competes with
        /// other subscribers to this same event.
        /// </summary>
        public event GetCustomerGoodsStockByGroupCompletedEventHandler GetCustomerGoodsStockByGroupCompleted {
            add {
                GetCustomerGoodsStockByGroupCompletedEventHandler current = this.yg;
                GetCustomerGoodsStockByGroupCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerGoodsStockByGroupCompletedEventHandler updated = ((GetCustomerGoodsStockByGroupCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    // The same publish-or-retry step is used in every add accessor of this class.
                    // Only the field and delegate type change.
                    current = System.Threading.Interlocked.CompareExchange(ref this.yg, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetCustomerGoodsStockByGroupCompletedEventHandler current = this.yg;
                GetCustomerGoodsStockByGroupCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerGoodsStockByGroupCompletedEventHandler updated = ((GetCustomerGoodsStockByGroupCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    // If the handler being removed is absent, this swap writes back the unchanged
                    // list and the loop ends.
                    current = System.Threading.Interlocked.CompareExchange(ref this.yg, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This accessor pair uses the same lock-free retry as the others. Its only differences are
        /// its own backing field and delegate type.
        /// </summary>
        public event GetCustomerGroupStockByCustomerCompletedEventHandler GetCustomerGroupStockByCustomerCompleted {
            add {
                GetCustomerGroupStockByCustomerCompletedEventHandler current = this.yh;
                GetCustomerGroupStockByCustomerCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerGroupStockByCustomerCompletedEventHandler updated = ((GetCustomerGroupStockByCustomerCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yh, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetCustomerGroupStockByCustomerCompletedEventHandler current = this.yh;
                GetCustomerGroupStockByCustomerCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerGroupStockByCustomerCompletedEventHandler updated = ((GetCustomerGroupStockByCustomerCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yh, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This is the first warehouse barcode completion event. It is kept separate from the
        /// numbered variant below, with a different field and delegate type, so a handler for one
        /// call does not receive results from the other.
        /// </summary>
        public event GetWarehouseBarcodeStockByUserCompletedEventHandler GetWarehouseBarcodeStockByUserCompleted {
            add {
                GetWarehouseBarcodeStockByUserCompletedEventHandler current = this.yi;
                GetWarehouseBarcodeStockByUserCompletedEventHandler previous;
                do {
                    previous = current;
                    GetWarehouseBarcodeStockByUserCompletedEventHandler updated = ((GetWarehouseBarcodeStockByUserCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yi, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetWarehouseBarcodeStockByUserCompletedEventHandler current = this.yi;
                GetWarehouseBarcodeStockByUserCompletedEventHandler previous;
                do {
                    previous = current;
                    GetWarehouseBarcodeStockByUserCompletedEventHandler updated = ((GetWarehouseBarcodeStockByUserCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yi, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This is the numbered warehouse barcode completion event. It has its own backing field,
        /// so subscribing here does nothing for the unnumbered event above.
        /// </summary>
        public event GetWarehouseBarcodeStockByUser2CompletedEventHandler GetWarehouseBarcodeStockByUser2Completed {
            add {
                GetWarehouseBarcodeStockByUser2CompletedEventHandler current = this.yj;
                GetWarehouseBarcodeStockByUser2CompletedEventHandler previous;
                do {
                    previous = current;
                    GetWarehouseBarcodeStockByUser2CompletedEventHandler updated = ((GetWarehouseBarcodeStockByUser2CompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yj, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetWarehouseBarcodeStockByUser2CompletedEventHandler current = this.yj;
                GetWarehouseBarcodeStockByUser2CompletedEventHandler previous;
                do {
                    previous = current;
                    GetWarehouseBarcodeStockByUser2CompletedEventHandler updated = ((GetWarehouseBarcodeStockByUser2CompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yj, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This event covers barcode stock by group and keeps its own handler list. Combining
        /// delegates preserves order, so handlers run in the order they subscribed.
        /// </summary>
        public event GetCustomerBarcodeStockByGroupCompletedEventHandler GetCustomerBarcodeStockByGroupCompleted {
            add {
                GetCustomerBarcodeStockByGroupCompletedEventHandler current = this.yk;
                GetCustomerBarcodeStockByGroupCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerBarcodeStockByGroupCompletedEventHandler updated = ((GetCustomerBarcodeStockByGroupCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yk, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetCustomerBarcodeStockByGroupCompletedEventHandler current = this.yk;
                GetCustomerBarcodeStockByGroupCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerBarcodeStockByGroupCompletedEventHandler updated = ((GetCustomerBarcodeStockByGroupCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yk, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This is the group barcode event without the Ex suffix. It uses its own field, distinct
        /// from the Ex form below, so each call's results go only to the handlers registered for
        /// that call.
        /// </summary>
        public event GetCustomerGroupBarcodeStockByCustomerCompletedEventHandler GetCustomerGroupBarcodeStockByCustomerCompleted {
            add {
                GetCustomerGroupBarcodeStockByCustomerCompletedEventHandler current = this.yl;
                GetCustomerGroupBarcodeStockByCustomerCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerGroupBarcodeStockByCustomerCompletedEventHandler updated = ((GetCustomerGroupBarcodeStockByCustomerCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yl, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetCustomerGroupBarcodeStockByCustomerCompletedEventHandler current = this.yl;
                GetCustomerGroupBarcodeStockByCustomerCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerGroupBarcodeStockByCustomerCompletedEventHandler updated = ((GetCustomerGroupBarcodeStockByCustomerCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yl, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This is the Ex form of the group barcode completion event, with a separate field and
        /// delegate type from the plain form above.
        /// </summary>
        public event GetCustomerGroupBarcodeStockByCustomerExCompletedEventHandler GetCustomerGroupBarcodeStockByCustomerExCompleted {
            add {
                GetCustomerGroupBarcodeStockByCustomerExCompletedEventHandler current = this.ym;
                GetCustomerGroupBarcodeStockByCustomerExCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerGroupBarcodeStockByCustomerExCompletedEventHandler updated = ((GetCustomerGroupBarcodeStockByCustomerExCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ym, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetCustomerGroupBarcodeStockByCustomerExCompletedEventHandler current = this.ym;
                GetCustomerGroupBarcodeStockByCustomerExCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerGroupBarcodeStockByCustomerExCompletedEventHandler updated = ((GetCustomerGroupBarcodeStockByCustomerExCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ym, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This customer barcode completion event is independent of the Ex event that follows.
        /// Subscribing to both means both handler lists are kept, one per event.
        /// </summary>
        public event GetCustomerBarcodeStockByCustomerCompletedEventHandler GetCustomerBarcodeStockByCustomerCompleted {
            add {
                GetCustomerBarcodeStockByCustomerCompletedEventHandler current = this.yn;
                GetCustomerBarcodeStockByCustomerCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerBarcodeStockByCustomerCompletedEventHandler updated = ((GetCustomerBarcodeStockByCustomerCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yn, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetCustomerBarcodeStockByCustomerCompletedEventHandler current = this.yn;
                GetCustomerBarcodeStockByCustomerCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerBarcodeStockByCustomerCompletedEventHandler updated = ((GetCustomerBarcodeStockByCustomerCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yn, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This is the Ex customer barcode completion event. A handler subscribed only here does
        /// not run for the other customer barcode events.
        /// </summary>
        public event GetCustomerBarcodeStockByCustomerExCompletedEventHandler GetCustomerBarcodeStockByCustomerExCompleted {
            add {
                GetCustomerBarcodeStockByCustomerExCompletedEventHandler current = this.yo;
                GetCustomerBarcodeStockByCustomerExCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerBarcodeStockByCustomerExCompletedEventHandler updated = ((GetCustomerBarcodeStockByCustomerExCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yo, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetCustomerBarcodeStockByCustomerExCompletedEventHandler current = this.yo;
                GetCustomerBarcodeStockByCustomerExCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerBarcodeStockByCustomerExCompletedEventHandler updated = ((GetCustomerBarcodeStockByCustomerExCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yo, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This event covers reading negative stock and has its own handler list, separate from the
        /// event for writing negative stock below.
        /// </summary>
        public event GetNegativeStkByCustomerCompletedEventHandler GetNegativeStkByCustomerCompleted {
            add {
                GetNegativeStkByCustomerCompletedEventHandler current = this.yp;
                GetNegativeStkByCustomerCompletedEventHandler previous;
                do {
                    previous = current;
                    GetNegativeStkByCustomerCompletedEventHandler updated = ((GetNegativeStkByCustomerCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yp, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetNegativeStkByCustomerCompletedEventHandler current = this.yp;
                GetNegativeStkByCustomerCompletedEventHandler previous;
                do {
                    previous = current;
                    GetNegativeStkByCustomerCompletedEventHandler updated = ((GetNegativeStkByCustomerCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yp, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This event covers writing negative stock. Its handlers are kept apart from those for the
        /// read event above.
        /// </summary>
        public event WriteCustomerNegativeStkCompletedEventHandler WriteCustomerNegativeStkCompleted {
            add {
                WriteCustomerNegativeStkCompletedEventHandler current = this.yq;
                WriteCustomerNegativeStkCompletedEventHandler previous;
                do {
                    previous = current;
                    WriteCustomerNegativeStkCompletedEventHandler updated = ((WriteCustomerNegativeStkCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yq, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                WriteCustomerNegativeStkCompletedEventHandler current = this.yq;
                WriteCustomerNegativeStkCompletedEventHandler previous;
                do {
                    previous = current;
                    WriteCustomerNegativeStkCompletedEventHandler updated = ((WriteCustomerNegativeStkCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yq, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This event covers deleting historical stock. If the same handler is also subscribed to
        /// the save event further down, it must be removed from each event separately.
        /// </summary>
        public event DeleteHStockByCustomerCompletedEventHandler DeleteHStockByCustomerCompleted {
            add {
                DeleteHStockByCustomerCompletedEventHandler current = this.yr;
                DeleteHStockByCustomerCompletedEventHandler previous;
                do {
                    previous = current;
                    DeleteHStockByCustomerCompletedEventHandler updated = ((DeleteHStockByCustomerCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yr, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                DeleteHStockByCustomerCompletedEventHandler current = this.yr;
                DeleteHStockByCustomerCompletedEventHandler previous;
                do {
                    previous = current;
                    DeleteHStockByCustomerCompletedEventHandler updated = ((DeleteHStockByCustomerCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yr, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This event covers updating stock by customer and uses the same retry pattern as every
        /// other accessor pair.
        /// </summary>
        public event UpdateStockByCustomerCompletedEventHandler UpdateStockByCustomerCompleted {
            add {
                UpdateStockByCustomerCompletedEventHandler current = this.ys;
                UpdateStockByCustomerCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateStockByCustomerCompletedEventHandler updated = ((UpdateStockByCustomerCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ys, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                UpdateStockByCustomerCompletedEventHandler current = this.ys;
                UpdateStockByCustomerCompletedEventHandler previous;
                do {
                    previous = current;
                    UpdateStockByCustomerCompletedEventHandler updated = ((UpdateStockByCustomerCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.ys, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This event covers saving historical stock. It is independent of the delete event above,
        /// and removing a handler from one leaves the other's list untouched.
        /// </summary>
        public event SaveHStockByCustomerCompletedEventHandler SaveHStockByCustomerCompleted {
            add {
                SaveHStockByCustomerCompletedEventHandler current = this.yt;
                SaveHStockByCustomerCompletedEventHandler previous;
                do {
                    previous = current;
                    SaveHStockByCustomerCompletedEventHandler updated = ((SaveHStockByCustomerCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yt, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SaveHStockByCustomerCompletedEventHandler current = this.yt;
                SaveHStockByCustomerCompletedEventHandler previous;
                do {
                    previous = current;
                    SaveHStockByCustomerCompletedEventHandler updated = ((SaveHStockByCustomerCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yt, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This is the customer max-date event for historical stock. Its field is distinct from the
        /// warehouse variant that follows.
        /// </summary>
        public event GetCustomerHStockMaxDateCompletedEventHandler GetCustomerHStockMaxDateCompleted {
            add {
                GetCustomerHStockMaxDateCompletedEventHandler current = this.yu;
                GetCustomerHStockMaxDateCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerHStockMaxDateCompletedEventHandler updated = ((GetCustomerHStockMaxDateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yu, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetCustomerHStockMaxDateCompletedEventHandler current = this.yu;
                GetCustomerHStockMaxDateCompletedEventHandler previous;
                do {
                    previous = current;
                    GetCustomerHStockMaxDateCompletedEventHandler updated = ((GetCustomerHStockMaxDateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yu, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This is the warehouse max-date event for historical stock, kept apart from the customer
        /// max-date event above.
        /// </summary>
        public event GetWarehouseHStockMaxDateCompletedEventHandler GetWarehouseHStockMaxDateCompleted {
            add {
                GetWarehouseHStockMaxDateCompletedEventHandler current = this.yv;
                GetWarehouseHStockMaxDateCompletedEventHandler previous;
                do {
                    previous = current;
                    GetWarehouseHStockMaxDateCompletedEventHandler updated = ((GetWarehouseHStockMaxDateCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yv, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetWarehouseHStockMaxDateCompletedEventHandler current = this.yv;
                GetWarehouseHStockMaxDateCompletedEventHandler previous;
                do {
                    previous = current;
                    GetWarehouseHStockMaxDateCompletedEventHandler updated = ((GetWarehouseHStockMaxDateCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yv, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This event covers saving a shop delivery. Each shop delivery call has its own completion
        /// event, so saving, listing, checking details, posting and the notice are all subscribed
        /// to separately.
        /// </summary>
        public event SaveShopDeliveryCompletedEventHandler SaveShopDeliveryCompleted {
            add {
                SaveShopDeliveryCompletedEventHandler current = this.yw;
                SaveShopDeliveryCompletedEventHandler previous;
                do {
                    previous = current;
                    SaveShopDeliveryCompletedEventHandler updated = ((SaveShopDeliveryCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yw, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SaveShopDeliveryCompletedEventHandler current = this.yw;
                SaveShopDeliveryCompletedEventHandler previous;
                do {
                    previous = current;
                    SaveShopDeliveryCompletedEventHandler updated = ((SaveShopDeliveryCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yw, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This list event is for shop acceptance. It is distinct from the general delivery list
        /// event below, so the two result sets reach different handlers.
        /// </summary>
        public event GetShopDeliveryListForShopAcceptCompletedEventHandler GetShopDeliveryListForShopAcceptCompleted {
            add {
                GetShopDeliveryListForShopAcceptCompletedEventHandler current = this.yx;
                GetShopDeliveryListForShopAcceptCompletedEventHandler previous;
                do {
                    previous = current;
                    GetShopDeliveryListForShopAcceptCompletedEventHandler updated = ((GetShopDeliveryListForShopAcceptCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yx, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetShopDeliveryListForShopAcceptCompletedEventHandler current = this.yx;
                GetShopDeliveryListForShopAcceptCompletedEventHandler previous;
                do {
                    previous = current;
                    GetShopDeliveryListForShopAcceptCompletedEventHandler updated = ((GetShopDeliveryListForShopAcceptCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yx, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This is the general delivery list completion event, separate from the shop-acceptance
        /// list above.
        /// </summary>
        public event GetShopDeliveryListCompletedEventHandler GetShopDeliveryListCompleted {
            add {
                GetShopDeliveryListCompletedEventHandler current = this.yy;
                GetShopDeliveryListCompletedEventHandler previous;
                do {
                    previous = current;
                    GetShopDeliveryListCompletedEventHandler updated = ((GetShopDeliveryListCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yy, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetShopDeliveryListCompletedEventHandler current = this.yy;
                GetShopDeliveryListCompletedEventHandler previous;
                do {
                    previous = current;
                    GetShopDeliveryListCompletedEventHandler updated = ((GetShopDeliveryListCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yy, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This event covers the delivery detail check and keeps its own handler list.
        /// </summary>
        public event GetShopDeliveryContainsDetailCompletedEventHandler GetShopDeliveryContainsDetailCompleted {
            add {
                GetShopDeliveryContainsDetailCompletedEventHandler current = this.yz;
                GetShopDeliveryContainsDetailCompletedEventHandler previous;
                do {
                    previous = current;
                    GetShopDeliveryContainsDetailCompletedEventHandler updated = ((GetShopDeliveryContainsDetailCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yz, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                GetShopDeliveryContainsDetailCompletedEventHandler current = this.yz;
                GetShopDeliveryContainsDetailCompletedEventHandler previous;
                do {
                    previous = current;
                    GetShopDeliveryContainsDetailCompletedEventHandler updated = ((GetShopDeliveryContainsDetailCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.yz, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This event covers posting a delivery. Unsubscribing here has no effect on handlers of
        /// the save or notice events.
        /// </summary>
        public event PostedShopDeliveryCompletedEventHandler PostedShopDeliveryCompleted {
            add {
                PostedShopDeliveryCompletedEventHandler current = this.za;
                PostedShopDeliveryCompletedEventHandler previous;
                do {
                    previous = current;
                    PostedShopDeliveryCompletedEventHandler updated = ((PostedShopDeliveryCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.za, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                PostedShopDeliveryCompletedEventHandler current = this.za;
                PostedShopDeliveryCompletedEventHandler previous;
                do {
                    previous = current;
                    PostedShopDeliveryCompletedEventHandler updated = ((PostedShopDeliveryCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.za, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This event covers saving a delivery notice. A repeated subscription adds a second entry
        /// to the list, and each removal takes out one entry.
        /// </summary>
        public event SaveShopDeliveryNoticeCompletedEventHandler SaveShopDeliveryNoticeCompleted {
            add {
                SaveShopDeliveryNoticeCompletedEventHandler current = this.zb;
                SaveShopDeliveryNoticeCompletedEventHandler previous;
                do {
                    previous = current;
                    SaveShopDeliveryNoticeCompletedEventHandler updated = ((SaveShopDeliveryNoticeCompletedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.zb, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            remove {
                SaveShopDeliveryNoticeCompletedEventHandler current = this.zb;
                SaveShopDeliveryNoticeCompletedEventHandler previous;
                do {
                    previous = current;
                    SaveShopDeliveryNoticeCompletedEventHandler updated = ((SaveShopDeliveryNoticeCompletedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.zb, updated, previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }
    }
}
