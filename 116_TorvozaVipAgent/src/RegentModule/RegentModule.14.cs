namespace Torvoza.Vip.Agent.RegentModule {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class RegentModule : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetPosPaymentCompletedEventHandler GetPosPaymentCompleted {
            // Every add and remove accessor in this class has this shape and differs only in
            // delegate type and backing field. Subscription takes no lock. It builds a new
            // delegate from a snapshot of vh and stores it only if vh still holds that snapshot,
            // so two threads adding at once cannot overwrite each other's handler.
            add {
                // This plain read may already be stale. That only costs a retry, because a stale
                // snapshot makes the exchange below fail.
                GetPosPaymentCompletedEventHandler original = this.vh;
                GetPosPaymentCompletedEventHandler current;
                // The loop ends only after an exchange succeeds. It repeats only when another
                // thread changed vh between the snapshot and the exchange, so every retry means
                // some other caller finished.
                do {
                    // On a retry, original holds what CompareExchange found in vh, so the loop
                    // works from that value instead of reading the field again.
                    current = original;
                    // Delegates are immutable, so Combine returns a new list and leaves current
                    // untouched; anyone who copied vh earlier keeps invoking the old list. If vh
                    // is null the result is value itself, and if value is null it is current, so
                    // adding null changes nothing. Adding one handler twice puts it in the list
                    // twice, and it runs twice.
                    GetPosPaymentCompletedEventHandler updated = (GetPosPaymentCompletedEventHandler)(System.Delegate.Combine(current, value));
                    // CompareExchange stores updated only if vh still references current, and it
                    // returns what vh held before the call. The loop test compares references on
                    // purpose. Delegate equality compares invocation lists by value, so a distinct
                    // but equal list installed by another thread could pass an equality check
                    // after a failed exchange and drop this handler.
                    original = System.Threading.Interlocked.CompareExchange(ref this.vh, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            // Removal uses the same compare-and-swap loop, so a remove racing an add on vh cannot
            // undo that add.
            remove {
                GetPosPaymentCompletedEventHandler original = this.vh;
                GetPosPaymentCompletedEventHandler current;
                do {
                    current = original;
                    // Remove takes out the last occurrence of value's invocation list. After two
                    // adds of one handler, a single remove leaves one copy. If value is absent, or
                    // vh is null, the result is current itself and the exchange writes the same
                    // reference back. Removing the only handler yields null.
                    GetPosPaymentCompletedEventHandler updated = (GetPosPaymentCompletedEventHandler)(System.Delegate.Remove(current, value));
                    // When nothing is subscribed, this exchanges null for null. That still counts
                    // as success and ends the loop on the first pass.
                    original = System.Threading.Interlocked.CompareExchange(ref this.vh, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }
        
        /// <remarks/>
        public event GetPosPaymentExCompletedEventHandler GetPosPaymentExCompleted {
            // Same lock-free add as above, over vi. Combine appends value after the existing
            // handlers, so handlers run in the order they were subscribed.
            add {
                GetPosPaymentExCompletedEventHandler original = this.vi;
                GetPosPaymentExCompletedEventHandler current;
                do {
                    current = original;
                    GetPosPaymentExCompletedEventHandler updated = (GetPosPaymentExCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vi, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            // Removal from vi matches by target and method. A delegate made again from the same
            // instance method on the same object therefore removes the one added earlier.
            remove {
                GetPosPaymentExCompletedEventHandler original = this.vi;
                GetPosPaymentExCompletedEventHandler current;
                do {
                    current = original;
                    GetPosPaymentExCompletedEventHandler updated = (GetPosPaymentExCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vi, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }
        
        /// <remarks/>
        public event GetShopDailyDataCompletedEventHandler GetShopDailyDataCompleted {
            // Add over vj. Each failed exchange discards the delegate built for that pass and
            // builds a new one, so contention costs extra allocations, not lost handlers.
            add {
                GetShopDailyDataCompletedEventHandler original = this.vj;
                GetShopDailyDataCompletedEventHandler current;
                do {
                    current = original;
                    GetShopDailyDataCompletedEventHandler updated = (GetShopDailyDataCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vj, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            // Removal from vj. A copy of vj taken before this remove still holds the handler,
            // because the old delegate object is never changed.
            remove {
                GetShopDailyDataCompletedEventHandler original = this.vj;
                GetShopDailyDataCompletedEventHandler current;
                do {
                    current = original;
                    GetShopDailyDataCompletedEventHandler updated = (GetShopDailyDataCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vj, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }
        
        /// <remarks/>
        public event GetShopDailyDataExCompletedEventHandler GetShopDailyDataExCompleted {
            // Add over vk, a field of its own, so handlers for this completion are never combined
            // with those of GetShopDailyDataCompleted.
            add {
                GetShopDailyDataExCompletedEventHandler original = this.vk;
                GetShopDailyDataExCompletedEventHandler current;
                do {
                    current = original;
                    GetShopDailyDataExCompletedEventHandler updated = (GetShopDailyDataExCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vk, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            // Removal from vk. A multicast value is removed only where its whole handler sequence
            // appears contiguously in vk; otherwise vk is written back unchanged.
            remove {
                GetShopDailyDataExCompletedEventHandler original = this.vk;
                GetShopDailyDataExCompletedEventHandler current;
                do {
                    current = original;
                    GetShopDailyDataExCompletedEventHandler updated = (GetShopDailyDataExCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vk, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }
        
        /// <remarks/>
        public event GetShopClassDataCompletedEventHandler GetShopClassDataCompleted {
            // Add over vl. Subscribing null is a no-op, because Combine returns the current list
            // and the exchange stores that same reference.
            add {
                GetShopClassDataCompletedEventHandler original = this.vl;
                GetShopClassDataCompletedEventHandler current;
                do {
                    current = original;
                    GetShopClassDataCompletedEventHandler updated = (GetShopClassDataCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vl, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            // Removal from vl. Unsubscribing a handler that was never added leaves vl unchanged
            // and does not throw.
            remove {
                GetShopClassDataCompletedEventHandler original = this.vl;
                GetShopClassDataCompletedEventHandler current;
                do {
                    current = original;
                    GetShopClassDataCompletedEventHandler updated = (GetShopClassDataCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vl, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event GetUserDiscountCompletedEventHandler GetUserDiscountCompleted {
            // Add over vm, with the same snapshot, combine and exchange steps as
            // GetPosPaymentCompleted.
            add {
                GetUserDiscountCompletedEventHandler original = this.vm;
                GetUserDiscountCompletedEventHandler current;
                do {
                    current = original;
                    GetUserDiscountCompletedEventHandler updated = (GetUserDiscountCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vm, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            // Removal from vm. Removing the last handler sets vm back to null, not to an empty
            // delegate.
            remove {
                GetUserDiscountCompletedEventHandler original = this.vm;
                GetUserDiscountCompletedEventHandler current;
                do {
                    current = original;
                    GetUserDiscountCompletedEventHandler updated = (GetUserDiscountCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vm, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event GetVipDiscountCompletedEventHandler GetVipDiscountCompleted {
            // Add over vn. The first subscriber becomes the stored delegate itself, because
            // combining with a null vn returns value unchanged.
            add {
                GetVipDiscountCompletedEventHandler original = this.vn;
                GetVipDiscountCompletedEventHandler current;
                do {
                    current = original;
                    GetVipDiscountCompletedEventHandler updated = (GetVipDiscountCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vn, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            // Removal from vn takes out one copy per call, the most recently added one, when a
            // handler was subscribed more than once.
            remove {
                GetVipDiscountCompletedEventHandler original = this.vn;
                GetVipDiscountCompletedEventHandler current;
                do {
                    current = original;
                    GetVipDiscountCompletedEventHandler updated = (GetVipDiscountCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vn, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event GetVipDiscount2CompletedEventHandler GetVipDiscount2Completed {
            // Add over vo, which is separate from vn, so subscribers of GetVipDiscountCompleted
            // and GetVipDiscount2Completed stay apart.
            add {
                GetVipDiscount2CompletedEventHandler original = this.vo;
                GetVipDiscount2CompletedEventHandler current;
                do {
                    current = original;
                    GetVipDiscount2CompletedEventHandler updated = (GetVipDiscount2CompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vo, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            // A retry here means another thread changed vo first, and the removal is recomputed
            // against that newer list.
            remove {
                GetVipDiscount2CompletedEventHandler original = this.vo;
                GetVipDiscount2CompletedEventHandler current;
                do {
                    current = original;
                    GetVipDiscount2CompletedEventHandler updated = (GetVipDiscount2CompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vo, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event GetVipAmountCompletedEventHandler GetVipAmountCompleted {
            // Add over vp, which is kept apart from vs behind IsExistPGetVipAmountCompleted and
            // from vt behind IsExistTCheckVipAmountCompleted.
            add {
                GetVipAmountCompletedEventHandler original = this.vp;
                GetVipAmountCompletedEventHandler current;
                do {
                    current = original;
                    GetVipAmountCompletedEventHandler updated = (GetVipAmountCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vp, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            // Removal from vp follows the usual rules: an absent handler changes nothing, and
            // removing the last handler leaves null.
            remove {
                GetVipAmountCompletedEventHandler original = this.vp;
                GetVipAmountCompletedEventHandler current;
                do {
                    current = original;
                    GetVipAmountCompletedEventHandler updated = (GetVipAmountCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vp, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event GetIntegralByVipIntegralSetCompletedEventHandler GetIntegralByVipIntegralSetCompleted {
            // Add over vq. The loop never blocks the caller; it spins only while other
            // subscriptions to this event land first.
            add {
                GetIntegralByVipIntegralSetCompletedEventHandler original = this.vq;
                GetIntegralByVipIntegralSetCompletedEventHandler current;
                do {
                    current = original;
                    GetIntegralByVipIntegralSetCompletedEventHandler updated = (GetIntegralByVipIntegralSetCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vq, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            remove {
                GetIntegralByVipIntegralSetCompletedEventHandler original = this.vq;
                GetIntegralByVipIntegralSetCompletedEventHandler current;
                do {
                    current = original;
                    GetIntegralByVipIntegralSetCompletedEventHandler updated = (GetIntegralByVipIntegralSetCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vq, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event GetVipIntegralCompletedEventHandler GetVipIntegralCompleted {
            // Add over vr. The list stored in vr is replaced as a whole on every change and never
            // edited in place.
            add {
                GetVipIntegralCompletedEventHandler original = this.vr;
                GetVipIntegralCompletedEventHandler current;
                do {
                    current = original;
                    GetVipIntegralCompletedEventHandler updated = (GetVipIntegralCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vr, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            remove {
                GetVipIntegralCompletedEventHandler original = this.vr;
                GetVipIntegralCompletedEventHandler current;
                do {
                    current = original;
                    GetVipIntegralCompletedEventHandler updated = (GetVipIntegralCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vr, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event IsExistPGetVipAmountCompletedEventHandler IsExistPGetVipAmountCompleted {
            // Add over vs. Duplicate subscriptions are kept, so a handler added twice here is
            // called twice per notification.
            add {
                IsExistPGetVipAmountCompletedEventHandler original = this.vs;
                IsExistPGetVipAmountCompletedEventHandler current;
                do {
                    current = original;
                    IsExistPGetVipAmountCompletedEventHandler updated = (IsExistPGetVipAmountCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vs, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            // Removal from vs drops one of those duplicates per call.
            remove {
                IsExistPGetVipAmountCompletedEventHandler original = this.vs;
                IsExistPGetVipAmountCompletedEventHandler current;
                do {
                    current = original;
                    IsExistPGetVipAmountCompletedEventHandler updated = (IsExistPGetVipAmountCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vs, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event IsExistTCheckVipAmountCompletedEventHandler IsExistTCheckVipAmountCompleted {
            // Add over vt, with the same compare-and-swap loop and the same retry rules as the
            // events above.
            add {
                IsExistTCheckVipAmountCompletedEventHandler original = this.vt;
                IsExistTCheckVipAmountCompletedEventHandler current;
                do {
                    current = original;
                    IsExistTCheckVipAmountCompletedEventHandler updated = (IsExistTCheckVipAmountCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vt, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            remove {
                IsExistTCheckVipAmountCompletedEventHandler original = this.vt;
                IsExistTCheckVipAmountCompletedEventHandler current;
                do {
                    current = original;
                    IsExistTCheckVipAmountCompletedEventHandler updated = (IsExistTCheckVipAmountCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vt, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event GetRightDataSetByTimestampCompletedEventHandler GetRightDataSetByTimestampCompleted {
            // Add over vu. Subscribers of the two goods and two barcode timestamp events further
            // down keep separate lists in vv, vw, vx and vy.
            add {
                GetRightDataSetByTimestampCompletedEventHandler original = this.vu;
                GetRightDataSetByTimestampCompletedEventHandler current;
                do {
                    current = original;
                    GetRightDataSetByTimestampCompletedEventHandler updated = (GetRightDataSetByTimestampCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vu, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            // Removal from vu does not affect any subscriber of the goods or barcode events.
            remove {
                GetRightDataSetByTimestampCompletedEventHandler original = this.vu;
                GetRightDataSetByTimestampCompletedEventHandler current;
                do {
                    current = original;
                    GetRightDataSetByTimestampCompletedEventHandler updated = (GetRightDataSetByTimestampCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vu, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event GetGoodsDataSetByTimestampCompletedEventHandler GetGoodsDataSetByTimestampCompleted {
            // Add over vv. If a concurrent remove on vv lands first, this add is recombined onto
            // the list that remove left behind.
            add {
                GetGoodsDataSetByTimestampCompletedEventHandler original = this.vv;
                GetGoodsDataSetByTimestampCompletedEventHandler current;
                do {
                    current = original;
                    GetGoodsDataSetByTimestampCompletedEventHandler updated = (GetGoodsDataSetByTimestampCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vv, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            remove {
                GetGoodsDataSetByTimestampCompletedEventHandler original = this.vv;
                GetGoodsDataSetByTimestampCompletedEventHandler current;
                do {
                    current = original;
                    GetGoodsDataSetByTimestampCompletedEventHandler updated = (GetGoodsDataSetByTimestampCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vv, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event GetGoodsDataSetByBrandTimestampCompletedEventHandler GetGoodsDataSetByBrandTimestampCompleted {
            // Add over vw, which is separate from vv, so the brand-filtered and unfiltered goods
            // events notify different handler lists.
            add {
                GetGoodsDataSetByBrandTimestampCompletedEventHandler original = this.vw;
                GetGoodsDataSetByBrandTimestampCompletedEventHandler current;
                do {
                    current = original;
                    GetGoodsDataSetByBrandTimestampCompletedEventHandler updated = (GetGoodsDataSetByBrandTimestampCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vw, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            remove {
                GetGoodsDataSetByBrandTimestampCompletedEventHandler original = this.vw;
                GetGoodsDataSetByBrandTimestampCompletedEventHandler current;
                do {
                    current = original;
                    GetGoodsDataSetByBrandTimestampCompletedEventHandler updated = (GetGoodsDataSetByBrandTimestampCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vw, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event GetBarcodeDataSetByBrandTimestampCompletedEventHandler GetBarcodeDataSetByBrandTimestampCompleted {
            // Add over vx, which is separate from vy, so the brand-filtered and unfiltered barcode
            // events notify different handler lists.
            add {
                GetBarcodeDataSetByBrandTimestampCompletedEventHandler original = this.vx;
                GetBarcodeDataSetByBrandTimestampCompletedEventHandler current;
                do {
                    current = original;
                    GetBarcodeDataSetByBrandTimestampCompletedEventHandler updated = (GetBarcodeDataSetByBrandTimestampCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vx, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            remove {
                GetBarcodeDataSetByBrandTimestampCompletedEventHandler original = this.vx;
                GetBarcodeDataSetByBrandTimestampCompletedEventHandler current;
                do {
                    current = original;
                    GetBarcodeDataSetByBrandTimestampCompletedEventHandler updated = (GetBarcodeDataSetByBrandTimestampCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vx, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event GetBarcodeDataSetByTimestampCompletedEventHandler GetBarcodeDataSetByTimestampCompleted {
            // Add over vy, using the same pattern as vx.
            add {
                GetBarcodeDataSetByTimestampCompletedEventHandler original = this.vy;
                GetBarcodeDataSetByTimestampCompletedEventHandler current;
                do {
                    current = original;
                    GetBarcodeDataSetByTimestampCompletedEventHandler updated = (GetBarcodeDataSetByTimestampCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vy, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            remove {
                GetBarcodeDataSetByTimestampCompletedEventHandler original = this.vy;
                GetBarcodeDataSetByTimestampCompletedEventHandler current;
                do {
                    current = original;
                    GetBarcodeDataSetByTimestampCompletedEventHandler updated = (GetBarcodeDataSetByTimestampCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vy, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event ChargesExSaveCompletedEventHandler ChargesExSaveCompleted {
            // Add over vz. The ChargesEx events use vz, wa, wb, wc and wd, one field each.
            add {
                ChargesExSaveCompletedEventHandler original = this.vz;
                ChargesExSaveCompletedEventHandler current;
                do {
                    current = original;
                    ChargesExSaveCompletedEventHandler updated = (ChargesExSaveCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vz, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            // Removal from vz. Removing the only handler leaves null, so a later add starts the
            // list again from that handler alone.
            remove {
                ChargesExSaveCompletedEventHandler original = this.vz;
                ChargesExSaveCompletedEventHandler current;
                do {
                    current = original;
                    ChargesExSaveCompletedEventHandler updated = (ChargesExSaveCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.vz, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event ChargesExFindCompletedEventHandler ChargesExFindCompleted {
            // Add over wa, following the same snapshot, combine and exchange steps.
            add {
                ChargesExFindCompletedEventHandler original = this.wa;
                ChargesExFindCompletedEventHandler current;
                do {
                    current = original;
                    ChargesExFindCompletedEventHandler updated = (ChargesExFindCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.wa, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            remove {
                ChargesExFindCompletedEventHandler original = this.wa;
                ChargesExFindCompletedEventHandler current;
                do {
                    current = original;
                    ChargesExFindCompletedEventHandler updated = (ChargesExFindCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.wa, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event ChargesExSelectByIDCompletedEventHandler ChargesExSelectByIDCompleted {
            // Add over wb. The order of subscription is the order of invocation, since each add
            // appends.
            add {
                ChargesExSelectByIDCompletedEventHandler original = this.wb;
                ChargesExSelectByIDCompletedEventHandler current;
                do {
                    current = original;
                    ChargesExSelectByIDCompletedEventHandler updated = (ChargesExSelectByIDCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.wb, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            remove {
                ChargesExSelectByIDCompletedEventHandler original = this.wb;
                ChargesExSelectByIDCompletedEventHandler current;
                do {
                    current = original;
                    ChargesExSelectByIDCompletedEventHandler updated = (ChargesExSelectByIDCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.wb, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }
        
        /// <remarks/>
        public event ChargesExDeleteByIDCompletedEventHandler ChargesExDeleteByIDCompleted {
            // Add over wc, which is kept apart from wb so select and delete completions reach
            // their own handlers.
            add {
                ChargesExDeleteByIDCompletedEventHandler original = this.wc;
                ChargesExDeleteByIDCompletedEventHandler current;
                do {
                    current = original;
                    ChargesExDeleteByIDCompletedEventHandler updated = (ChargesExDeleteByIDCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.wc, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            // Removal from wc, recomputed from the latest list on each retry.
            remove {
                ChargesExDeleteByIDCompletedEventHandler original = this.wc;
                ChargesExDeleteByIDCompletedEventHandler current;
                do {
                    current = original;
                    ChargesExDeleteByIDCompletedEventHandler updated = (ChargesExDeleteByIDCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.wc, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event ChargesExPostCompletedEventHandler ChargesExPostCompleted {
            // Add over wd, using the same lock-free loop as the other ChargesEx events.
            add {
                ChargesExPostCompletedEventHandler original = this.wd;
                ChargesExPostCompletedEventHandler current;
                do {
                    current = original;
                    ChargesExPostCompletedEventHandler updated = (ChargesExPostCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.wd, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            remove {
                ChargesExPostCompletedEventHandler original = this.wd;
                ChargesExPostCompletedEventHandler current;
                do {
                    current = original;
                    ChargesExPostCompletedEventHandler updated = (ChargesExPostCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.wd, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }
        
        /// <remarks/>
        public event ShopSalesSaveCompletedEventHandler ShopSalesSaveCompleted {
            // Add over we. The ShopSales events use we, wf and wg, one field each.
            add {
                ShopSalesSaveCompletedEventHandler original = this.we;
                ShopSalesSaveCompletedEventHandler current;
                do {
                    current = original;
                    ShopSalesSaveCompletedEventHandler updated = (ShopSalesSaveCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.we, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            remove {
                ShopSalesSaveCompletedEventHandler original = this.we;
                ShopSalesSaveCompletedEventHandler current;
                do {
                    current = original;
                    ShopSalesSaveCompletedEventHandler updated = (ShopSalesSaveCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.we, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event ShopSalesFindCompletedEventHandler ShopSalesFindCompleted {
            // Add over wf. Adding null leaves wf as it was.
            add {
                ShopSalesFindCompletedEventHandler original = this.wf;
                ShopSalesFindCompletedEventHandler current;
                do {
                    current = original;
                    ShopSalesFindCompletedEventHandler updated = (ShopSalesFindCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.wf, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            remove {
                ShopSalesFindCompletedEventHandler original = this.wf;
                ShopSalesFindCompletedEventHandler current;
                do {
                    current = original;
                    ShopSalesFindCompletedEventHandler updated = (ShopSalesFindCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.wf, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }

        /// <remarks/>
        public event ShopSalesSelectByIDCompletedEventHandler ShopSalesSelectByIDCompleted {
            // Add over wg, which backs the last event in this class.
            add {
                ShopSalesSelectByIDCompletedEventHandler original = this.wg;
                ShopSalesSelectByIDCompletedEventHandler current;
                do {
                    current = original;
                    ShopSalesSelectByIDCompletedEventHandler updated = (ShopSalesSelectByIDCompletedEventHandler)(System.Delegate.Combine(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.wg, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
            // Removal from wg. A handler subscribed n times needs n removes before it stops being
            // called.
            remove {
                ShopSalesSelectByIDCompletedEventHandler original = this.wg;
                ShopSalesSelectByIDCompletedEventHandler current;
                do {
                    current = original;
                    ShopSalesSelectByIDCompletedEventHandler updated = (ShopSalesSelectByIDCompletedEventHandler)(System.Delegate.Remove(current, value));
                    original = System.Threading.Interlocked.CompareExchange(ref this.wg, updated, current);
                } while (!object.ReferenceEquals(original, current));
            }
        }
    }
}
